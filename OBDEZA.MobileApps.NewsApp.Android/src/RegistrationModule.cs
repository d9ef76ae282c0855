/*
 * Registers the Android news app's services, platform helpers, configuration objects and tracking
 * partners with an Autofac container. Autofac calls Load when the module is added to a
 * ContainerBuilder, and Load hands the builder to a series of private registration helpers before
 * adding shared services itself. Most components are singletons, a few are per lifetime scope, and
 * the rest get a new instance per resolve. The constructor sets brand flags once, and only
 * RegisterTracking reads them to pick tracking partners. Lambda registrations resolve their
 * dependencies only when their own component is resolved, so the order of registration calls does
 * not constrain dependencies.
 */
using Android.Content;
using Autofac;
using OBDEZA.MobileApps.Components;
using OBDEZA.MobileApps.Components.Android.Authentication;
using OBDEZA.MobileApps.Components.Android.Helpers;
using OBDEZA.MobileApps.Components.Android.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.Android.IDFA;
using OBDEZA.MobileApps.Components.Android.Diagnostics;
using OBDEZA.MobileApps.Components.Android.Permissions;
using OBDEZA.MobileApps.Components.Android.UI;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.Components.IDFA;
using OBDEZA.MobileApps.Components.Permissions;
using OBDEZA.MobileApps.Components.UI;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.NewsApp.Advertisement;
using OBDEZA.MobileApps.NewsApp.Android.Configs;
using OBDEZA.MobileApps.NewsApp.Android.Configuration;
using OBDEZA.MobileApps.NewsApp.Android.Controllers.Ads;
using OBDEZA.MobileApps.NewsApp.Android.Handlers;
using OBDEZA.MobileApps.NewsApp.Android.GDPR;
using OBDEZA.MobileApps.NewsApp.Android.Helpers;
using OBDEZA.MobileApps.NewsApp.Android.Menu;
using OBDEZA.MobileApps.NewsApp.Android.Navigation;
using OBDEZA.MobileApps.NewsApp.Android.PodcastService;
using OBDEZA.MobileApps.NewsApp.Android.PushNotifications;
using OBDEZA.MobileApps.NewsApp.Android.Tracking;
using OBDEZA.MobileApps.NewsApp.Android.Views.Fragments;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Menu;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.Tracking.Interfaces;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Authentication.Rest;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Services.Network.Handlers;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.Utilities.Diagnostics;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.Utilities.Interfaces;
using OBDEZA.MobileApps.Components.Android;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using AndroidX.SwipeRefreshLayout.Widget;
using Square.Picasso;
using AndroidX.ViewPager.Widget;
using OBDEZA.MobileApps.Components.Android.Integrations;
using System;
using Android.App;
using ITealiumService = OBDEZA.MobileApps.NewsApp.Tracking.ITealiumService;

namespace OBDEZA.MobileApps.NewsApp.Android
{
    /// <summary>
    /// An Autofac module whose brand flags, fixed at construction, shape only the tracking
    /// registrations.
    /// </summary>
    public class RegistrationModule : Module
    {
        private readonly bool _isDso;
        private readonly bool _isHbvl;
        private readonly bool _isGva;
        private readonly bool _isRenvolin;
        private readonly bool _isDraleVan;
        private readonly bool _isNhd;
        private readonly bool _isLD;
        private readonly bool _isHD;
        private readonly bool _isYC;
        private readonly bool _isGE;
        /// <summary>
        /// True when any of the GE, HD, LD, Nhd or YC flags is set; it selects the NOBO partner
        /// instead of Cybetor.
        /// </summary>
        private bool _isTALDAVEX => _isGE || _isHD || _isLD || _isNhd || _isYC;

