/*
 * Drives the my-news tag selection list, which has two layouts. Outside search mode it shows a
 * header and a search field. Below them come either the subscribed tags under a subjects title or
 * an explanation row, then a title and the suggested tags not yet subscribed. In search mode it
 * shows the header, the search field, and then either the result tags or a no-results row. Text
 * changes from the search holder switch the mode and are forwarded through
 * SearchTextUpdateHandler, and confirm clicks on the header are forwarded through ConfirmHandler.
 * Only the latest header and search holders are tracked, and their events are unhooked when they
 * are replaced or the adapter is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Events;
using OBDEZA.MobileApps.NewsApp.Android.Listeners;
using OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder;
using OBDEZA.MobileApps.NewsApp.Settings;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.Adapters
{
    public class MyNewsSelectionTagsRecyclerAdapter : RecyclerView.Adapter, ISearchKeyboardListener
    {
        /// <summary>
        /// Forwarded from the tracked header holder's confirm click.
        /// </summary>
        public event EventHandler<EventArgs>? ConfirmHandler;
        /// <summary>
        /// Forwarded after the search text has switched the adapter's mode.
        /// </summary>
        public event EventHandler<SearchEventArgs>? SearchTextUpdateHandler;

        private const int SearchModeHeadersCount = 2; //Header, SearchView
        private const int SearchModeNoResultsItemCount = 3; //Header, SearchView and No results
        /// <summary>
        /// Example: 2 subscribed tags and 5 suggestions give 11 rows. Header 0, Search 1, subjects
        /// title 2, subscribed tags 3 to 4, suggestion title 5, suggestions 6 to 10.
        /// </summary>
        private const int NonSearchmodeHeadersCount = 4; //Header, Search, Subscriptions, Title
        private const int NonSearchModePreSuggestionsHeaderCount = 3; //Header, Search and Title
        
        private bool _disposed;
        /// <summary>
        /// Last focus state reported by the search view; it drives ShouldHideKeyboard.
        /// </summary>
        private bool _focusSearchView;
        private bool _searchMode;
        /// <summary>
        /// Only the first overview from SetSuggestedTags is kept; its Tags are the suggestions and
        /// its Name is the title text.
        /// </summary>
        private TagSelectionViewModel? _tagOverview;
        private TagSearchOverviewViewModel? _tagSearchOverview;
        /// <summary>
        /// Tracked so its confirm click can be unhooked and its confirm button enabled whenever the
        /// subscription count may have changed.
        /// </summary>
        private TagHeaderViewHolder? _tagHeaderViewHolder;
        private SearchViewHolder? _searchViewHolder;
        private readonly IMyNewsSelectionSettings _myNewsSelectionSettings;
        private readonly IAndroidMyNewsSelectionConfiguration _myNewsSelectionConfiguration;
        private readonly ISettingsService _settingsService;
        
        public MyNewsSelectionTagsRecyclerAdapter(
            IAndroidMyNewsSelectionConfiguration myNewsSelectionConfiguration,
            IMyNewsSelectionSettings myNewsSelectionSettings,
            ISettingsService settingsService)
        {
            _settingsService = settingsService;
            _myNewsSelectionConfiguration = myNewsSelectionConfiguration;
            _myNewsSelectionSettings = myNewsSelectionSettings;
        }

        /// <summary>
        /// False while the search view reports focus, so the keyboard is only hidden when it does
        /// not.
        /// </summary>
        public bool ShouldHideKeyboard => !_focusSearchView;

        public override int ItemCount => _searchMode ? SearchModeItemCount() : NonSearchModeItemCount();

        /// <summary>
        /// Suggested tags minus any whose Id is already among the subscribed tags. It falls back to
        /// an empty sequence when no overview or tag list exists.
        /// </summary>
        private IEnumerable<TagViewModel> OverviewTags =>
            (_myNewsSelectionSettings.Tags.Count != 0
                ? _tagOverview?.Tags?.Where(oTag => !_myNewsSelectionSettings.Tags.Any(sTag => sTag.Id.Equals(oTag.Id)))
                : _tagOverview?.Tags)
            ?? Enumerable.Empty<TagViewModel>();

        private enum MyNewsViewType
        {
            Header = 0,
            Search = 1,
            Title = 2,
            MyNewsExplanation = 3,
            Tag = 4,
            MySubjects = 5,
            NoResultsFound = 6
        }

        /// <summary>
        /// A real mode change discards earlier search results, so entering search mode shows the
        /// no-results row until SetSearchResults supplies tags.
        /// </summary>
        public void SetSearchMode(bool searchMode)
        {
            if (searchMode != _searchMode)
            {
                _searchMode = searchMode;
                _tagSearchOverview = null;
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Null results only ensure search mode; if the adapter is already in search mode, nothing
        /// changes and any earlier results stay on screen.
        /// </summary>
        public void SetSearchResults(TagSearchOverviewViewModel? searchResults)
        {
            if (searchResults != null)
            {
                _searchMode = true;
                _tagSearchOverview = searchResults;
                NotifyDataSetChanged();
                _tagHeaderViewHolder?.EnableConfirmButton(_myNewsSelectionSettings.Tags.Any());
            }
            else
            {
                SetSearchMode(true);
            }
        }        
        
        public void SetSuggestedTags(TagSelectionOverviewViewModel? tagOverviews)
        {
            // Cleared first so that a missing overview leaves no stale suggestions behind.
            _tagOverview = null;

            // The empty property pattern fails on null, so a null argument, a null list or an
            // empty list all fall back to search mode.
            if (tagOverviews?.TagOverviews?.FirstOrDefault() is not {} tagOverview)
            {
                SetSearchMode(true);
                return;
            }
            
            _tagOverview = tagOverview;
            _searchMode = false;
            NotifyDataSetChanged();
            // Confirm is enabled only while at least one tag is subscribed.
            _tagHeaderViewHolder?.EnableConfirmButton(_myNewsSelectionSettings.Tags.Any());
        }
        
        /// <summary>
        /// Null or empty results give 3 rows: header, search field and no-results. Otherwise the
        /// count is the results plus 2, so 4 results give 6 rows.
        /// </summary>
        private int SearchModeItemCount() => _tagSearchOverview?.Tags == null || _tagSearchOverview?.Tags.Count <= 0 ? SearchModeNoResultsItemCount : (_tagSearchOverview?.Tags.Count ?? 0) + SearchModeHeadersCount;

        /// <summary>
        /// Example with no subscriptions and 5 suggestions: 5 + 4 + 0 = 9 rows, with the
        /// explanation row at 2, the title at 3 and suggestions from 4.
        /// </summary>
        private int NonSearchModeItemCount() => OverviewTags.Count() + NonSearchmodeHeadersCount + _myNewsSelectionSettings.Tags.Count;

        public override int GetItemViewType(int position)
        {
            return (int)(_searchMode
                ? SearchModeViewType(position)
                : NonSearchingViewType(position));
        }

        private MyNewsViewType SearchModeViewType(int position)
        {
            if (position == 0)
                return MyNewsViewType.Header;

            if (position == 1)
                return MyNewsViewType.Search;
            
            // Every row after the search field is the single no-results row when there are no
            // results, and a result tag otherwise.
            if (_tagSearchOverview?.Tags == null || _tagSearchOverview.Tags.Count == 0)
                return MyNewsViewType.NoResultsFound;

            return MyNewsViewType.Tag;
        }

        private MyNewsViewType NonSearchingViewType(int position)
        {
            if (position == 0)
                return MyNewsViewType.Header;

            if(position == 1)
                return MyNewsViewType.Search;

            if (_myNewsSelectionSettings.Tags.Any())
            {
                if (position == 2)
                    return MyNewsViewType.MySubjects;
                // With 2 subscribed tags, the suggestion title falls at 2 + 3 = 5, right after the
                // last subscribed tag.
                if (position == _myNewsSelectionSettings.Tags.Count + NonSearchModePreSuggestionsHeaderCount)
                    return MyNewsViewType.Title;
            }
            else
            {
                if(position == 2)
                    return MyNewsViewType.MyNewsExplanation;
                if(position == 3)
                    return MyNewsViewType.Title;
            }
            // Covers subscribed tags, suggested tags and any position past the fixed rows.
            return MyNewsViewType.Tag;
        }

        public override RecyclerView.ViewHolder? OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var layoutInflater = (LayoutInflater?) parent.Context.GetSystemService("layout_inflater");
            
            switch ((MyNewsViewType)viewType)
            {
                case MyNewsViewType.Header:

                    // Only one header holder is tracked. The previous one is unhooked first so its
                    // clicks stop reaching ConfirmHandler.
                    CleanupHeader();
                    
                    var header = layoutInflater?.Inflate(Resource.Layout.row_mynews_title, parent, false);
                    _tagHeaderViewHolder = new TagHeaderViewHolder(header, _myNewsSelectionConfiguration, _settingsService);
                    _tagHeaderViewHolder.ConfirmTextViewClick += ConfirmTagHeaderClicked;
                    
                    return _tagHeaderViewHolder;
                
                case MyNewsViewType.Search:

                    // Unhooks the old search holder before replacing it, for the same reason as
                    // the header.
                    CleanupSearchView();
                    
                    // The search row is built in code, not inflated, with the configured
                    // background color.
                    var searchView = new SearchView(parent.Context) {IgnoreSearchButtonClick = true};

                    searchView.SetBackgroundColor(_myNewsSelectionConfiguration.SearchInputBackgroundColor.ToPlatformColor());
                    // The adapter passes itself as the holder's keyboard listener, which links it
                    // to ShouldHideKeyboard.
                    _searchViewHolder = new SearchViewHolder(searchView, _settingsService.GetWord(WordIdentifier.AddTag), this);
                    
                    _searchViewHolder.SearchTextUpdated += SearchTextUpdatedHandler;
                    _searchViewHolder.SearchFocusChanged += SearchFocusChangedHandler;
                    
                    return _searchViewHolder;

                case MyNewsViewType.MyNewsExplanation:
                    var myNewsExplanation = layoutInflater?.Inflate(Resource.Layout.row_mynews_explanation, parent, false);
                    return new TagPlaceholderTextViewHolder(myNewsExplanation, _settingsService.GetWord(WordIdentifier.MyNewsExplanation), _myNewsSelectionConfiguration);
                
                case MyNewsViewType.Title:
                    var title = layoutInflater?.Inflate(Resource.Layout.row_mynews_text, parent, false);
                    return new TagTitleViewHolder(title);

                case MyNewsViewType.MySubjects:
                    var subjects = layoutInflater?.Inflate(Resource.Layout.row_mynews_text, parent, false);
                    // The subjects heading reuses the title layout with fixed text.
                    // OnBindViewHolder leaves this title untouched.
                    return new TagTitleViewHolder(subjects)
                    {
                        Title = _settingsService.GetWord(WordIdentifier.Subjects)
                    };
                
                case MyNewsViewType.Tag:                    
                    var tag = layoutInflater?.Inflate(Resource.Layout.row_mynews_tag, parent, false);
                    return new TagViewHolder(tag, _myNewsSelectionSettings, this, _settingsService);

                case MyNewsViewType.NoResultsFound:
                    var noResultsFound = layoutInflater?.Inflate(Resource.Layout.row_settings_noresult, parent, false);
                    // The label is only needed for styling here, so its managed wrapper is
                    // disposed once the text, font, size and color are set.
                    using (var noResultsLabel = noResultsFound.FindViewById<TextView>(Resource.Id.LabelNoResults))
                    {
                        noResultsLabel.Text = _settingsService.GetWord(WordIdentifier.NoTagsFound);
                        noResultsLabel.Typeface = _myNewsSelectionConfiguration.CategoryItemFont.ToPlatformFont();
                        noResultsLabel.TextSize = _myNewsSelectionConfiguration.CategoryItemFont.Size;
                        noResultsLabel.SetTextColor(_myNewsSelectionConfiguration.CategoryItemColor.ToPlatformColor());
                    }
                    return new EmptyViewHolder(noResultsFound);
                
                default:
                    return null;
            }
        }

        /// <summary>
        /// Refreshes the confirm button. Outside search mode a change in subscriptions moves rows
        /// between the subscribed and suggestion sections, so every row is rebound. Search-mode
        /// positions depend only on the results, so no rebind is done there.
        /// </summary>
        public void UpdateTag(bool tagAdded, int adapterPosition, TagViewModel tag)
        {
            _tagHeaderViewHolder?.EnableConfirmButton(_myNewsSelectionSettings.Tags.Any());

            if (!_searchMode)
                NotifyDataSetChanged();
        }

        private void SearchTextUpdatedHandler(object sender, SearchEventArgs e)
        {
            // Empty text returns to the suggestion layout, and any other text switches to search
            // mode.
            if(string.IsNullOrEmpty(e.SearchText))
                SetSearchMode(false);
            else
                SetSearchMode(true);
            
            SearchTextUpdateHandler?.Invoke(sender, e);
        }

        void ConfirmTagHeaderClicked(object sender, EventArgs e)
        {
            ConfirmHandler?.Invoke(sender, e);
        }

        public void ClearSearchText() => _searchViewHolder?.ClearSearchText();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            switch (holder)
            {
                // Restores the search field's focus after the rebinds that search mode triggers.
                case SearchViewHolder when _searchMode:
                    ((SearchViewHolder)holder).RestoreFocus();
                    break;
                
                // Suggestion titles show the overview name; the subjects heading keeps the text
                // set at creation.
                case TagTitleViewHolder when !_searchMode && NonSearchingViewType(position) != MyNewsViewType.MySubjects:
                    ((TagTitleViewHolder)holder).Title = _tagOverview?.Name;
                    break;
                
                case TagViewHolder:
                    var tagHolder = (TagViewHolder)holder;

                    if (_searchMode)
                    {
                        // Results start after the header and search rows, so position 2 binds
                        // result 0.
                        tagHolder.Tag = _tagSearchOverview.Tags[position - SearchModeHeadersCount];
                        break;
                    }
                
                    if (_myNewsSelectionSettings.Tags.Any())
                    {
                        // With 2 subscribed tags, positions 5 and up belong to the suggestion
                        // section. Position 6 maps to suggestion 6 - 2 - 4 = 0, and position 5 is
                        // the title, which is not a TagViewHolder.
                        if (position >= _myNewsSelectionSettings.Tags.Count + NonSearchModePreSuggestionsHeaderCount)
                        {
                            tagHolder.Tag = OverviewTags.ElementAtOrDefault(position - _myNewsSelectionSettings.Tags.Count - NonSearchmodeHeadersCount);
                            break;
                        }
                        // Subscribed tags start at position 3, so position 3 binds Tags[0].
                        tagHolder.Tag = _myNewsSelectionSettings.Tags[position - NonSearchModePreSuggestionsHeaderCount];
                        break;
                    }
                    
                    // Without subscriptions the suggestions start at position 4, after the
                    // explanation and title rows.
                    tagHolder.Tag = OverviewTags.ElementAtOrDefault(position - NonSearchmodeHeadersCount);
                    break;

            }
        }

        private void SearchFocusChangedHandler(object sender, SearchFocusChangedEventArgs e)
        {
            _focusSearchView = e.Focus;
        }

        #region headerCleanup

        /// <summary>
        /// Unhooks and forgets the tracked header holder; it does nothing when none is tracked.
        /// </summary>
        private void CleanupHeader()
        {
            if (_tagHeaderViewHolder != null)
            {
                _tagHeaderViewHolder.ConfirmTextViewClick -= ConfirmTagHeaderClicked;
                _tagHeaderViewHolder = null;
            }
        }

        #endregion
        
        #region searchViewCleanup

        private void CleanupSearchView()
        {
            if (_searchViewHolder != null)
            {
                _searchViewHolder.SearchTextUpdated -= SearchTextUpdatedHandler;
                _searchViewHolder.SearchFocusChanged -= SearchFocusChangedHandler;
                _searchViewHolder = null;
            }
        }

        #endregion
        
        /// <summary>
        /// Runs the cleanup once, only when disposing explicitly, so the tracked holders no longer
        /// forward events to this adapter.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;
                
                CleanupHeader();
                CleanupSearchView();
            }

            base.Dispose(disposing);
        }
    }
}
