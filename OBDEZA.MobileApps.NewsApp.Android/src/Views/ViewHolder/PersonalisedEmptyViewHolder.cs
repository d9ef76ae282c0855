/*
 * Shows a localized empty-state message for a personalised article list, colouring the background
 * and text from the widget's configuration model. Both views are found lazily on first access and
 * cached in fields.
 */
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class PersonalisedEmptyViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly ISettingsService _settingsService;

        private ConstraintLayout _relativeLayoutEmptyView;
        private TextView _textViewEmpty;
        
        private ConstraintLayout RelativeLayoutEmptyView => _relativeLayoutEmptyView ?? (_relativeLayoutEmptyView = ItemView.FindViewById<ConstraintLayout>(Resource.Id.relativeLayoutEmptyViewMessage));
        private TextView TextViewEmpty => _textViewEmpty ?? (_textViewEmpty = ItemView.FindViewById<TextView>(Resource.Id.textViewEmptyViewMessage));

        public PersonalisedEmptyViewHolder(global::Android.Views.View itemView, ISettingsService settingsService) : base(itemView)
        {
            _settingsService = settingsService;
        }

        public Helpers.SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            // The caller must pass a PersonalisedArticleListWidgetViewModel with a configuration
            // model; the cast gives null for any other type, and the lines below use it without a
            // check.
            var widget = data as PersonalisedArticleListWidgetViewModel;

            RelativeLayoutEmptyView.SetBackgroundColor(widget.ConfigurationViewModel.BackgroundColor.ToPlatformColor());
            // The message text comes from the settings service, not from the widget, so every
            // empty cell shows the same localized message.
            TextViewEmpty.Text = _settingsService.GetWord(WordIdentifier.EmptyPersonalisedWidgetMessageText);
            TextViewEmpty.SetTextColor(widget.ConfigurationViewModel.ForegroundColor.ToPlatformColor());
        }
    }
}