        public RegistrationModule()
        {
            // Each flag compares the literal "RENVOLIN" with a brand literal, so only _isRenvolin
            // comes out true. As a result _isTALDAVEX and _isDraleVan are false, and
            // RegisterTracking registers Cybetor but not NOBO.
            _isDso = "RENVOLIN".Equals("DSO");
            _isHbvl = "RENVOLIN".Equals("HBVL");
            _isGva = "RENVOLIN".Equals("GVA");
            _isRenvolin = "RENVOLIN".Equals("RENVOLIN");
            _isDraleVan = "RENVOLIN".Equals("DRALEVAN");
            _isNhd = "RENVOLIN".Equals("NHD");
            _isLD = "RENVOLIN".Equals("LD");
            _isHD = "RENVOLIN".Equals("HD");
            _isYC = "RENVOLIN".Equals("YC");
            _isGE = "RENVOLIN".Equals("GE");
        }

        /// <summary>
        /// The helpers only add registrations and resolve nothing here, so calling them in a
        /// different order changes which registration is last for a shared service type, not
        /// whether dependencies can be found.
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            RegisterGdprServices(builder);

            RegisterDiagnosticTools(builder);

            RegisterFragmentFactories(builder);

            RegisterAuthentication(builder);

            RegisterPushprovider(builder);

            RegisterHandlers(builder);

            RegisterConfigs(builder);

            RegisterTracking(builder);

            RegisterCheatCodeServices(builder);

            builder.Register(c => new MHFileReader()).As<IFileReader>()
                .SingleInstance();

            builder.Register(c => new DeviceInformation()).As<IDeviceInformation>()
                .SingleInstance();

            builder.Register(c => new Helpers.Dispatcher()).As<IDispatchOnUIThread>()
                .SingleInstance();

            builder.Register(c => new Components.Android.FileSystem()).As<Utilities.Interfaces.IFileSystem>()
                .SingleInstance();

            builder.RegisterType<SettingsService>().As<ISettingsService>()
                .SingleInstance();

            // Both constructor arguments are singletons, so this presenter shares the one settings
            // service and dispatcher with the rest of the container.
            builder.Register(c => new ConnectionStatePresenter(c.Resolve<ISettingsService>(), c.Resolve<IDispatchOnUIThread>())).As<IConnectionStatePresenter>()
                .SingleInstance();

            // Lazy<IAuthenticationService> delays building the authentication service until the
            // provider first reads Value, not when the provider itself is created.
            builder.Register(c => new RetryPolicyProvider(c.Resolve<IHttpRequestTracker>(), c.Resolve<Lazy<IAuthenticationService>>())).As<IRetryPolicyProvider>()
                .SingleInstance();

           // Unlike the lambda registrations, Picasso.With runs as soon as Load executes, so
           // Application.Context must already be available when the container is built. The
           // instance is exposed as the concrete Picasso type.
           builder.RegisterInstance(Picasso.With(global::Android.App.Application.Context)).SingleInstance();

            builder.Register(c => new TagParser()).As<ITagParser>()
                .SingleInstance();


            #region Navigation

            // AsSelf exposes the same singleton under its concrete type as well, which lets
            // RegisterCheatCodeServices resolve NavigationService directly and get the instance
            // that IAppNavigationService callers use.
            builder.RegisterType<NavigationService>()
                .As<IAppNavigationService>()
                .AsSelf()
                .SingleInstance();


            builder.RegisterType<AndroidSharedNavigationService>()
                .As<ISharedNavigationService>()
                .SingleInstance();

            // Each lifetime scope gets its own ads service, which is disposed with that scope.
            builder.RegisterType<DfpAdsService>()
                .As<IAdsService<global::Android.Views.View>>()
                .InstancePerLifetimeScope();

            builder.RegisterType<NavigationActionStore>()
                .As<INavigationActionStore>()
                .SingleInstance();

            builder.RegisterType<BottomMenuIconService>()
                .As<IBottomMenuIconService<global::Android.Graphics.Drawables.Drawable>>()
                .SingleInstance();

            builder.RegisterType<CookieInjector>()
                .As<ICookieInjector>()
                .SingleInstance();

            builder.RegisterType<DroidPodcastService>()
                .As<IPodcastPlayerService<AndroidX.AppCompat.App.AppCompatActivity>>()
                .SingleInstance();

            builder.RegisterType<DeeplinkManager>()
                .As<IDeeplinkManager>()
                .SingleInstance();

            // The permission service is created once per lifetime scope. IDFAService, also per
            // scope, resolves it within the same scope and so shares that scope's instance.
            builder.Register(c => new PermissionService()).As<IPermissionService>()
                .InstancePerLifetimeScope();

