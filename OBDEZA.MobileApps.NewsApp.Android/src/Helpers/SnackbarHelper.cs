/*
 * Builds and shows styled Material snackbars for tag follow feedback, read-later feedback and
 * deeplink fetching. Configuration and word lookups are resolved from the Autofac container on
 * every call. Each snackbar attaches to the given view, or else to the app's current root view.
 * Most methods go through CreateSnackBarParticles, which applies the article-detail toast colours,
 * font, left padding and an optional start icon. ShowLegacyTagSnackBar styles itself instead, with
 * personalised-news colours and a check-mark icon. ShowFetchDeeplinkSnackBar alone returns its
 * snackbar without showing it, with indefinite length, so the caller must show and dismiss it.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Autofac;
using Google.Android.Material.Snackbar;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using Color = OBDEZA.MobileApps.Utilities.Models.Color;

namespace OBDEZA.MobileApps.NewsApp.Android.Helpers
{
	public static class SnackbarHelper
	{
		public static void ShowLegacyTagSnackBar(string message, bool added, View view = null)
		{
			IPersonalisedNewsConfiguration personalisedNewsConfiguration = App.Container.Resolve<IPersonalisedNewsConfiguration>();
			Snackbar snackbar = Snackbar.Make(view ?? NewsAppApplication.Instance.CurrentRootView, message, Snackbar.LengthLong);
			// The background colour depends on whether the tag was added or removed; the icon set
			// below is the same check mark in both cases.
			snackbar.View.SetBackgroundColor(added ? personalisedNewsConfiguration.SnackBarBackgroundColorAdded.ToPlatformColor() : personalisedNewsConfiguration.SnackbarBackgroundColorRemoved.ToPlatformColor());
			// Only the left padding changes, to 15 px; the other three sides keep their current
			// values.
			snackbar.View.SetPadding(15, snackbar.View.PaddingTop, snackbar.View.PaddingRight, snackbar.View.PaddingBottom);
			var snackbarTextView = (TextView)snackbar.View.FindViewById(Resource.Id.snackbar_text);
			// The icon drawable is loaded against the current activity rather than the snackbar's
			// view.
			snackbarTextView.SetCompoundDrawablesWithIntrinsicBounds(ContextCompat.GetDrawable(NewsAppApplication.Instance.CurrentActivity, Resource.Drawable.CheckMark), null, null, null);
			snackbarTextView.CompoundDrawablePadding = 30;
			snackbar.Show();
		}

		public static void ShowTagSnackBar(TagViewModel tag, View view = null)
		{
			var settingsService = App.Container.Resolve<ISettingsService>();
			// Pre-selected tags get the unfollow text and icon, and other tags the follow ones.
			// The chosen word is used as a format string with tag.Name as {0}.
			var snackbar = CreateSnackBarParticles(string.Format(tag.IsPreSelected ? settingsService.GetWord(WordIdentifier.TagIsPreParamInformationBody) : settingsService.GetWord(WordIdentifier.TagIsNotPreParamInformationBody), tag.Name),
				tag.IsPreSelected ? Resource.Drawable.ic_unfollow : Resource.Drawable.ic_follow, view);
			snackbar.Show();
		}

		public static void ShowReadLaterSnackBar(bool added, View view = null)
		{
			var settingsService = App.Container.Resolve<ISettingsService>();
			var snackbar = CreateSnackBarParticles(added ? settingsService.GetWord(WordIdentifier.Pinarticle) : settingsService.GetWord(WordIdentifier.UnPinarticle),
				added ? Resource.Drawable.ReadLater : Resource.Drawable.RemoveFillReadLater, view);
			snackbar.Show();
		}

		public static Snackbar ShowFetchDeeplinkSnackBar(string message, View view = null)
		{
			// Returned without calling Show; with LengthIndefinite it stays visible until the
			// caller dismisses it.
			return CreateSnackBarParticles(message, null, view, Snackbar.LengthIndefinite);
		}

		private static Snackbar CreateSnackBarParticles(string message, int? resourceIcon, View view = null, int duration = Snackbar.LengthLong)
		{
			var articleDetailConfiguration = App.Container.Resolve<IArticleDetailConfiguration>();
			var snackbar = Snackbar.Make(view ?? NewsAppApplication.Instance.CurrentRootView, message, duration);
			snackbar.View.SetBackgroundColor(articleDetailConfiguration.ToastBackgroundColor.ToPlatformColor());
			snackbar.View.SetPadding(15, snackbar.View.PaddingTop, snackbar.View.PaddingRight, snackbar.View.PaddingBottom);
			var textView = snackbar.View.FindViewById<TextView>(Resource.Id.snackbar_text);
			textView.SetTextColor(articleDetailConfiguration.ToastTextColor.ToPlatformColor());
			textView.Typeface = articleDetailConfiguration.ToastFont.ToPlatformFont();
			textView.Gravity = GravityFlags.CenterVertical;

			// With no icon, neither a drawable nor extra padding is applied.
			if (resourceIcon.HasValue)
			{
				// Zero resource ids for the top, end and bottom positions mean no drawable there.
				textView.SetCompoundDrawablesWithIntrinsicBounds(resourceIcon.Value, 0, 0, 0);
				textView.CompoundDrawablePadding = 20;
			}

			return snackbar;
		}
	}
}
