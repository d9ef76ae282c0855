/*
 * Shows long-duration Snackbars for tag follow changes and read-later saves, anchored to a given
 * view or to the app's current root view. ShowLegacyTagSnackBar styles the Snackbar from the
 * personalised news configuration. ShowTagSnackBar and ShowReadLaterSnackBar each pick a settings
 * word and an icon, then share ShowSnackBarParticles, which styles from the article detail
 * configuration. Services are resolved from the app container on every call.
 */
using Android.Support.Design.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using Android.Graphics;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
    public static class TagSnackbarHelper
    {
        public static void ShowLegacyTagSnackBar(string message, bool added, global::Android.Views.View view = null)
        {
            // When no anchor view is passed, the Snackbar attaches to the current root view.
            var personalisedNewsConfiguration = App.Container.Resolve<IPersonalisedNewsConfiguration>(); var snackBar = Snackbar.Make(view ?? NewsAppApplication.Instance.CurrentRootView,
                                      message,
                                      Snackbar.LengthLong);

            var viewForSnack = snackBar.View;

            // A true added uses the configured added colour; a false added uses the removed
            // colour.
            viewForSnack.SetBackgroundColor(added
                ? personalisedNewsConfiguration.SnackBarBackgroundColorAdded.ToPlatformColor()
                : personalisedNewsConfiguration.SnackbarBackgroundColorRemoved.ToPlatformColor());

            // Only the left padding changes, to 15 pixels; the other sides keep their current
            // values.
            viewForSnack.SetPadding(15, viewForSnack.PaddingTop, viewForSnack.PaddingRight, viewForSnack.PaddingBottom);

            // Looks up the Snackbar's own text view to put a check icon on its left with a 30
            // pixel gap.
            global::Android.Widget.TextView tv = (global::Android.Widget.TextView)viewForSnack.FindViewById(Resource.Id.snackbar_text);
            tv.SetCompoundDrawablesWithIntrinsicBounds(global::Android.Support.V4.Content.ContextCompat.GetDrawable(NewsAppApplication.Instance.CurrentActivity, Resource.Drawable.ic_done_white_24dp_2x), null, null, null);
            tv.CompoundDrawablePadding = 30;

            snackBar.Show();
        }

        public static void ShowTagSnackBar(TagViewModel tag, global::Android.Views.View view = null)
        {
            var settingsService = App.Container.Resolve<Services.Configuration.ISettingsService>();

            // IsPreSelected chooses both the followed or not-followed word, whose format string
            // receives tag.Name, and the icon resource id.
            ShowSnackBarParticles(string.Format(tag.IsPreSelected
                ? settingsService.GetWord(Services.Configuration.WordIdentifier.DebugToastFollowedText)
                :settingsService.GetWord(Services.Configuration.WordIdentifier.DebugToastNotFollowedText), tag.Name),
                        tag.IsPreSelected ? 2131165450 : 2131165449,view);
        }

        public static void ShowReadLaterSnackBar(bool added, global::Android.Views.View view =null)
        {
            var settingsService = App.Container.Resolve<Services.Configuration.ISettingsService>();

            // added chooses both the message word and the icon: the double check when saved, the
            // close icon when removed.
            ShowSnackBarParticles(
                        added
                            ? settingsService.GetWord(Services.Configuration.WordIdentifier.ReadLaterSaveToastText)
                            : settingsService.GetWord(Services.Configuration.WordIdentifier.ReadLaterRemoveToastText),
                        added
                            ? Resource.Drawable.ic_done_all_white_24dp_2x
                            : Resource.Drawable.ic_close_white_24dp_2x, view);
        }

        /// <summary>
        /// Unlike the legacy method, this also applies the configured text colour, font and
        /// vertical centring. The icon comes in as a resource id and is placed on the left with a
        /// 20 pixel gap.
        /// </summary>
        private static void ShowSnackBarParticles(string message, int resourceIcon, global::Android.Views.View view=null)
        {
            var articleDetailConfiguration = App.Container.Resolve<IArticleDetailConfiguration>();

            var snackBar = Snackbar.Make(view ?? NewsAppApplication.Instance.CurrentRootView,
                                      message,
                                      Snackbar.LengthLong);

            var viewForSnack = snackBar.View;

            viewForSnack.SetBackgroundColor(articleDetailConfiguration.ToastBackgroundColor.ToPlatformColor());
            viewForSnack.SetPadding(15, viewForSnack.PaddingTop, viewForSnack.PaddingRight, viewForSnack.PaddingBottom);

            var text = viewForSnack.FindViewById<global::Android.Widget.TextView>(Resource.Id.snackbar_text);

            text.SetTextColor(articleDetailConfiguration.ToastTextColor.ToPlatformColor());
            text.Typeface = articleDetailConfiguration.ToastFont.ToPlatformFont();
            text.Gravity = global::Android.Views.GravityFlags.CenterVertical;
            text.SetCompoundDrawablesWithIntrinsicBounds(resourceIcon, 0, 0, 0);
            text.CompoundDrawablePadding = 20;

            snackBar.Show();
        }
    }
}
