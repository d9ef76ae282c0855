/*
 * Shows a titled flow of search result tags with a label that expands or collapses the list. Views
 * are looked up lazily through properties that cache them. The constructor styles the title from
 * the page overview configuration and a search config, and subscribes the show-more click once.
 * SetData stores the tags, resets to the collapsed state, and fills the flow with the first
 * MAX_TAGS_COLLAPSED tags when there are more than that, or with all of them otherwise. Each click
 * clears the flow, rebuilds it in the opposite state and flips the expanded flag.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using System;
using System.Collections.Generic;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class SearchResultTagsViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Number of tags shown before expanding; lists of this size or smaller show every tag and
        /// hide the label.
        /// </summary>
        private const int MAX_TAGS_COLLAPSED = 6;

        private readonly ISettingsService _settingService;

        private View _itemView;

        private List<TagViewModel> _tags;
        /// <summary>
        /// False means the flow shows only the first MAX_TAGS_COLLAPSED tags; the flag only matters
        /// when the list is longer than that.
        /// </summary>
        private bool _tagsFlowExpanded;

        #region Views
        private Apmem.FlowLayout _flowLayout;

        private TextView _tagsTitleView;

        private TextView _showMoreLabel;
        #endregion

        /// <summary>
        /// Each view is found on first access and cached in its field.
        /// </summary>
        private Apmem.FlowLayout FlowLayoutTags => _flowLayout ??= _itemView.FindViewById<Apmem.FlowLayout>(Resource.Id.flowLayoutTags);

        private TextView TagsTitleView => _tagsTitleView ??= _itemView.FindViewById<TextView>(Resource.Id.textViewTagOverview);

        private TextView ShowMoreLabel => _showMoreLabel ??= _itemView.FindViewById<TextView>(Resource.Id.showMoreTags);

        public SearchResultTagsViewHolder(View itemView, IAndroidPageOverviewConfiguration pageOverviewConfig, ISettingsService settingsService) : base(itemView)
        {
            _itemView = itemView;
            _settingService = settingsService;

            var config = new SearchConfig();

            // Set all
            itemView.SetBackgroundColor(config.ContainerBackgroundColor.ToPlatformColor());

            TagsTitleView.Typeface = pageOverviewConfig.SearchResultTagsTitleFont.ToPlatformFont();
            TagsTitleView.TextSize = pageOverviewConfig.SearchResultTagsTitleFont.Size;
            TagsTitleView.SetTextColor(pageOverviewConfig.SearchResultTagsTitleColor.ToPlatformColor());
            TagsTitleView.Text = settingsService.GetWord(WordIdentifier.TagsTitle);

            ShowMoreLabel.SetTextColor(Color.Black);
            ShowMoreLabel.PaintFlags = PaintFlags.UnderlineText;
            // Subscribed once here rather than in SetData, so rebinding a recycled holder adds no
            // duplicate handlers.
            ShowMoreLabel.Click += ShowMoreLabel_Click;
        }

        public void SetData(List<TagViewModel> tags)
        {
            _tags = tags;
            // Every new tag list starts collapsed, whatever the previous state was.
            _tagsFlowExpanded = false;

            // Clearing first keeps tags from a previous binding out of the recycled flow.
            FlowLayoutTags.RemoveAllViews();

            // E.g. 8 tags show the first 6 plus the show-more label; 6 tags show all six with the
            // label hidden.
            if (tags.Count > MAX_TAGS_COLLAPSED)
            {
                ShowCollapsedTags();
                ShowMoreLabel.Visibility = ViewStates.Visible;
                ShowMoreLabel.Text = _settingService.GetWord(WordIdentifier.TagsShowMore);
            }
            else
            {
                ShowMoreLabel.Visibility = ViewStates.Gone;
                ShowAllTags();
            }
        }

        private void ShowMoreLabel_Click(object sender, EventArgs e)
        {
            // The label is visible only when there are more than MAX_TAGS_COLLAPSED tags, so the
            // collapsed state always has six tags to index.
            FlowLayoutTags.RemoveAllViews();

            if (_tagsFlowExpanded)
            {
                ShowCollapsedTags();
                ShowMoreLabel.Text = _settingService.GetWord(WordIdentifier.TagsShowMore);
            }
            else
            {
                ShowAllTags();
                ShowMoreLabel.Text = _settingService.GetWord(WordIdentifier.TagsShowLess);
            }

            // Flipped after rebuilding, so the check above reads the state being left.
            _tagsFlowExpanded = !_tagsFlowExpanded;
        }

        private void ShowCollapsedTags()
        {
            // Indexes 0 to 5 directly; it relies on being called only when there are more than six
            // tags.
            for (var i = 0; i < MAX_TAGS_COLLAPSED; i++)
            {
                var tagView = new TagView(ItemView.Context);
                tagView.SetTag(_tags[i]);
                FlowLayoutTags.AddView(tagView);
            }
        }

        private void ShowAllTags()
        {
            foreach (var tag in _tags)
            {
                var tagView = new TagView(ItemView.Context);
                tagView.SetTag(tag);
                FlowLayoutTags.AddView(tagView);
            }
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _itemView?.Dispose();
                _itemView = null;

                _flowLayout?.Dispose();
                _flowLayout = null;

                _tagsTitleView?.Dispose();
                _tagsTitleView = null;

                _showMoreLabel?.Dispose();
                _showMoreLabel = null;
            }

            base.Dispose(disposing);
        }
    }
}