            builder.Register(c => new IDFAService(c.Resolve<IPermissionService>()))
                .As<IIDFAService>().InstancePerLifetimeScope();
            #endregion
        }

        private void RegisterCheatCodeServices(ContainerBuilder builder)
        {
            // Takes the concrete NavigationService rather than IAppNavigationService; both resolve
            // to the same singleton. IDialogService is resolved when the trigger service is first
            // built in a scope.
            builder.Register(c => new TriggerCheatCodeService(
                c.Resolve<NavigationService>(),
                c.Resolve<IDialogService>()))
                .As<ITriggerCheatCodeService>().InstancePerLifetimeScope();

            // The cheat code service is a singleton, while the trigger service above gets one
            // instance per lifetime scope.
            builder.RegisterType<CheatCodeService>()
                .As<ICheatCodeService>().SingleInstance();
        }

        private void RegisterTracking(ContainerBuilder builder)
        {
            // With no lifetime specified, Autofac builds a new TealiumService on every resolve.
            // Its partner configuration is the one registered under the "Tealium" key.
            builder.Register(c => new TealiumService(
                c.ResolveKeyed<ITrackingPartnerConfiguration>("Tealium"),
                c.Resolve<IDeviceInformation>(),
                c.Resolve<IGDPRUserContractService>(),
                c.Resolve<IIDFAService>()))
                .As<ITealiumService>();

            // Cybetor is added for every brand that is neither in the TALDAVEX group nor DraleVan.
            // DraleVan gets no ITrackingPartner from either branch, and a TALDAVEX brand gets only
            // NOBO.
            if (!_isTALDAVEX && !_isDraleVan)
            {
                // Registered as a singleton, so every ITrackingPartner enumeration returns the
                // same Cybetor instance.
                builder.Register(c => new CybetorService(
                    c.ResolveKeyed<ITrackingPartnerConfiguration>("Cybetor"),
                    c.Resolve<IDeviceInformation>(),
                    c.Resolve<IGDPRUserContractService>()))
                .SingleInstance()
                .As<ITrackingPartner>();
            }

            if (_isTALDAVEX)
            {
                // Unlike Cybetor, NOBO has no lifetime, so each resolve builds a new instance with
                // the current authentication controller.
                builder.Register(c => new NOBOService(
                    c.ResolveKeyed<ITrackingPartnerConfiguration>("NOBO"),
                    c.Resolve<IAuthenticationController>(),
                    c.Resolve<IDeviceInformation>(),
                    c.Resolve<IIDFAService>()))
                    .As<ITrackingPartner>();
            }
        }

        private void RegisterDiagnosticTools(ContainerBuilder builder)
        {
            builder.RegisterType<AppCenterLogger>()
                .As<ILogger>().SingleInstance();
        }

        private void RegisterAuthentication(ContainerBuilder builder)
        {
            builder.RegisterType<AccountRepository>()
                .As<IAccountRepository>()
                .SingleInstance();

            builder.RegisterType<AuthenticationCookieRepository>()
                .As<IAuthenticationCookieRepository>()
                .SingleInstance();

            // The lambda has no lifetime, so it runs on every resolve and reads
            // IsUniversalLoginEnabled at that moment. A consumer resolved before the setting
            // changes keeps the provider it already received.
            builder.Register<IPlatformLoginProvider>(c =>
            {
                if (c.Resolve<IAuthenticationController>().IsUniversalLoginEnabled)
                {
                    return c.Resolve<BridgeLoginProvider>();
                }

                return c.Resolve<WebClientLoginProvider>();
            });

            // A new metering provider is created for each dependency that asks for one.
            builder
                .RegisterType<BridgeMeteringProvider>()
                .As<IPlatformMeteringProvider>()
                .InstancePerDependency();

            // Both login providers are registered as their concrete types so the
            // IPlatformLoginProvider factory above can resolve whichever one it chooses.
            builder.RegisterType<WebClientLoginProvider>().AsSelf();
            builder.RegisterType<BridgeLoginProvider>().AsSelf();
        }

