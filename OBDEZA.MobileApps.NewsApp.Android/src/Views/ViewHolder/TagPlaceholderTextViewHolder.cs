/*
 * Builds a fixed row in the news selection list that shows a placeholder text, colored separators
 * and an info container that starts onboarding when tapped. The constructor styles every view from
 * the layout configuration, using a helper that finds a view by id, sets its background and
 * disposes the wrapper. Only the info container is kept in a field, so Dispose can detach its
 * click handler.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Autofac;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using System;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class TagPlaceholderTextViewHolder : RecyclerView.ViewHolder
    {
        private LinearLayout _moreInfoContainer;

        private bool _disposed;

        public TagPlaceholderTextViewHolder(View itemView, string text, IMyNewsSelectionConfiguration layoutConfiguration) : base(itemView)
        {
            // The separator color goes through ColorWithAlpha with 0.4, and both separator views
            // get the same value.
            var sperationColor = ColorHelper.ColorWithAlpha(layoutConfiguration.CategoryItemSeperatorColor.ToPlatformColor(), 0.4f);

            // Seperator
            SetBackgroundColor(Resource.Id.addCategoryTopLeftView, sperationColor);
            SetBackgroundColor(Resource.Id.addCategoryBottomLeftView, sperationColor);

            // Placeholder Text
            SetBackgroundColor(Resource.Id.addCategoryMoreInfoContainer, layoutConfiguration.MoreInfoBackgroundColor.ToPlatformColor());

            // Styled once, and its wrapper is disposed at the end of the constructor, because the
            // text never changes after creation.
            using var moreInfoText = itemView.FindViewById<TextView>(Resource.Id.addCategoryMoreInfoText);
            moreInfoText.SetBackgroundColor(layoutConfiguration.MoreInfoBackgroundColor.ToPlatformColor());
            moreInfoText.SetTextColor(layoutConfiguration.MoreInfoTextColor.ToPlatformColor());
            moreInfoText.Typeface = layoutConfiguration.MoreInfoFont.ToPlatformFont();
            moreInfoText.TextSize = layoutConfiguration.MoreInfoFont.Size;
            moreInfoText.Text = text;

            // Onboarding
            _moreInfoContainer = itemView.FindViewById<LinearLayout>(Resource.Id.addCategoryInfoContainer);
            _moreInfoContainer.SetBackgroundColor(layoutConfiguration.MoreInfoAccentColor.ToPlatformColor());
            // Removing before adding keeps a single MoreInfoClick subscription on the container.
            _moreInfoContainer.Click -= MoreInfoClick;
            _moreInfoContainer.Click += MoreInfoClick;
        }

        private void SetBackgroundColor(int viewId, Color color)
        {
            // One-off lookup: the wrapper is disposed after the color is set, and the view stays
            // in the layout.
            using var view = ItemView.FindViewById<View>(viewId);
            view.SetBackgroundColor(color);
        }

        private void MoreInfoClick(object sender, EventArgs e)
        {
            // Resolves the push notification integration on each tap and posts the onboarding
            // trigger event; this holder does not handle the event itself.
            App.Container.Resolve<IPushNotifications>().PostEvent("MyNewsTriggerOnboarding");
        }

        
        protected override void Dispose(bool disposing)
        {
            // The flag makes sure the handler is detached and the container disposed only once.
            if (disposing && !_disposed)
            {
                _moreInfoContainer.Click -= MoreInfoClick;
                _moreInfoContainer.Dispose();
                _moreInfoContainer = null;
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
