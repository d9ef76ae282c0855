/*
 * Binds a section header row in a RecyclerView overview. SetData stores the view model, clears the
 * call-to-action slot, and applies title text, colors and an optional icon from the model's style
 * configuration. For personalised article list widgets it also puts a tinted pencil icon in that
 * slot; a tap on the slot serializes the widget model, records a tracking event and navigates to
 * the personalised configuration page. The click handler is hooked in OnAttachedToWindow and
 * unhooked in OnDetachedFromWindow, so those calls must come in pairs. Title font and size are set
 * once, at construction, from the page overview configuration.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.UI;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.ViewModels.Interfaces;
using OBDEZA.MobileApps.Services.Parsers;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class HeaderViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder, IViewHolderLifecycle
    {
        private readonly IPageOverviewConfiguration _pageOverviewConfiguration;
        private readonly ITagParser _tagParser;
        private readonly IJsonParser _jsonParser;
        private readonly NavigationService _navigationService;
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;

        /// <summary>
        /// The most recently bound model; the click handler reads it, so it must reflect the latest
        /// SetData call.
        /// </summary>
        private BaseViewModel _data;

        private View _viewMargin;
        private TextView _itemTextView;
        private FrameLayout _ctaContainer;
        private ImageView _imageViewHeaderIcon;

        public SectionTypeCellHelper SectionHelper { get; set; }
        
        /// <summary>
        /// Child views are looked up on first use and cached, so each FindViewById runs at most
        /// once per holder.
        /// </summary>
        private View ViewMargin => _viewMargin ?? (_viewMargin = ItemView.FindViewById(Resource.Id.viewMargin));
        private TextView ItemTextView => _itemTextView ?? (_itemTextView = ItemView.FindViewById<TextView>(Resource.Id.itemTextView));
        private FrameLayout CtaContainer => _ctaContainer ?? (_ctaContainer = ItemView.FindViewById<FrameLayout>(Resource.Id.ctaContainer));
        private ImageView ImageViewHeaderIcon => _imageViewHeaderIcon ?? (_imageViewHeaderIcon = ItemView.FindViewById<ImageView>(Resource.Id.imageViewHeaderIcon));


        public HeaderViewHolder(View itemView, 
            IPageOverviewConfiguration pageOverviewConfiguration, 
            ITagParser tagParser, 
            IJsonParser jsonParser,
            NavigationService navigationService,
            IEventTracker eventTracker,
            NewsAppEventDataLayerFactory dataLayerFactory) 
            : base(itemView)
        {
            _pageOverviewConfiguration = pageOverviewConfiguration;
            _tagParser = tagParser;
            _jsonParser = jsonParser;
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _dataLayerFactory = dataLayerFactory;
            
            // Runs after the fields are assigned, because it reads _pageOverviewConfiguration.
            SetInitialStyling();
        }

        public void SetData(object data)
        {
            _data = data as BaseViewModel;
            // Clearing first means a recycled holder that showed a pencil icon loses it when bound
            // to a model that is not personalised.
            CtaContainer.RemoveAllViews();
            SetContent(_data);
        }

        public void OnAttachedToWindow()
        {
            // Paired with the unsubscribe in OnDetachedFromWindow; two attaches without a detach
            // between them would run the handler twice per tap.
            CtaContainer.Click += CtaContainerClicked;
        }

        public void OnDetachedFromWindow()
        {
            CtaContainer.Click -= CtaContainerClicked;
        }

        private void SetContent(BaseViewModel widget)
        {
            // The two checks are independent: a model that is both styleable and personalised is
            // styled here and then restyled by the personalised branch.
            if (widget is IStyleableHeaderWidget widgetWithHeader)
            {
                SetStyling(widgetWithHeader.Header, widgetWithHeader.StyleConfiguration);
            }

            if (widget is PersonalisedArticleListWidgetViewModel paalw)
            {
                SetContentPersonalisedWidget(paalw);
            }
        }

        /// <summary>
        /// Sub-models are tried in priority order: empty state, then call to action, then article
        /// list. The first non-null one supplies the header, the styling and the icon tint, and the
        /// others are ignored. If all three are null, nothing changes beyond what SetContent
        /// already applied.
        /// </summary>
        private void SetContentPersonalisedWidget(PersonalisedArticleListWidgetViewModel paalw)
        {
            // check if there is a list of articles (either as part of a user list or an empty state)
            if (paalw.EmptyStateViewModel != null)
            {
                SetStyling(paalw.EmptyStateViewModel.Header, paalw.EmptyStateViewModel.StyleConfiguration);
                SetPersonalisedWidgetConfigIcon(paalw.EmptyStateViewModel.StyleConfiguration.HeaderConfigurationColor.ToPlatformColor());
                return;
            }

            if (paalw.CallToActionViewModel != null)
            {
                SetStyling(paalw.CallToActionViewModel.Header, paalw.CallToActionViewModel.StyleConfiguration);
                SetPersonalisedWidgetConfigIcon(paalw.CallToActionViewModel.StyleConfiguration.HeaderConfigurationColor.ToPlatformColor());
                return;
            }
            
            if (paalw.ArticleListWidgetViewModel != null)
            {
                SetStyling(paalw.ArticleListWidgetViewModel.Header, paalw.ArticleListWidgetViewModel.StyleConfiguration);
                SetPersonalisedWidgetConfigIcon(paalw.ArticleListWidgetViewModel.StyleConfiguration.HeaderConfigurationColor.ToPlatformColor());
                return;
            }
        }

        /// <summary>
        /// Builds a new ImageView on each call; SetCTA empties the container before adding it, so
        /// repeated binds don't stack icons.
        /// </summary>
        private void SetPersonalisedWidgetConfigIcon(Color tintColor)
        {
            ImageView newView = new ImageView(ItemView.Context);
            newView.SetImageResource(Resource.Drawable.pencil_icon);
            // SrcIn keeps the drawable's shape and replaces its colors with the tint, so the
            // pencil takes the header configuration color.
            ImageViewCompat.SetImageTintMode(newView, PorterDuff.Mode.SrcIn);
            ImageViewCompat.SetImageTintList(newView, ColorStateList.ValueOf(tintColor));
            SetCTA(newView);
        }
        
        private void CtaContainerClicked(object sender, EventArgs e)
        {
            string data;
            // A tap on a model that is not personalised does nothing.
            if (_data is PersonalisedArticleListWidgetViewModel pawvm)
            {
                // The whole widget model goes to the configuration page as a JSON string.
                data = _jsonParser.SerializeObject(pawvm);
                // Tracking is recorded before navigating and carries the widget's event category
                // and campaign code.
                _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetConfigOpen(pawvm.EventCategory, pawvm.CampaignCode));
                _navigationService.NavigateTo(NavigationPage.PersonalisedConfiguration, data, (int)NavigationFlag.SectionsRequest);
            }
        }

        private void SetInitialStyling()
        {
            ItemTextView.Typeface = _pageOverviewConfiguration.SectionHeaderTitleFont.ToPlatformFont();
            ItemTextView.TextSize = _pageOverviewConfiguration.SectionHeaderTitleFont.Size;
        }

        private void SetStyling(string header, ArticleListWidgetStyleConfigurationViewModel styling)
        {
            // Without styling only the text is set; the backgrounds, text color and icon keep
            // whatever a previous bind left on this holder.
            if (styling == null)
            {
                ItemTextView.Text = header;
                return;
            }

            ViewMargin.SetBackgroundColor(styling.WidgetBackgroundColor.ToPlatformColor());
            ItemView.SetBackgroundColor(styling.HeaderBackgroundColor.ToPlatformColor());

            // Only a SpannableString from the tag parser is used as formatted text. Any other
            // result falls back to the plain header in the header foreground color.
            if (_tagParser.CreatePlatformStringObject(header, styling.BaseColor, styling.HeaderForegroundColor) is SpannableString s)
            {
                ItemTextView.TextFormatted = s;
            }
            else
            {
                ItemTextView.Text = header;
                ItemTextView.SetTextColor(styling.HeaderForegroundColor.ToPlatformColor());
            }
            
            // A null URL or an empty string form hides the icon with Gone, so it takes no layout
            // space.
            if (!string.IsNullOrEmpty(styling.HeaderIconUrl?.ToString()))
            {
                ImageViewHeaderIcon.Visibility = ViewStates.Visible;
                Picasso.With(ItemView.Context).Load(styling.HeaderIconUrl.AbsoluteUri).Into(ImageViewHeaderIcon);    
            }
            else
            {
                ImageViewHeaderIcon.Visibility = ViewStates.Gone;
            }
        }

        private void SetCTA(View view)
        {
            // The container holds at most one call-to-action view, because it is emptied before
            // each add.
            CtaContainer.RemoveAllViews();
            CtaContainer.AddView(view);
        }
    }
}