        private void RegisterFragmentFactories(ContainerBuilder builder)
        {
            // Each factory is a singleton keyed by the generic argument of IFragmentFactory.
            // Consumers choose a factory by the type of data the fragment shows, for example a
            // string for web views and an int for image-behind pages.
            builder.Register(c => new ArticleDetailFragmentFactory(
                c.Resolve<IJsonParser>(),
                c.Resolve<IAuthenticationConfiguration>()))
                .As<IFragmentFactory<ArticleDetailViewModel>>()
                .SingleInstance();

            builder.Register(c => new WebViewFragmentFactory())
                .As<IFragmentFactory<string>>()
                .SingleInstance();

            builder.Register(c => new ImageFragmentFactory(
                c.Resolve<IJsonParser>()))
                .As<IFragmentFactory<ImageViewModel>>()
                .SingleInstance();

            builder.Register(c => new ArticleImageBehindFragmentFactory())
                .As<IFragmentFactory<int>>()
                .SingleInstance();

            builder.Register(c => new ArticleImageFragmentFactory())
                .As<IFragmentFactory<ArticleImagePagerViewModel>>()
                .SingleInstance();
        }

        private void RegisterPushprovider(ContainerBuilder builder)
        {
            // The parser, manager, push service and handler are each one shared instance across
            // the app.
            builder.RegisterType<AirshipPushNotificationParser>().As<IPushNotificationParser>()
                .SingleInstance();

            builder.RegisterType<AirshipNotificationManager>().As<IPushNotificationManager>()
                .SingleInstance();
            
            builder.RegisterType<AirshipPushNotifications>().As<IPushNotifications>()
                .SingleInstance();

            builder.RegisterType<PushNotificationHandler>().As<IPushNotificationHandler>()
                .SingleInstance();

            // Without a lifetime, each resolve of the debug info service produces a fresh object.
            builder.RegisterType<PushNotificationDebugInfoService>().As<IPushNotificationDebugInfoService>();
        }

        private void RegisterHandlers(ContainerBuilder builder)
        {
            builder.Register(c => new MessageHandlerFactory())
                .As<IMessageHandlerFactory>()
                .SingleInstance();

            // A new authentication client is created on every resolve. Its four dependencies are
            // resolved at that time, including the HTTP client factory.
            builder.Register(c => new RestAuthenticationClient(
                  c.Resolve<IAuthenticationConfiguration>(),
                  c.Resolve<IAppConfig>(),
                  c.Resolve<IJsonParser>(),
                  c.Resolve<IHttpClientFactory>())
            ).As<IAuthenticationClient>();
        }


        private void RegisterConfigs(ContainerBuilder builder)
        {
            // One instance is exposed under both the Android-specific and the shared interface, so
            // code using either interface sees the same configuration object. The same pattern
            // holds for the three registrations below.
            builder.Register(c => new AndroidTrendingConfiguration())
                .As<IAndroidTrendingConfiguration>()
                .As<ITrendingConfiguration>()
                .SingleInstance();

            builder.Register(c => new AndroidPageOverviewConfiguration())
                .As<IAndroidPageOverviewConfiguration>()
                .As<IPageOverviewConfiguration>()
                .SingleInstance();

            builder.Register(c => new AndroidArticleDetailConfiguration())
                .As<IAndroidArticleDetailConfiguration>()
                .As<IArticleDetailConfiguration>()
                .SingleInstance();

            builder.Register(c => new AndroidMyNewsSelectionConfiguration())
                .As<IAndroidMyNewsSelectionConfiguration>()
                .As<IMyNewsSelectionConfiguration>()
                .SingleInstance();
        }

        private void RegisterGdprServices(ContainerBuilder builder)
        {
            // The GDPR service and the SDK-enable service are registered first in Load, but as
            // singletons they are only created on first resolve. TealiumService and Cybetor take
            // IGDPRUserContractService, which is not one of these two registrations.
            builder.RegisterType<GDPRService>().As<IGDPRService>()
                .SingleInstance();

            builder.RegisterType<GDPRSdkEnableService>().As<IGDPRSdkEnableService>()
                .SingleInstance();
        }
    }
}
