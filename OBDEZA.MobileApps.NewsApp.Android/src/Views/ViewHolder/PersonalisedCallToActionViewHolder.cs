/*
 * Renders a call-to-action cell for a personalised article list: a background image loaded through
 * Picasso, a styled button and an optional login link. SetData keeps the widget and stops early
 * when it has no call-to-action model. Otherwise it re-registers click handlers, loads the image
 * and applies styling, in that order. Child views are found lazily on first use and cached in
 * fields. The button serializes the widget, tracks an onboarding-open event and opens onboarding
 * with the serialized widget; the login text opens the widget's login URL. Dispose unhooks the
 * handlers and disposes the cached views and the item view.
 */
using System;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using OBDEZA.MobileApps.Components.Android.Extensions;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Models.Configs;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Parsers;
using Square.Picasso;

namespace OBDEZA.MobileApps.NewsApp.Android.Views.ViewHolder
{
    public class PersonalisedCallToActionViewHolder : RecyclerView.ViewHolder, IOverviewCellViewHolder
    {
        private readonly Picasso _picasso;
        private readonly NavigationService _navigationService;
        private readonly IJsonParser _jsonParser;
        private readonly IAuthenticationController _authController;
        private readonly IEventTracker _eventTracker;
        private readonly NewsAppEventDataLayerFactory _dataLayerFactory;
        
        private bool _disposed;

        /// <summary>
        /// Holds the widget from the most recent SetData; the click handlers read it at click time,
        /// so they always act on the widget currently bound.
        /// </summary>
        private PersonalisedArticleListWidgetViewModel _widget;

        private ImageView _imageViewBackground;
        private Button _buttonCta;
        private TextView _textViewLogin;
        
        /// <summary>
        /// Each property runs FindViewById only on first access and then returns the cached field;
        /// Dispose nulls the fields together with ItemView.
        /// </summary>
        private ImageView ImageViewBackground => _imageViewBackground ?? (_imageViewBackground = ItemView.FindViewById<ImageView>(Resource.Id.imageViewPersonalisedBackground));
        private Button ButtonCta => _buttonCta ?? (_buttonCta = ItemView.FindViewById<Button>(Resource.Id.buttonPersonalisedCta));
        private TextView TextViewLogin => _textViewLogin ?? (_textViewLogin = ItemView.FindViewById<TextView>(Resource.Id.textViewLogin));

        public PersonalisedCallToActionViewHolder(global::Android.Views.View itemView, NavigationService navigationService, Picasso picasso, IJsonParser jsonParser, IAuthenticationController authController, IEventTracker eventTracker, NewsAppEventDataLayerFactory dataLayerFactory) : base(itemView)
        {
            _navigationService = navigationService;
            _picasso = picasso;
            _jsonParser = jsonParser;
            _authController = authController;
            _eventTracker = eventTracker;
            _dataLayerFactory = dataLayerFactory;
        }
        
        #region IOverviewCellViewHolder

        public Helpers.SectionTypeCellHelper SectionHelper { get; set; }

        public void SetData(object data)
        {
            _widget = data as PersonalisedArticleListWidgetViewModel;

            if (_widget?.CallToActionViewModel == null)
            {
                return;
            }

            // RegisterEvents removes the handlers before adding them, so binding the same recycled
            // holder many times still leaves one handler per view.
            RegisterEvents();
            LoadBackgroundImage();
            SetupStyling();
        }

        #endregion
        
        #region Helpers
        
        private void LoadBackgroundImage()
        {
            // With no URL, Picasso is not called, so a recycled holder keeps whatever image the
            // view already showed.
            if (string.IsNullOrEmpty(_widget.CallToActionViewModel.CTAImageUrl))
            {
                return;
            }

            // Rgb565 stores two bytes per pixel instead of four and drops alpha, halving bitmap
            // memory for an opaque background.
            _picasso.Load(_widget.CallToActionViewModel.CTAImageUrl).Config(global::Android.Graphics.Bitmap.Config.Rgb565).Into(ImageViewBackground);
        }

