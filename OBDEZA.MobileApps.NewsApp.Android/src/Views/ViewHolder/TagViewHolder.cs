/*
 * Defines the RecyclerView view holders for tag selection, edition lists, a breaking-news slider,
 * a full-width image slider and an image banner. Constructors apply fonts, sizes and colours from
 * configuration objects to views found in the item layout, and later calls bind data to those
 * views. In a tag row, a click copies the saved tag list, adds or removes the row's tag, writes
 * the list back, redraws the icon and then notifies the owning adapter. The header rows pass their
 * clicks on to an event, a handler or navigation. The holders that override Dispose release their
 * cached view wrappers the first time it runs with disposing set.
 */
using System;
using System.Linq;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Configs;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Views.Adapters;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Settings;
using OBDEZA.MobileApps.NewsApp.Android.Bootstrap;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Views.Listeners;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Utilities;
using Autofac;
using Android.Graphics;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    /// <summary>
    /// Row for one tag. Its icon shows a check mark when a saved tag has the same Id and a plus
    /// symbol otherwise, and clicking the icon switches the tag between those two states.
    /// </summary>
    public class TagViewHolder : RecyclerView.ViewHolder
    {
        private readonly IMyNewsSelectionSettings _myNewsSelectionSettings;
        private readonly IMyNewsSelectionConfiguration _layoutConfiguration;
        /// <summary>
        /// A weak reference, so the row does not keep the adapter alive. If the adapter has been
        /// collected, a click still saves the selection but nothing tells the list about the
        /// change.
        /// </summary>
        private readonly WeakReference<MyNewsSelectionTagsRecyclerAdapter> _adapter;
        private readonly ISettingsService _settingsService;

        public TagViewHolder(View itemView, IMyNewsSelectionSettings selectionSettings, MyNewsSelectionTagsRecyclerAdapter adapter, ISettingsService settingsService) : base(itemView)
        {
            _myNewsSelectionSettings = selectionSettings;
            // Styling comes from a newly created Android configuration instance and not from the
            // selection settings passed in.
            _layoutConfiguration = new AndroidMyNewsSelectionConfiguration();
            _settingsService = settingsService;

            _adapter = new WeakReference<MyNewsSelectionTagsRecyclerAdapter>(adapter);

            _imagePersistTag = itemView.FindViewById<ImageView>(Resource.Id.imagePersistTag);
            _imagePersistTag.SetBackgroundColor(_layoutConfiguration.ActionIconsBackgroundColor.ToPlatformColor());
            _tagName = itemView.FindViewById<TextView>(Resource.Id.textCategory);
            _tagName.Typeface = _layoutConfiguration.CategoryItemFont.ToPlatformFont();
            _tagName.TextSize = _layoutConfiguration.CategoryItemFont.Size;
            _tagName.SetTextColor(_layoutConfiguration.CategoryItemColor.ToPlatformColor());

            // The using block disposes only the managed wrapper once the divider is coloured. The
            // divider view stays in the item layout.
            using (var divider = itemView.FindViewById<View>(Resource.Id.divider)) {
                // ColorWithAlpha(0.4f) draws the separator at 40% opacity.
                divider.SetBackgroundColor(_layoutConfiguration.CategoryItemSeperatorColor.ToPlatformColor().ColorWithAlpha(0.4f));
            }

            _imagePersistTag.Click += ImagePersistTagClicked;
        }

        private bool _disposed;
        private TextView _tagName;
        private ImageView _imagePersistTag;
        private TagViewModel _tag;

        /// <summary>
        /// The setter redraws at once, so the views must already be found. Assigning null makes
        /// RefreshUI throw when it reads the name.
        /// </summary>
        public TagViewModel Tag
        {
            get { return _tag; }
            set
            {
                _tag = value;
                RefreshUI();
            }
        }

        private void ImagePersistTagClicked(object sender, EventArgs e)
        {
            // Tags are matched by Id, so a tag without an Id cannot be stored. The click is logged
            // and the selection stays unchanged.
            if (string.IsNullOrEmpty(_tag.Id))
            {
                Utilities.Diagnostics.Logger.Warning("Tried to add tag without ID", _tag);
                return;
            }

            // The saved tags are copied into a list, edited there and assigned back as a whole
            // further down.
            var tags = _myNewsSelectionSettings.Tags.ToList();
            // Matching is by Id and not by reference, because the stored instance can be a
            // different object from the bound view model.
            var tagFound = tags.FirstOrDefault(t => t.Id == _tag.Id);

            if (tagFound != null)
            {
                tags.Remove(tagFound);

                // The localized TagDeleted word is used as a format string with the tag name as
                // its argument. The false flag goes with a removal and true with an addition.
                SnackbarHelper.ShowLegacyTagSnackBar(string.Format(_settingsService.GetWord(WordIdentifier.TagDeleted), _tag.Name), false);
            }
            else
            {
                tags.Add(_tag);

                SnackbarHelper.ShowLegacyTagSnackBar(string.Format(_settingsService.GetWord(WordIdentifier.TagAdded), _tag.Name), true);
            }

            _myNewsSelectionSettings.Tags = tags;

            // Hides the soft keyboard, using the row's context, after each toggle.
            ItemView.HideKeyboard(ItemView.Context);

            // RefreshUI reads the just-saved settings, so the icon flips. For example, an
            // unselected tag becomes selected and shows the check mark.
            RefreshUI();

            // The first argument is true when the tag was added (no match found) and false when it
            // was removed. The adapter also receives the row's current position.
            if (_adapter.TryGetTarget(out var adapter))
                adapter.UpdateTag(tagFound == null, AdapterPosition, _tag);
        }

        /// <summary>
        /// The icon state is read from the saved settings on each call and not from a local flag,
        /// so it always reflects what was last written.
        /// </summary>
        private void RefreshUI()
        {
            _tagName.Text = _tag.Name;
            _imagePersistTag.SetImageResource(_myNewsSelectionSettings.Tags.Any(t => t.Id == _tag.Id)
                ? Resource.Drawable.ic_keuzelijst_check_mark
                : Resource.Drawable.ic_keuzelijst_plus_symbool);
        }

        /// <summary>
        /// The _disposed flag stops a second call from disposing the views again or touching nulled
        /// fields. When disposing is false, only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                _tagName.Dispose();
                _tagName = null;
                _imagePersistTag.Dispose();
                _imagePersistTag = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Save-button row of the tag selection. Its click is passed on as ConfirmTextViewClick, and
    /// the adapter can switch the button on or off.
    /// </summary>
    public class TagHeaderViewHolder : RecyclerView.ViewHolder
    {
        private readonly IAndroidMyNewsSelectionConfiguration _config;
        /// <summary>
        /// Raised with the sender and arguments of the text view's own click.
        /// </summary>
        public event EventHandler<EventArgs> ConfirmTextViewClick;
        private bool _disposed;
        private TextView _confirmTextView;

        public TagHeaderViewHolder(View itemView, IAndroidMyNewsSelectionConfiguration mySelectionConfiguration, ISettingsService settingsService) : base(itemView)
        {
            _config = mySelectionConfiguration;

            itemView.SetBackgroundColor(mySelectionConfiguration.SaveButtonBackgroundColor.ToPlatformColor());

            _confirmTextView = itemView.FindViewById<TextView>(Resource.Id.buttonConfirmSelection);
            _confirmTextView.SetTextColor(_config.SaveButtonTextColor.ToPlatformColor());
            _confirmTextView.Typeface = _config.SaveButtonFont.ToPlatformFont();
            _confirmTextView.TextSize = _config.SaveButtonFont.Size;
            _confirmTextView.SetTextColor(_config.SaveButtonTextColor.ToPlatformColor());
            _confirmTextView.Text = settingsService.GetWord(WordIdentifier.ButtonSaveMyNews);
            _confirmTextView.Click += ConfirmTextViewClicked;
        }

        /// <summary>
        /// A disabled button is drawn gray and stops receiving clicks. Enabling it restores the
        /// configured save-button text colour.
        /// </summary>
        public void EnableConfirmButton(bool enable)
        {
            _confirmTextView.Enabled = enable;
            _confirmTextView.SetTextColor(enable ? _config.SaveButtonTextColor.ToPlatformColor() : Color.Gray);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                // The handler is detached before the wrapper is disposed, so the view no longer
                // points back at this holder.
                _confirmTextView.Click -= ConfirmTextViewClicked;
                _confirmTextView.Dispose();
                _confirmTextView = null;
            }

            base.Dispose(disposing);
        }

        private void ConfirmTextViewClicked(object sender, EventArgs e)
        {
            // With no subscribers the click is ignored.
            ConfirmTextViewClick?.Invoke(sender, e);
        }
    }

    /// <summary>
    /// Section title row with a divider above and below the title.
    /// </summary>
    public class TagTitleViewHolder : RecyclerView.ViewHolder
    {
        private readonly TextView _title;

        public TagTitleViewHolder(View itemView) : base(itemView)
        {
            // The configuration is resolved from the Autofac container instead of being passed in,
            // so App.Container must be built before this holder is created.
            var config = App.Container.Resolve<IMyNewsSelectionConfiguration>();

            _title = itemView.FindViewById<TextView>(Resource.Id.textTitle);
            _title.Typeface = config.CategoryTitleFont.ToPlatformFont();
            _title.TextSize = config.CategoryTitleFont.Size;
            _title.SetTextColor(config.CategoryTitleColor.ToPlatformColor());

            // One 40%-opacity colour is computed once and used for both dividers.
            var dividerColor = config.CategoryItemSeperatorColor.ToPlatformColor().ColorWithAlpha(0.4f);

            itemView.FindViewById<View>(Resource.Id.viewDividerBottom).SetBackgroundColor(dividerColor);

            itemView.FindViewById<View>(Resource.Id.viewDividerTop).SetBackgroundColor(dividerColor);
        }

        public string Title
        {
            get => _title.Text;
            // Non-blank titles are upper-cased with the current culture, for example "local news"
            // becomes "LOCAL NEWS". Null, empty and whitespace values are stored as they are.
            set => _title.Text = !string.IsNullOrWhiteSpace(value) ? value.ToUpper() : value;
        }
    }

    /// <summary>
    /// Header row with a button that opens tag selection. The click goes to the registered
    /// ISelectTagsHandler.
    /// </summary>
    public class ArticleTagHeaderViewHolder : RecyclerView.ViewHolder
    {
        private TextView _selectTags;
        private ISelectTagsHandler _handler;
        private bool _disposed;

        public ArticleTagHeaderViewHolder(View itemView, IAndroidMyNewsSelectionConfiguration mySelectionConfiguration, ISettingsService settings) : base(itemView)
        {
            itemView.SetBackgroundColor(mySelectionConfiguration.SaveButtonBackgroundColor.ToPlatformColor());

            _selectTags = itemView.FindViewById<TextView>(Resource.Id.buttonConfirmSelection);
            _selectTags.SetTextColor(mySelectionConfiguration.SaveButtonTextColor.ToPlatformColor());
            _selectTags.Typeface = mySelectionConfiguration.SaveButtonFont.ToPlatformFont();
            _selectTags.TextSize = mySelectionConfiguration.SaveButtonFont.Size;

            var stringValue = settings.GetWord(WordIdentifier.ButtonSelectMyTags);

            // When the configuration asks for it, the whole label is underlined through a span.
            // Otherwise plain text is set.
            if (mySelectionConfiguration.ShouldFormatChangeButtonText)
            {
                var content = new SpannableString(stringValue);
                // The span runs from 0 to the string length, so a 12-character label gets an
                // underline over characters 0 to 12.
                content.SetSpan(new UnderlineSpan(), 0, content.Length(), 0);
                _selectTags.TextFormatted = content;
            }
            else
            {
                _selectTags.Text = stringValue;
            }
        }

        /// <summary>
        /// Only the first non-null handler is kept and later calls are ignored. This means the
        /// click subscription is added once, and a single click never calls the handler twice.
        /// </summary>
        public void SetTagsClickHandler(ISelectTagsHandler handler)
        {
            if (handler == null || _handler != null)
                return;

            _handler = handler;
            _selectTags.Click += SelectTagsOnClick;
        }

        private void SelectTagsOnClick(object sender, EventArgs eventArgs)
        {
            // The null check covers clicks after Dispose has cleared the handler.
            _handler?.SelectTagsClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                _handler = null;

                _selectTags.Dispose();
                _selectTags = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Breaking-news section with an optional title over a horizontal slider of articles. The
    /// nested adapter is created on the first bind and reused on later binds.
    /// </summary>
    public class BreakingNewsWithSliderViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly IAndroidPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly ISettingsService _settingsService;
        private readonly IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity> _podcastPlayerService;
        private readonly Screens.Controllers.ArticleDetailPagerController _articleDetailPagerController;
        private TextView _titleView;
        private RecyclerView _articlesRecycler;
        private View _background;
        private bool _disposed;

        public BreakingNewsWithSliderViewHolder(View view, IAndroidPageOverviewConfiguration pageOverviewConfiguration, ISettingsService settingsService, Screens.Controllers.ArticleDetailPagerController articleDetailPagerController, IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity> podcastPlayerService) : base(view)
        {
            _pageOverviewConfiguration = pageOverviewConfiguration;
            _settingsService = settingsService;
            _articleDetailPagerController = articleDetailPagerController;
            _podcastPlayerService = podcastPlayerService;

            _titleView = view.FindViewById<TextView>(Resource.Id.bigBreakingNewsItemSliderViewTitle);
            _titleView.SetTextColor(_pageOverviewConfiguration.SectionHeaderTitleColor.ToPlatformColor());
            _titleView.Typeface = _pageOverviewConfiguration.SectionHeaderTitleFont.ToPlatformFont();
            _titleView.TextSize = _pageOverviewConfiguration.SectionHeaderTitleFont.Size;

            _articlesRecycler = view.FindViewById<RecyclerView>(Resource.Id.bigBreakingNewsItemSliderViewRecyclerView);
            _articlesRecycler.SetLayoutManager(new LinearLayoutManager(ItemView.Context, LinearLayoutManager.Horizontal, false));

            // Slider height is the tile width divided by the aspect ratio, plus the fixed tile
            // height. For example, a 900 px width with ratio 1.5 gives 600, and a 200 px tile
            // height makes 800. The cast drops any fraction.
            var sliderHeight = (int)(ArticleSingleTileViewHolder.GetItemWidth(view.Context) / _pageOverviewConfiguration.HorizontalImageTopItemImageAspectRatioAndroid + view.Context.Resources.GetDimensionPixelSize(Resource.Dimension.default_tile_item_height));
            _articlesRecycler.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, sliderHeight);

            _background = view.FindViewById<View>(Resource.Id.bigBreakingNewsItemSliderViewBackground);
            _background.SetBackgroundColor(_pageOverviewConfiguration.BreakingItemBackgroundColor.ToPlatformColor());
        }

        /// <summary>
        /// Null until an adapter of this type has been set, and also after Dispose has cleared the
        /// recycler.
        /// </summary>
        private ArticleSliderImageTopRecyclerAdapter ArticleSliderImageTopRecyclerAdapter => _articlesRecycler?.GetAdapter() as ArticleSliderImageTopRecyclerAdapter;
        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            // The cast throws if the caller passes anything other than a BreakingWidgetViewModel.
            var viewModel = (BreakingWidgetViewModel)data;
            var adapter = ArticleSliderImageTopRecyclerAdapter;

            // The adapter is created only on the first bind. Rebinding a recycled holder keeps it
            // and only replaces the articles.
            if (adapter == null)
            {
                adapter = new ArticleSliderImageTopRecyclerAdapter(_articleDetailPagerController, null, null, _podcastPlayerService);
                _articlesRecycler.SetAdapter(adapter);
            }

            adapter.SetItemBackgroundColor(_pageOverviewConfiguration.DefaultItemBackgroundColor.ToPlatformColor());
            adapter.SetArticles(viewModel.Articles);

            // With the title hidden, the top padding takes the bottom padding's value so the
            // slider has even spacing. The early return skips the title text.
            if (_pageOverviewConfiguration.HideBreakingTopImageSliderTitle)
            {
                _titleView.Visibility = ViewStates.Gone;
                _articlesRecycler.SetPadding(
                    _articlesRecycler.PaddingLeft,
                    _articlesRecycler.PaddingBottom,
                    _articlesRecycler.PaddingRight,
                    _articlesRecycler.PaddingBottom);

                return;
            }

            var sliderTitle = _settingsService.GetWord(WordIdentifier.SliderTitle);
            // A missing word hides the title. An empty string still shows the title view, just
            // with no text.
            _titleView.Visibility = sliderTitle == null ? ViewStates.Gone : ViewStates.Visible;
            _titleView.Text = sliderTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                _background.Dispose();
                _background = null;
                _titleView.Dispose();
                _titleView = null;
                _articlesRecycler.Dispose();
                _articlesRecycler = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Row for one edition. A click anywhere on the row navigates to the edition last bound.
    /// </summary>
    public class EditionViewHolder : RecyclerView.ViewHolder
    {
        private readonly Navigation.NavigationService _navigationService;
        private bool _disposed;
        private Screens.ViewModels.Editions.EditionViewModel _edition;
        private TextView _editionNameView;

        public EditionViewHolder(View itemView, ICitiesViewConfiguration citiesViewConfig, Navigation.NavigationService navigationService) : base(itemView)
        {
            _navigationService = navigationService;

            _editionNameView = ItemView.FindViewById<TextView>(Resource.Id.textCity);
            _editionNameView.Typeface = citiesViewConfig.TitleFont.ToPlatformFont();
            _editionNameView.TextSize = citiesViewConfig.TitleFont.Size;
            _editionNameView.SetTextColor(citiesViewConfig.TitleColor.ToPlatformColor());

            using (var divider = itemView.FindViewById<View>(Resource.Id.divider))
            {
                divider.SetBackgroundColor(citiesViewConfig.SeparatorColor.ToPlatformColor());
            }

            ItemView.Click += OnClicked;
        }

        private void OnClicked(object sender, EventArgs e)
        {
            // Before SetEdition has run, the bound edition is null and that null is what gets
            // passed to navigation.
            _navigationService.NavigateToEdition(_edition);
        }

        public void SetEdition(Screens.ViewModels.Editions.EditionViewModel editionVm)
        {
            _edition = editionVm;
            // A null view model throws here when its name is read.
            _editionNameView.Text = _edition.Name;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                ItemView.Click -= OnClicked;

                _editionNameView.Dispose();
                _editionNameView = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Header row with an underlined link that opens the edition list screen.
    /// </summary>
    public class ArticleEditionHeaderViewHolder : RecyclerView.ViewHolder
    {
        private readonly Navigation.NavigationService _navigationService;
        private TextView _changeView;
        private bool _disposed;

        public ArticleEditionHeaderViewHolder(View itemView, ICitiesViewConfiguration citiesViewConfig, ISettingsService settings, Navigation.NavigationService navigationService) : base(itemView)
        {
            _navigationService = navigationService;

            ItemView.SetBackgroundColor(citiesViewConfig.BackgroundColor.ToPlatformColor());

            _changeView = ItemView.FindViewById<TextView>(Resource.Id.changeCity);
            _changeView.Typeface = citiesViewConfig.ChangeCityTitleFont.ToPlatformFont();
            _changeView.TextSize = citiesViewConfig.ChangeCityTitleFont.Size;
            _changeView.SetTextColor(citiesViewConfig.TitleColor.ToPlatformColor());
            BackgroundHighlightHelper.SetBackground(_changeView, citiesViewConfig.BackgroundColor.ToPlatformColor());
            // The OR keeps the existing paint flags and adds underlining.
            _changeView.PaintFlags |= PaintFlags.UnderlineText;

            _changeView.Text = settings.GetWord(WordIdentifier.ButtonChangeEdition);

            _changeView.Click += OnClicked;
        }

        private void OnClicked(object sender, EventArgs e)
        {
            _navigationService.NavigateTo(OBDEZA.MobileApps.NewsApp.Navigation.NavigationPage.EditionListScreen);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                _changeView.Click -= OnClicked;
                _changeView.Dispose();
                _changeView = null;
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Fixed explanatory title. No view is kept, so its wrapper is disposed straight after styling
    /// and no Dispose override is needed.
    /// </summary>
    public class EditionHeaderViewHolder : RecyclerView.ViewHolder
    {
        public EditionHeaderViewHolder(View itemView, ICitiesViewConfiguration citiesViewConfiguration, ISettingsService settingsService) : base(itemView)
        {
            using (var textTitle = ItemView.FindViewById<TextView>(Resource.Id.textTitle))
            {
                textTitle.Typeface = citiesViewConfiguration.ExplanationFont.ToPlatformFont();
                textTitle.TextSize = citiesViewConfiguration.ExplanationFont.Size;
                textTitle.SetTextColor(citiesViewConfiguration.ExplanationColor.ToPlatformColor());
                textTitle.SetBackgroundColor(citiesViewConfiguration.BackgroundColor.ToPlatformColor());
                textTitle.Text = settingsService.GetWord(WordIdentifier.CitiesTitle);
            }
        }
    }

    /// <summary>
    /// Full-width variant of the image-behind slider that only replaces the pager height and the
    /// background colour.
    /// </summary>
    public class ArticleSliderImageTopFullWidthViewHolder : ArticleSliderImageBehindViewHolder
    {
        public ArticleSliderImageTopFullWidthViewHolder(View view, AndroidX.Fragment.App.FragmentManager viewPagerFragmentManager, Components.Android.IFragmentFactory<ArticleImagePagerViewModel> fragmentFactory, IAndroidPageOverviewConfiguration pageOverviewConfiguration) : base(view, viewPagerFragmentManager, fragmentFactory, pageOverviewConfiguration)
        {

        }

        protected override void SetViewPagerLayout(AndroidX.ViewPager.Widget.ViewPager viewPager)
        {
            // The image height comes from the full screen width and not from a tile width. For
            // example, 1080 px with ratio 1.8 gives 600 px, and the text layout height is added
            // next.
            var imageHeight = (int)(ItemView.Context.Resources.DisplayMetrics.WidthPixels / PageOverviewConfiguration.HorizontalImageTop100ItemImageAspectRatio);

            var textLayoutHeight = ItemView.Context.Resources.GetDimensionPixelSize(Resource.Dimension.article_overview_image_behind_text_layout_height);
            // The pager's existing layout parameters are changed in place, so the pager must
            // already have them.
            viewPager.LayoutParameters.Height = imageHeight + textLayoutHeight;
        }

        protected override void SetBackgroundColor(View background)
        {
            background.SetBackgroundColor(PageOverviewConfiguration.DefaultItemBackgroundColor.ToPlatformColor());
        }
    }

    /// <summary>
    /// Image banner in which the item view itself is the ImageView. A click follows the banner's
    /// link.
    /// </summary>
    public class BannerViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, View.IOnClickListener
    {
        private BannerWidgetViewModel _currentViewModel;
        private readonly Square.Picasso.Picasso _picasso;
        private Bitmap.Config _bitmapConfig;
        private readonly Navigation.NavigationService _navigationService;
        private bool _disposed;

        public BannerViewHolder(View view, Square.Picasso.Picasso picasso, Navigation.NavigationService navigationService) : base(view)
        {
            _picasso = picasso;
            _navigationService = navigationService;
            // RGB_565 stores 2 bytes per pixel instead of the 4 of ARGB_8888, and has no alpha
            // channel.
            _bitmapConfig = Bitmap.Config.Rgb565;
            view.SetOnClickListener(this);
        }

        public SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            var viewModel = (BannerWidgetViewModel) data;
            _currentViewModel = viewModel;
            // With an empty URL nothing is loaded, so a recycled view keeps whatever image it
            // showed before.
            if (!string.IsNullOrEmpty(viewModel.ImageUrl))
            {
                _picasso.Load(viewModel.ImageUrl)
                    .Config(_bitmapConfig)
                    .Into((ImageView)ItemView);
            }
        }

        public void OnClick(View v)
        {
            // The navigation task goes to Forget instead of being awaited. A click before SetData
            // reads a null view model.
            _navigationService.NavigateTo(_currentViewModel.HyperlinkInformation, _currentViewModel.LinkUrl).Forget();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                _disposed = true;

                _bitmapConfig = null;
                // Removing the listener drops the view's reference to this holder.
                ItemView.SetOnClickListener(null);
            }

            base.Dispose(disposing);
        }
    }
}
