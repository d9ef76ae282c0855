/*
 * Binds one theme row in a personalisation list: a tag item showing the theme name, with a follow
 * button. Colors for the item, its separator and the button's normal and highlighted states are
 * set once, from the view model, in the constructor. SetData stores the theme that a follow click
 * later passes to the view model's TagFollowCommand. The click handler is attached only while the
 * row is attached to the window.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class PersonalisedParticlesConfigItemViewHolderLifecycle : RecyclerView.ViewHolder, IViewHolderLifecycle
    {
        private readonly OBDEZA.MobileApps.NewsApp.MHViewModels.PersonalisedParticlesMHViewModel _MHViewModel;
        private readonly TagContainerViewItem _tagItem;
        private readonly FollowView _followButton;

        private NewsApp.Models.Widgets.PersonalisedWidget.Theme _theme;

        public PersonalisedParticlesConfigItemViewHolderLifecycle(View itemView, OBDEZA.MobileApps.NewsApp.MHViewModels.PersonalisedParticlesMHViewModel MHViewModel) : base(itemView)
        {
            _MHViewModel = MHViewModel;
            _tagItem = itemView.FindViewById<TagContainerViewItem>(Resource.Id.tagItem);
            // The follow button is looked up inside the tag item, not the whole row.
            _followButton = _tagItem.FindViewById<FollowView>(Resource.Id.followview);

            _tagItem.SetItemColor(MHViewModel.ItemForegroundColor.ToPlatformColor());

            SetSeparatorColor(MHViewModel.SeparatorColor.ToPlatformColor());
            SetFollowButtonColors();
        }

        public void SetData(NewsApp.Models.Widgets.PersonalisedWidget.Theme theme)
        {
            _theme = theme;

            // The theme's name and IsPreselected flag go to the tag item.
            _tagItem.SetData(0, theme.Name, true, theme.IsPreselected);
        }

        public void SetItemBackgroundColor(global::Android.Graphics.Color color)
        {
            ItemView.SetBackgroundColor(color);
        }

        public void OnAttachedToWindow()
        {
            _followButton.Click += FollowButtonOnClick;
        }

        public void OnDetachedFromWindow()
        {
            // Detaching removes the handler added on attach, so a recycled row never fires the
            // command twice.
            _followButton.Click -= FollowButtonOnClick;
        }

        private void SetSeparatorColor(global::Android.Graphics.Color color)
        {
            _tagItem.FindViewById(Resource.Id.viewSeparator).SetBackgroundColor(color);
        }

        private void SetFollowButtonColors()
        {
            _followButton.HighlightedButtonBackgroundColor = _MHViewModel.FollowButtonHighlightedBackgroundColor.ToPlatformColor();
            _followButton.HighlightedButtonForegroundColor = _MHViewModel.FollowButtonHighlightedForegroundColor.ToPlatformColor();
            _followButton.ButtonBackgroundColor            = _MHViewModel.FollowButtonBackgroundColor.ToPlatformColor();
            _followButton.ButtonForegroundColor            = _MHViewModel.FollowButtonForegroundColor.ToPlatformColor();
        }

        private void FollowButtonOnClick(object sender, System.EventArgs e)
        {
            // Uses the theme from the latest SetData; before any SetData it is null.
            _MHViewModel.TagFollowCommand.Execute(_theme);
        }
    }
}