        private void SetupStyling()
        {
            // A new configuration is created on each bind and only its SubTitleFont is used, for
            // the button text.
            var configuration = new PersonalisedNewsConfiguration();
            
            // Clearing the state list animator removes the default elevation and press animation
            // that would otherwise draw a shadow around the custom shape.
            ButtonCta.StateListAnimator = null;
            ButtonCta.Text = _widget.CallToActionViewModel.CTAButtonText;
            ButtonCta.SetTextColor(_widget.CallToActionViewModel.ButtonForegroundColor.ToPlatformColor());
            ButtonCta.SetTypeface(configuration.SubTitleFont.ToPlatformFont(), global::Android.Graphics.TypefaceStyle.Normal);
            ButtonCta.TextSize = configuration.SubTitleFont.Size;
            
            // The drawable gives a solid fill with a 5-pixel border; the stroke width is in raw
            // pixels, so it looks thinner on denser screens.
            var shape = new GradientDrawable();
            // SetColor takes a packed ARGB int, hence the cast of the platform colour.
            shape.SetColor((int)_widget.CallToActionViewModel.ButtonBackgroundColor.ToPlatformColor());
            shape.SetStroke(5, _widget.CallToActionViewModel.ButtonBorderColor.ToPlatformColor());
            ButtonCta.Background = shape;
            
            // Invisible rather than Gone keeps the space the login text takes, so the button stays
            // in the same place whether the user is logged in or not.
            if (string.IsNullOrEmpty(_widget.CallToActionViewModel.CTALoginText) || _authController.IsAccountLoggedIn)
            {                
                TextViewLogin.Visibility = global::Android.Views.ViewStates.Invisible;
            }
            else
            {
                TextViewLogin.Visibility = global::Android.Views.ViewStates.Visible;
                
                TextViewLogin.Text = _widget.CallToActionViewModel.CTALoginText;
                TextViewLogin.SetTextColor(_widget.CallToActionViewModel.ForegroundColor.ToPlatformColor());
            }
        }

        private void RegisterEvents()
        {
            // Unhooking first makes registration idempotent; subtracting a handler that is not
            // attached has no effect.
            UnregisterEvents();
            ButtonCta.Click += ButtonCtaClick;
            TextViewLogin.Click += TextViewLoginClick;
        }
        
        private void UnregisterEvents()
        {
            ButtonCta.Click -= ButtonCtaClick;
            TextViewLogin.Click -= TextViewLoginClick;
        }
        
        #endregion
        
        #region Event Handlers

        private void TextViewLoginClick(object sender, EventArgs eventArgs)
        {
            // Uses the login URL of the currently bound widget and a dedicated request code, so
            // the result of the login screen can be told apart from the onboarding result.
            _navigationService.NavigateToPersonalisedLogin(_widget.CallToActionViewModel.LoginUrl, true, NavigationConstants.RequestCodes.PersonalisedOnboardingLoginKey);
        }

        private void ButtonCtaClick(object sender, EventArgs eventArgs)
        {
            // The whole widget is serialized to a string so that it can be passed to the
            // onboarding page through navigation; tracking runs on the UI thread before the page
            // opens.
            var serializedWidget = _jsonParser.SerializeObject(_widget);
            _eventTracker.Track(_dataLayerFactory.CreatePersonalisedWidgetOnboardingOpen(_widget.EventCategory, _widget.CampaignCode));
            _navigationService.NavigateTo(NavigationPage.PersonalisedOnBoarding, serializedWidget, NavigationConstants.RequestCodes.PersonalisedOnboardingKey);
        }

        #endregion
        
        #region IDispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_disposed)
            {
                // UnregisterEvents goes through the lazy properties, so it may look up views that
                // were never used; it has to run before the fields and ItemView are nulled.
                UnregisterEvents();
                
                _imageViewBackground?.Dispose();
                _buttonCta?.Dispose();
                _textViewLogin?.Dispose();
                ItemView?.Dispose();

                _imageViewBackground = null;
                _buttonCta = null;
                _textViewLogin = null;
                ItemView = null;

                // The flag is set only after cleanup, and a second Dispose then goes straight to
                // the base class.
                _disposed = true;
            }
            
            base.Dispose(disposing);
        }

        #endregion
    }
}
