/*
 * Builds the app's Autofac registrations. Load calls the private Register* helpers in a fixed
 * sequence, and each helper adds one group: caches, configurations, network and REST services,
 * controllers, mappers, trackers, settings, authentication and GDPR. Almost every registration
 * uses a lambda or reflection, so dependencies are resolved only when a service is first
 * requested. Because of that, a helper may depend on services that a later helper registers. Order
 * still matters where two registrations expose the same service, because a plain resolve returns
 * the last one. AppConstants.IsTALDAVEX is read while registering and while resolving, and it
 * switches the authentication controller, the image URL builder, the audience-measurement partner
 * and the metering variant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Autofac.Features.AttributeFilters;


using OBDEZA.MobileApps.NewsApp.Authentication;
using OBDEZA.MobileApps.NewsApp.Builders;
using OBDEZA.MobileApps.NewsApp.Cxense;
using OBDEZA.MobileApps.NewsApp.Helpers;
using OBDEZA.MobileApps.NewsApp.Helpers.UniversalLinking;
using OBDEZA.MobileApps.NewsApp.Mappers;
using OBDEZA.MobileApps.NewsApp.Mappers.Articles;
using OBDEZA.MobileApps.NewsApp.Mappers.Images;
using OBDEZA.MobileApps.NewsApp.Mappers.Poll;
using OBDEZA.MobileApps.NewsApp.Mappers.Tags;
using OBDEZA.MobileApps.NewsApp.Metering;
using OBDEZA.MobileApps.NewsApp.Models.ViewModels;
using OBDEZA.MobileApps.Utilities.Cdn;
using OBDEZA.MobileApps.NewsApp.Models.ApiModels;
using OBDEZA.MobileApps.NewsApp.Models.Widgets;
using OBDEZA.MobileApps.NewsApp.Navigation;
using OBDEZA.MobileApps.NewsApp.Personalised;
using OBDEZA.MobileApps.NewsApp.Screens.Controllers;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels;
using OBDEZA.MobileApps.NewsApp.Screens.ViewModels.Builders;
using OBDEZA.MobileApps.NewsApp.ViewModels;
using OBDEZA.MobileApps.NewsApp.MHViewModels;
using OBDEZA.MobileApps.NewsApp.Settings;
using OBDEZA.MobileApps.Services.Authentication;
using OBDEZA.MobileApps.Services.Configuration;
using OBDEZA.MobileApps.Services.Network;
using OBDEZA.MobileApps.Utilities;
using OBDEZA.MobileApps.Utilities.Configuration;
using OBDEZA.MobileApps.NewsApp.NewsAppPushNotifications;
using OBDEZA.MobileApps.Services.Network.Handlers;
using OBDEZA.MobileApps.Utilities.Helpers;
using OBDEZA.MobileApps.NewsApp.Screens.ReadLater;
using OBDEZA.MobileApps.NewsApp.PodcastService;
using OBDEZA.MobileApps.NewsApp.Caching;
using OBDEZA.MobileApps.NewsApp.Caching.Articles;
using OBDEZA.MobileApps.NewsApp.Managers;
using OBDEZA.MobileApps.NewsApp.Models.Configuration;
using OBDEZA.MobileApps.NewsApp.Tracking;
using OBDEZA.MobileApps.NewsApp.Models;
using OBDEZA.MobileApps.Components.Tracking;
using OBDEZA.MobileApps.Components.Tracking.Data.Content;
using OBDEZA.MobileApps.Components.Queueing;
using OBDEZA.MobileApps.Components.Tracking.UI;
using OBDEZA.MobileApps.Components.Tracking.Partners;
using OBDEZA.MobileApps.NewsApp.Config;
using OBDEZA.MobileApps.Services.Parsers;
using OBDEZA.MobileApps.NewsApp.Words;
using OBDEZA.MobileApps.Services.Models;
using OBDEZA.MobileApps.Services.Caching;
using OBDEZA.MobileApps.NewsApp.Polls;
using OBDEZA.MobileApps.Utilities.Interfaces;
using OBDEZA.MobileApps.Components.Authentication;
using OBDEZA.MobileApps.Components.Bridges;
using OBDEZA.MobileApps.Components.IDFA;
using Acr.UserDialogs;
using OBDEZA.MobileApps.Services.TripleA.Clients;
using OBDEZA.MobileApps.Services.TripleA.Services;
using Plugin.Settings.Abstractions;
using OBDEZA.MobileApps.NewsApp.Configuration;
using OBDEZA.MobileApps.NewsApp.Configs;
using OBDEZA.MobileApps.Components.Network;
using OBDEZA.MobileApps.Components.Settings;
using OBDEZA.MobileApps.Components.Versioning;
using OBDEZA.MobileApps.Components.UI.Dialogs;
using OBDEZA.MobileApps.Services.Configuration.Storage;
using Plugin.Settings;
using Polly;
using OBDEZA.MobileApps.Components.Notifications;
using OBDEZA.MobileApps.Services.Helpers;
using OBDEZA.MobileApps.Utilities.Models;
using OBDEZA.MobileApps.Components.Integrations.PushNotifications;
using OBDEZA.MobileApps.NewsApp.ReadLater;
using OBDEZA.MobileApps.Components.GDPR;
using OBDEZA.MobileApps.NewsApp.Parsers;
using OBDEZA.MobileApps.NewsApp.Campaigns;

namespace OBDEZA.MobileApps.NewsApp
{
	/// <summary>
	/// An Autofac module. Adding it to a ContainerBuilder makes Autofac call Load, which records
	/// registrations without creating most objects. Registrations without SingleInstance or
	/// InstancePerLifetimeScope use Autofac's default, so each resolve gets a new instance.
	/// </summary>
	public class RegistrationModule : Module
	{
		public bool IsRunningFromUITest { get; set; }
		/// <summary>
		/// Groups registrations by concern. The sequence is not a dependency order, because lambdas
		/// only run on resolve. It matters in two places: the TripleA controller must come after
		/// RegisterControllers so that it overrides the IAuthenticationController default, and
		/// repeated ITrackingPartner registrations keep their order for collection resolves.
		/// </summary>
		protected override void Load(ContainerBuilder builder)
		{
			base.Load(builder);

			// Scans this module's assembly and registers every concrete type whose full name,
			// namespace included, ends in "Data". Each is exposed as itself and as all its
			// interfaces, with a new instance per resolve. A type matched here that is also
			// registered below has two registrations, and the later one is the default.
			builder.RegisterAssemblyTypes(ThisAssembly).Where(t => t.FullName.EndsWith("Data"))
				.AsSelf()
				.AsImplementedInterfaces();

			RegisterCaching(builder);
			RegisterConfigurations(builder);
			RegisterNetworkComponents(builder);
			RegisterNavigationComponents(builder);

			RegisterBuilders(builder);
			RegisterParsers(builder);
			RegisterMappers(builder);
			RegisterControllers(builder);

			//Register Local VM's
			RegisterMHViewModels(builder);

			//Register other toolkit items.
			RegisterHelpers(builder);
			RegisterTracking(builder);
			RegisterSettingComponents(builder);
			RegisterPushNotification(builder);
			RegisterAuthentication(builder);

			// Only the TALDAVEX brand uses TripleA sign-in. Other brands keep the
			// NewsAppAuthenticationController registered in RegisterControllers.
			if(AppConstants.IsTALDAVEX)
			{
				RegisterTripleAAuthentication(builder);
			}
			RegisterUserPropertiesAndCampaigns(builder);

			RegisterAdComponents(builder);
			RegisterUniversalLinking(builder);

			RegisterGdprServices(builder);

			// One shared bundle of reachability, app config and UI-thread dispatch. Almost every
			// container controller below receives this same instance as its second constructor
			// argument.
			builder.Register(c => new ContainerAggregateService(c.Resolve<IReachable>(), c.Resolve<IAppConfig>(), c.Resolve<IDispatchOnUIThread>()))
			       .As<IContainerAggregateService>().SingleInstance();

			builder.Register(c => new ApplicationSettings())
				.As<IApplicationSettings>()
				.SingleInstance();

			// IRest<VersionUpdateInfo> has no dedicated registration in this module, so it comes
			// from the open generic RestService<> registered in RegisterNetworkComponents.
			builder.Register(c => new VersionInfoService(c.Resolve<IRest<VersionUpdateInfo>>(), c.Resolve<IAppConfig>(), c.Resolve<IVersionInfoSetting>(), c.Resolve<IConnectivity>(), c.Resolve<IDeviceInformation>()))
				.As<IVersionInfoService>()
				.SingleInstance();

			// The file system type is qualified with the Utilities.Interfaces namespace, so this
			// lambda resolves that specific IFileSystem service.
			builder.Register(c => new LocalBrooklynAssets(c.Resolve<Utilities.Interfaces.IFileSystem>(), c.Resolve<IRest<string>>()))
				.As<ILocalBrooklynAssets>()
				.SingleInstance();

			// Singleton, so the ICxenseConfiguration, authentication service and GDPR contract
			// service resolved here stay fixed for the app's lifetime.
			builder.Register(c => new CxenseService(
				c.Resolve<ICxenseConfiguration>(),
				c.Resolve<IDeviceInformation>(),
				c.Resolve<IAuthenticationService>(),
				c.Resolve<ISettingsStorage>(),
				c.Resolve<IRest<String>>(),
				c.Resolve<IGDPRUserContractService>(),
				c.Resolve<IIDFAService>()
			)).As<Cxense.Interface.ICxenseService>().SingleInstance();
		}

		/// <summary>
		/// The ad splash configuration has no dependencies and is kept as one instance for the
		/// container's lifetime.
		/// </summary>
		private void RegisterAdComponents(ContainerBuilder builder)
		{
			builder.Register(c => new Models.Configs.AdSplashConfiguration())
				   .As<IAdSplashConfiguration>()
				   .SingleInstance();
		}


		/// <summary>
		/// Most configurations here have parameterless constructors and are singletons, so every
		/// consumer shares one object. The exceptions are PackageConfiguration, which is rebuilt on
		/// every resolve, and the walkthrough and briefing configurations at the end, which are
		/// created once per lifetime scope.
		/// </summary>
		private void RegisterConfigurations(ContainerBuilder builder)
		{
			// No SingleInstance here, unlike its neighbours, so each resolve of
			// IPackageConfiguration constructs a fresh PackageConfiguration.
			builder.Register(c => new Models.Configs.PackageConfiguration())
				   .As<OBDEZA.MobileApps.Utilities.Configuration.IPackageConfiguration>();

			builder.Register(c => new Models.Configs.AppConfig())
				   .As<OBDEZA.MobileApps.Utilities.Configuration.IAppConfig>().SingleInstance();

			// BrandConfig is built from ISettingsService, so it must not be resolved before the
			// settings service can be constructed. As a singleton it keeps the settings service it
			// got first.
			builder.Register(c => new Configuration.BrandConfig(c.Resolve<ISettingsService>()))
			       .As<OBDEZA.MobileApps.Utilities.Configuration.IBrandConfig>().SingleInstance();


			builder.Register(c => new RegionSectionConfiguration())
				   .As<IRegionSectionConfiguration>().SingleInstance();

			builder.Register(c => new MySelectionSectionConfiguration())
				   .As<IMySelectionSectionConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.AuthenticationConfiguration())
				   .As<OBDEZA.MobileApps.Utilities.Configuration.IAuthenticationConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.TripleAConfig())
				.As<Utilities.Configuration.ITripleAConfig>().SingleInstance();

			builder.Register(c => new Models.Configs.MenuConfiguration())
				   .As<IMenuConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.TrendingConfiguration())
				   .As<ITrendingConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.PageOverviewConfiguration())
				   .As<IPageOverviewConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.MyNewsSelectionConfiguration())
				   .As<IMyNewsSelectionConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.ArticleDetailConfiguration())
				   .As<IArticleDetailConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.Bel20LayoutConfiguration())
				   .As<IBel20LayoutConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.TagOverviewLayoutConfiguration())
				   .As<ITagOverviewLayoutConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.CountViewConfiguration())
				   .As<ICountViewConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.PhotoVideoConfiguration())
				   .As<IPhotoVideoConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.CitiesViewConfiguration())
				   .As<ICitiesViewConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.PacoConfiguration())
				   .As<IPacoConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.BaseViewConfiguration())
				   .As<IBaseViewConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.VersionUpdateConfiguration())
				   .As<IVersionUpdateConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.MyNewsEditionConfiguration())
				   .As<IMyNewsEditionConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.WidgetConfiguration())
				   .As<IWidgetConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.PollConfiguration())
				   .As<IPollConfiguration>().SingleInstance();

			// Resolves configurations that are registered further down, including
			// ICxenseConfiguration. This works because the lambda runs only when the blacklist is
			// first resolved.
			builder.Register(c => new HttpRequestTrackerUrlBlacklist(c.Resolve<IAuthenticationConfiguration>(), c.Resolve<IAppConfig>(), c.Resolve<ICxenseConfiguration>()))
				   .As<Services.Network.IHttpRequestTrackerUrlBlacklist>().SingleInstance();

			builder.Register(c => new Models.Configs.CxenseConfiguration())
				   .As<ICxenseConfiguration>()
				   .SingleInstance();

			builder.Register(c => new Models.Configs.ArticleTeaserConfiguration())
				   .As<Models.Configuration.ArticleTeaser.IArticleTeaserConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.PersonalisedNewsConfiguration())
				   .As<OBDEZA.MobileApps.NewsApp.Models.Configuration.IPersonalisedNewsConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configs.PartnerContentConfiguration())
				   .As<Models.Configuration.IPartnerContentConfiguration>().SingleInstance();

			builder.Register(c => new Models.Configuration.AppCenterConfiguration())
				   .As<Models.Configuration.IAppCenterConfiguration>().SingleInstance();

			// No As<> call, so Autofac takes the service type from the lambda's return type. The
			// cast therefore registers the object as IToastConfig only, not as its concrete
			// ToastConfig type.
			builder.Register(c => new Models.Configs.ToastConfig() as IToastConfig).SingleInstance();

			builder.Register(c => new Models.Configs.PorousConfiguration())
				   .As<OBDEZA.MobileApps.NewsApp.Models.Configuration.IPorousConfiguration>().SingleInstance();


			// Needs ISettingsStorage, which is registered later in RegisterSettingComponents. That
			// works because the lambda runs on resolve, not here.
			builder.Register(c => new Configs.PushNotificationConfig(c.Resolve<ISettingsStorage>()))
				  .As<IPushNotificationConfig>().SingleInstance();

			// InstancePerLifetimeScope gives one instance per scope, so a child scope gets its own
			// walkthrough configuration while root-level resolves share one.
			builder.Register(c => new Models.Configs.WalkthroughConfiguration()).As<IWalkthroughConfiguration>().InstancePerLifetimeScope();
			builder.Register(c => new Models.Configs.BriefingConfiguration()).As<IBriefingConfiguration>().InstancePerLifetimeScope();
		}

		/// <summary>
		/// Registers the screen controllers, which fetch data through cached REST services and map
		/// it to view models. Controllers marked SingleInstance keep their state across screens.
		/// The others are rebuilt on each resolve, and a singleton that resolves one of them keeps
		/// the copy it received.
		/// </summary>
		private void RegisterControllers(ContainerBuilder builder)
		{
			// A singleton, so every pager shares one mapper, one count-view configuration and one
			// navigation service instance.
			builder.Register(c => new ArticleDetailPagerController(
				                 c.Resolve<IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel>>(),
				                 c.Resolve<ICountViewConfiguration>(),
				                 c.Resolve<ISharedNavigationService>()))
			       .AsSelf().SingleInstance();

			// No As<> or AsSelf call, so Autofac registers the object under its concrete type,
			// with a new instance per resolve. It takes IAuthenticationController, which for
			// TALDAVEX resolves to TripleAAuthenticationController because that registration comes
			// later. It also takes IMeteringService, which the factory in
			// RegisterNetworkComponents picks on each resolve.
			builder.Register(c => new ArticleDetailContainerController(c.Resolve<ICachedRestService<Article>>(),
			                                                           c.Resolve<IAuthenticationController>(),
			                                                           c.Resolve<IContainerAggregateService>(),
			                                                           c.Resolve<IAuthenticationConfiguration>(),
			                                                           c.Resolve<IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel>>(),
			                                                           c.Resolve<IViewModelMapper<Article, ArticleDetailViewModel>>(),
			                                                           c.Resolve<IAppConfig>(), c.Resolve<IMeteringService>()));

			builder.Register(c => new ArticleListContainerController(c.Resolve<ICachedRestService<SectionOverview>>(),
			                                                         c.Resolve<IContainerAggregateService>(),
			                                                         c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>(),
			                                                         c.Resolve<IViewModelMapper<Metadata, Screens.ViewModels.PageOverview.MetadataViewModel>>()));

			builder.Register(c => new MenuContainerController(c.Resolve<ICachedRestService<MenuCollection>>(),
			                                                  c.Resolve<IContainerAggregateService>(),
			                                                  c.Resolve<IBrandConfig>()
			        ))
			       .AsSelf().SingleInstance();

			builder.Register(c => new TagArticlesOverviewContainerController(c.Resolve<ICachedRestService<ArticleOverview>>(),
			                                                                 c.Resolve<IContainerAggregateService>(),
			                                                                 c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>(),
			                                                                 c.Resolve<IViewModelMapper<Metadata, Screens.ViewModels.PageOverview.MetadataViewModel>>())).AsSelf();

			builder.Register(c => new TrendingArticlesContainerController(c.Resolve<ICachedRestService<ArticleOverview>>(),
			                                                              c.Resolve<IContainerAggregateService>(),
			                                                              c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>()))
			       .AsSelf().SingleInstance();

			builder.Register(c => new HighlightsContainerController(c.Resolve<ICachedRestService<ArticleOverview>>(),
																	c.Resolve<IContainerAggregateService>(),
																	c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>()))
				   .AsSelf().SingleInstance();

			builder.Register(c => new SearchOverviewContainerController(c.Resolve<ICachedRestService<SearchResult>>(),
			                                                            c.Resolve<IContainerAggregateService>(),
			                                                            c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>(),
			                                                            c.Resolve<IViewModelMapper<Tag, TagViewModel>>()))
			       .AsSelf();

			// The NamedParameter is passed to the resolve of the open generic CachedRestService<>.
			// Autofac uses it only when the chosen constructor has a parameter named
			// secondsToCache, and then that parameter gets 60. The other controllers resolve their
			// cached services without it.
			builder.Register(c => new ChannelOverviewContainerController(
				                 c.Resolve<ICachedRestService<PageOverview>>(new NamedParameter("secondsToCache", 60)),
				                 c.Resolve<IContainerAggregateService>(),
				                 c.Resolve<IViewModelMapper<List<Widget>, List<WidgetViewModel>>>(),
				                 c.Resolve<IViewModelMapper<Metadata, Screens.ViewModels.PageOverview.MetadataViewModel>>(),
				                 c.Resolve<ISettingsService>()))
				.AsSelf();

			builder.Register(c => new CityContainerController(c.Resolve<ICachedRestService<CityList>>(),
															c.Resolve<IContainerAggregateService>(),
															c.Resolve<IApplicationSettings>(),
															c.Resolve<IRegionSectionConfiguration>()))
				.AsSelf().SingleInstance();

			builder.Register(c => new ArticleListLoadMoreContainerController(
				                 c.Resolve<ICachedRestService<ArticleOverview>>(),
				                 c.Resolve<IContainerAggregateService>(),
				                 c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>()
			                 )).AsSelf();

			// Registered under its concrete type only, with a new instance per resolve, like
			// ArticleDetailContainerController above.
			builder.Register(c => new MySelectionLoadMoreContainerController(c.Resolve<ICachedRestService<ArticleOverview>>(),
											 c.Resolve<IContainerAggregateService>(),
											 c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>(),
											 c.Resolve<IMyNewsSelectionSettings>()
											));

			builder.Register(c => new ExtraPageOverviewContainerController(c.Resolve<ICachedRestService<PageOverview>>(),
				c.Resolve<IContainerAggregateService>(),
				c.Resolve<IViewModelMapper<List<Widget>, List<WidgetViewModel>>>(),
				c.Resolve<IViewModelMapper<Metadata, Screens.ViewModels.PageOverview.MetadataViewModel>>(),
				c.Resolve<ISettingsService>()))
			.AsSelf();

			builder.Register(c => new TagSearchOverviewContainerController(c.Resolve<ICachedRestService<SearchResult>>(),
																		   c.Resolve<IContainerAggregateService>(),
																		   c.Resolve<IViewModelMapper<Tag, TagViewModel>>())).AsSelf().SingleInstance();

			builder.Register(c => new TagSelectionOverviewContainerController(c.Resolve<ICachedRestService<TagSelectionOverview>>(),
																			  c.Resolve<IContainerAggregateService>(),
																			  c.Resolve<IViewModelMapper<TagSelection, TagSelectionViewModel>>())).AsSelf().SingleInstance();

			// Unlike its siblings, this controller takes IRest<ArticleOverview> rather than a
			// cached service. In this module that service is also exposed by the
			// ArticleOverviewService registration in RegisterNetworkComponents.
			builder.Register(c => new MySelectionOverviewContainerController(c.Resolve<IRest<ArticleOverview>>(),
																			 c.Resolve<IContainerAggregateService>(),
																			 c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>(),
																			 c.Resolve<IMyNewsSelectionSettings>())).AsSelf().SingleInstance();


			// Becomes the IAuthenticationController default for brands other than TALDAVEX.
			// ReadLaterManager and TagManager both depend on IAuthenticationController, so taking
			// them as Lazy<> delays their construction until first use. Without Lazy, resolving
			// either side would loop back to the other, and Autofac would report a circular
			// dependency. The memory cache comes from the keyed registration in RegisterCaching.
			builder.Register(c => new NewsAppAuthenticationController(c.Resolve<IAuthenticationService>(),
			                                                          c.Resolve<IUserAccountCookieExpirationValidation>(),
			                                                          c.Resolve<IDeviceInformation>(),
			                                                          c.Resolve<IBrandConfig>(),
			                                                          c.Resolve<IAppConfig>(),
			                                                          c.Resolve<IDataLayerFactory>(),
			                                                          c.Resolve<INewsAppPushNotificationService>(),
			                                                          c.Resolve<ISettingsService>(),
			                                                          c.Resolve<Lazy<IReadLaterManager>>(),
			                                                          c.Resolve<Lazy<ITagManager>>(),
			                                                          c.ResolveKeyed<ICache>(CacheType.Memory),
			                                                          c.Resolve<IGDPRUserContractService>()))
			       .As<IAuthenticationController>()
			       .SingleInstance();

			builder.Register(c => new EditionsContainerController(c.Resolve<IApplicationSettings>(), c.Resolve<IAppConfig>()))
			       .AsSelf()
			       .SingleInstance();

			builder.Register(c => new BriefingContainerController(c.Resolve<ICachedRestService<Models.ApiModels.Briefing.BriefingCollection>>(),
																 c.Resolve<IContainerAggregateService>(),
																 c.Resolve<ISettingsStorage>())).AsSelf().SingleInstance();


			builder.Register(c => new ThemesSearchOverviewContainerController(c.Resolve<ICachedRestService<ThemeSearchResult>>(),
																			  c.Resolve<IContainerAggregateService>()
			)).AsSelf().SingleInstance();

			// Resolves IAuthenticationController when the singleton is first built, so it keeps
			// whichever controller is the default at that moment: TripleA for TALDAVEX, NewsApp
			// for other brands.
			builder.Register(c =>
				new PersonalisedContentContainerController(
					c.Resolve<ICachedRestService<Models.Widgets.PersonalisedWidget.PersonalisedArticleListWidget>>(),
					c.Resolve<IContainerAggregateService>(),
					c.Resolve<IViewModelMapper<Models.Widgets.PersonalisedWidget.PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel>>(),
					c.Resolve<IAuthenticationController>()
				)).AsSelf().SingleInstance();

			// Built by reflection, so Autofac picks the constructor. Any constructor parameter
			// typed ICache receives the memory cache, because this module registers ICache only
			// under CacheType keys and a plain ICache resolve would not find it.
			builder.RegisterType<OverviewPageContainerController>()
				   .AsSelf()
				   .WithParameter((info, context) => info.ParameterType == typeof(ICache),
					   (info, context) => context.ResolveKeyed<ICache>(CacheType.Memory));

			builder.Register(
					c =>
					new ReadLaterContainerController(
						c.Resolve<IContainerAggregateService>(),
						c.Resolve<IViewModelMapper<OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget.ReadLaterWidget,
							ReadLaterWidgetViewModel>>(),
						c.Resolve<ICachedRestService<OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget.ReadLaterModel>>()))
				.AsSelf().SingleInstance();

			builder.Register(
				c =>
				new ReadLaterArticleIdListContainerController(
					c.Resolve<IContainerAggregateService>(),
					c.Resolve<IViewModelMapper<OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget.ReadLaterArticleIdListModel, ReadLaterArticleIdListViewModel>>(),
					c.Resolve<ICachedRestService<OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget.ReadLaterArticleIdListModel>>()))
				.AsSelf().SingleInstance();

			builder.Register(
				c =>
				new ParticlesContainerController(
					c.Resolve<IContainerAggregateService>(),
					c.Resolve<ICachedRestService<ParticlesArticleListModel>>(),
					c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>(),
					c.Resolve<IDeviceInformation>()
				))
					.AsSelf()
					.SingleInstance();
		}


		/// <summary>
		/// Built by reflection with a new instance per resolve. Each view model is available as its
		/// own type and as every interface it implements.
		/// </summary>
		private void RegisterMHViewModels(ContainerBuilder builder)
		{
			builder.RegisterType<PersonalisedParticlesConfigMHViewModel>().AsImplementedInterfaces().AsSelf();
			builder.RegisterType<PersonalisedParticlesOnboardingMHViewModel>().AsImplementedInterfaces().AsSelf();
			builder.RegisterType<WhoAmiViewModel>().AsImplementedInterfaces().AsSelf();
		}

		/// <summary>
		/// Neither builder is a singleton, so each resolve constructs a new builder with freshly
		/// resolved dependencies.
		/// </summary>
		private void RegisterBuilders(ContainerBuilder builder)
		{
			builder.Register(
					c => new LoginViewModelBuilder(c.Resolve<IAuthenticationController>()))
				.As<IViewModelBuilder<LoginViewModel>>();
			builder.Register(
					c => new ArticleDetailVideoHtmlBuilder(c.Resolve<IFileManager>(), c.Resolve<ISettingsService>(), c.Resolve<IAppConfig>()))
				.As<IArticleDetailVideoHtmlBuilder>();
		}

		private void RegisterNavigationComponents(ContainerBuilder builder)
		{
			builder.Register(c => new NavigationCoordinator())
				.As<INavigationCoordinator>().SingleInstance();
		}

		/// <summary>
		/// Open generic registrations cover every closed IRest&lt;T&gt; and
		/// ICachedRestService&lt;T&gt; that has no dedicated registration. For example,
		/// ICachedRestService&lt;MenuCollection&gt; is built as
		/// CachedRestService&lt;MenuCollection&gt;, with a new instance per resolve.
		/// </summary>
		private void RegisterNetworkComponents(ContainerBuilder builder)
		{
			builder.RegisterGeneric(typeof(CachedRestService<>)).As(typeof(ICachedRestService<>));
			builder.RegisterGeneric(typeof(RestService<>)).As(typeof(IRest<>));
			builder.RegisterType<RestService>().As<IRest>();
			builder.RegisterType<RequestUrlBuilder>().As<IRequestUrlBuilder>();
			builder.RegisterGeneric(typeof(DatalayerSerializer<>)).As(typeof(IDatalayerSerializer<>));
			builder.RegisterType<RequestBuilder>();

			// ArticleOverviewService answers both the plain and the cached ArticleOverview
			// interfaces. Within a lifetime scope, both return the same instance.
			builder.RegisterType<ArticleOverviewService>().As<IRest<ArticleOverview>>()
			       .As<ICachedRestService<ArticleOverview>>().InstancePerLifetimeScope();
			builder.RegisterType<PageOverviewService>().As<ICachedRestService<PageOverview>>().InstancePerLifetimeScope();
			builder.Register(c => new Connectivity(c.Resolve<IAppConfig>())).As<IConnectivity>()

			       .SingleInstance();

			// Reachable is a singleton, so it receives one ActionQueueHandler when it is first
			// built. Any other resolve of IActionQueueHandler<ActionTask> gets its own new
			// handler, because that registration has no SingleInstance.
			builder.Register(c => new Reachable(c.Resolve<IActionQueueHandler<ActionTask>>())).As<IReachable>().SingleInstance();
			builder.Register(c => new ActionQueueHandler(c.Resolve<IDispatchOnUIThread>()))
				   .As<IActionQueueHandler<ActionTask>>();
			builder.Register(c => new JournalManager()).As<IJournalManager>().SingleInstance();

			builder.Register(c => new NavigationApiService(c.Resolve<IAppConfig>(), c.Resolve<ICachedRestService<HyperlinkTypeInformation>>())).As<INavigationApiService>();
			builder.Register(
					c => new HttpClientFactory(c.Resolve<IAppConfig>(), c.Resolve<IMessageHandlerFactory>()))
				.As<IHttpClientFactory>().SingleInstance();

			// The tracker takes the singleton URL blacklist registered in RegisterConfigurations,
			// so both are created together on the tracker's first resolve.
			builder.Register(
					c =>
					new HttpRequestTracker(c.Resolve<IDispatchOnUIThread>(), c.Resolve<IConnectivity>(), c.Resolve<IHttpRequestTrackerUrlBlacklist>()))
				.As<IHttpRequestTracker>().SingleInstance();

			//Polls
			builder.Register(
					c =>
					new PollService(c.Resolve<IRest<PollResults>>(), c.Resolve<ICachedRestService<PollResults>>(),
						c.Resolve<IAppConfig>(), c.Resolve<ISettingsStorage>(), c.Resolve<IJsonParser>()))
				.As<IPollService>().SingleInstance();

			// Not a singleton. TagManager, a singleton, keeps the instance it receives when it is
			// first built.
			builder.Register(c => new PersonalisedService(c.Resolve<IAppConfig>(), c.Resolve<IRest<Models.Widgets.PersonalisedWidget.PersonalisedArticleListWidget>>(),
					c.Resolve<IViewModelMapper<Models.Widgets.PersonalisedWidget.PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel>>(), c.Resolve<IRest<string>>(), c.Resolve<IRest<PersonalisedDataResponse>>()))
				.As<IPersonalisedService>();

			builder.Register(c => new NewsAppPushNotificationService(c.Resolve<IAppConfig>(), c.Resolve<ISettingsStorage>(), c.Resolve<IRest<string>>()))
				  .As<INewsAppPushNotificationService>();

			// The metering variants are registered under their concrete types so that the
			// IMeteringService factory below can resolve the one it picks. Each resolve creates a
			// new instance of the chosen variant.
			builder.RegisterType<AlwaysOpenMeteringService>().AsSelf();
			builder.RegisterType<AlwaysClosedMeteringService>().AsSelf();
			builder.RegisterType<AlwaysRequiresConfirmationMeteringService>().AsSelf();
			builder.RegisterType<MeteringService>().AsSelf();
			builder.RegisterType<MeteringServiceV2>().AsSelf();

			// This factory has no SingleInstance, so the brand and feature flags are read again on
			// every resolve, and each consumer may get a different variant if flags change.
			// Choices: TALDAVEX always gets AlwaysClosed. Otherwise, with metering on and consent
			// manager v2 on it gets MeteringServiceV2, with metering on and v2 off it gets
			// MeteringService, and with metering off it gets AlwaysOpen.
			builder.Register<IMeteringService>(c =>
			{
				// The brand check comes before the feature flags, so the TALDAVEX brand gets the
				// closed variant whatever the flags say.
				if (AppConstants.IsTALDAVEX)
					return c.Resolve<AlwaysClosedMeteringService>();

				// Resolved only after the brand check, so TALDAVEX never touches the settings
				// service here.
				var settingsService = c.Resolve<ISettingsService>();

				// Example: with FFMeteringEnabled on and FFMeteringConsentManagerv2 off, the inner
				// check fails and MeteringService is returned. The v2 flag is read only when
				// metering is enabled.
				if (settingsService.GetFeature(FeatureIdentifier.FFMeteringEnabled))
				{
					// experiment -> new metering or existing metering

					if (settingsService.GetFeature(FeatureIdentifier.FFMeteringConsentManagerv2))
					{
						return c.Resolve<MeteringServiceV2>();
					}

					return c.Resolve<MeteringService>();

				}

				return c.Resolve<AlwaysOpenMeteringService>();
			});
		}

		/// <summary>
		/// Every mapper is a singleton, so one instance serves every controller. Several mappers
		/// receive other mappers as constructor arguments. Examples are the article overview
		/// mapper, which takes the image mapper, and the breaking widget mapper, which takes the
		/// article overview mapper. Both sides of each such pair are singletons, so the dependency
		/// is resolved once.
		/// </summary>
		private void RegisterMappers(ContainerBuilder builder)
		{
			builder.Register(c => new ArticleOverviewItemViewModelMapper(c.Resolve<IViewModelMapper<Image, ImageViewModel>>()))
				   .As<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>().SingleInstance();

			builder.Register(c => new ImageViewModelMapper()).As<IViewModelMapper<Image, ImageViewModel>>().SingleInstance();

			builder.Register(c => new ArticleDetailViewModelFromOverviewItemViewModelMapper())
				   .As<IViewModelMapper<ArticleOverviewItemViewModel, ArticleDetailViewModel>>().SingleInstance();

			builder.RegisterType<ArticleDetailViewModelMapper>().As<IViewModelMapper<Article, ArticleDetailViewModel>>()
			       .SingleInstance();

			builder.RegisterType<HtmlWidgetViewModelMapper>().As<IViewModelMapper<HtmlWidget, HtmlWidgetViewModel>>()
			       .SingleInstance();

			builder.RegisterType<UrlWidgetViewModelMapper>().As<IViewModelMapper<UrlWidget, UrlWidgetViewModel>>()
				  .SingleInstance();

			builder.RegisterType<ArticleListWidgetViewModelMapper>()
					.As<IViewModelMapper<Widgets.ArticleListWidget, ArticleListWidgetViewModel>>().SingleInstance();

			builder.Register(c => new LiveSportsAnnouncementWidgetViewModelMapper())
				   .As<IViewModelMapper<LiveSportsAnnouncementWidget, LiveSportsAnnouncementWidgetViewModel>>().SingleInstance();

			builder.Register(c => new AdWidgetViewModelMapper())
				   .As<IViewModelMapper<AdWidget, AdWidgetViewModel>>().SingleInstance();

			builder.Register(c => new Mappers.Widgets.BreakingWidgetViewModelMapper(c.Resolve<IViewModelMapper<ArticleOverviewItem, ArticleOverviewItemViewModel>>()))
				   .As<IViewModelMapper<BreakingWidget, BreakingWidgetViewModel>>()
				   .SingleInstance();

			builder.Register(c => new Bel20WidgetViewModelMapper())
				   .As<IViewModelMapper<Bel20Widget, Bel20WidgetViewModel>>().SingleInstance();

			builder.Register(c => new PollWidgetViewModelMapper(c.Resolve<IViewModelMapper<Answer, AnswerViewModel>>())).As<IViewModelMapper<PollWidget, PollWidgetViewModel>>()
				   .SingleInstance();

			builder.Register(c => new AnswerViewModelMapper()).As<IViewModelMapper<Answer, AnswerViewModel>>()
				   .SingleInstance();

			builder.RegisterType<MessagentContentRendererWidgetViewModelMapper>()
				   .As<IViewModelMapper<MessagentContentRendererWidget, MessagentContentRendererWidgetViewModel>>().SingleInstance();

			// The list mapper is the one the channel overview and extra page controllers use to
			// turn a page's List<Widget> into view models.
			builder.RegisterType<WidgetViewModelMapper>()
				   .As<IViewModelMapper<List<Widget>, List<WidgetViewModel>>>().SingleInstance();

			builder.Register(c => new TagViewModelMapper())
				.As<IViewModelMapper<Tag, TagViewModel>>().SingleInstance();

			builder.Register(c => new TagSelectionViewModelMapper(c.Resolve<IViewModelMapper<Tag, TagViewModel>>()))
				.As<IViewModelMapper<TagSelection, TagSelectionViewModel>>().SingleInstance();

			builder.Register(c => new Mappers.Metadata.MetadataViewModelMapper())
				.As<IViewModelMapper<Metadata, OBDEZA.MobileApps.NewsApp.Screens.ViewModels.PageOverview.MetadataViewModel>>().SingleInstance();

			builder.Register(c => new ArticleListWidgetStyleConfigurationViewModelMapper(c.Resolve<IPageOverviewConfiguration>(),
				c.Resolve<ICountViewConfiguration>()))
				.As<IViewModelMapper<ArticleListWidgetStyleConfiguration, ArticleListWidgetStyleConfigurationViewModel>>().SingleInstance();

			builder.Register(c => new BannerWidgetViewModelMapper())
				.As<IViewModelMapper<BannerWidget, BannerWidgetViewModel>>().SingleInstance();

			builder.Register(c => new ProfileWidgetMapper())
				.As<IViewModelMapper<Widgets.ProfileWidget, ProfileWidgetViewModel>>().SingleInstance();

			// Shared with PersonalisedService and PersonalisedContentContainerController, which
			// both resolve this mapper interface.
			builder.RegisterType<PersonalisedWidgetViewModelMapper>().As<IViewModelMapper<Models.Widgets.PersonalisedWidget.PersonalisedArticleListWidget, PersonalisedArticleListWidgetViewModel>>().SingleInstance();

			builder.RegisterType<RssWidgetMapper>()
				   .As<IViewModelMapper<Widgets.RssWidget, Screens.ViewModels.RssWidgetViewModel>>()
				   .SingleInstance();

			builder.RegisterType<ReadLaterWidgetViewModelMapper>()
				  .As<IViewModelMapper<OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget.ReadLaterWidget, ReadLaterWidgetViewModel>>()
				  .SingleInstance();

			builder.RegisterType<ReadLaterArticleIdListViewModelMapper>()
				  .As<IViewModelMapper<OBDEZA.MobileApps.NewsApp.Widgets.ReadLaterWidget.ReadLaterArticleIdListModel, ReadLaterArticleIdListViewModel>>()
				  .SingleInstance();

			builder.RegisterType<EmptyStateWidgetMapper>()
					.As<IViewModelMapper<EmptyState, EmptyStateViewModel>>().SingleInstance();

			builder.RegisterType<ParticlesWidgetMapper>()
					.As<IViewModelMapper<Widgets.ParticlesWidget, ParticlesWidgetViewModel>>()
					.SingleInstance();
		}

		/// <summary>
		/// JSON parsing, internal hyperlink handling and extra-page URL parsing are each shared
		/// singletons.
		/// </summary>
		private void RegisterParsers(ContainerBuilder builder)
		{
			builder.Register(c => new DefaultJsonParser())
				.As<IJsonParser>()
				.SingleInstance();

			builder.Register(c => new InternalHyperlinkHandler(c.Resolve<IAppConfig>()))
				.As<IHyperlinkHandler>()
				.SingleInstance();

			builder.Register(c => new ExtraPageUrlParser()).As<IExtraPageUrlParser>().SingleInstance();
		}

		private void RegisterPushNotification(ContainerBuilder builder)
		{
			// Not a singleton, so each resolve builds a parser with the app configuration that is
			// current at that moment.
			builder.Register(c => new DeeplinkParser(c.Resolve<IAppConfig>())).As<IDeeplinkParser>();
		}

		private void RegisterHelpers(ContainerBuilder builder)
		{
			// Helpers that combine controllers, caches and authentication into app-level managers.
			// Both managers are singletons, so the dependencies they resolve on first use stay
			// fixed for the container's lifetime.
			builder.Register(c => new MHFileManager(c.Resolve<IFileReader>())).As<IFileManager>()
			       .SingleInstance();

			// The image URL builder depends on the brand. TALDAVEX uses a fixed Thumbor endpoint
			// with a signing value, and other brands use the ImageResizing builder.
			if (AppConstants.IsTALDAVEX)
			{
				// Unlike the lambda registrations, this builder object is created here during
				// Load, with fixed constructor arguments, and the same object is returned for
				// every resolve.
				builder.RegisterInstance<ICdnUrlBuilder>(new CdnThumborUrlBuilder("https://imgserv.example/v1/", "THUMBOR_SECURITY_KEY_PLACEHOLDER")).SingleInstance();
			}
			else
			{
				builder.RegisterType<CdnImageResizingNetUrlBuilder>().As<ICdnUrlBuilder>().SingleInstance();
			}

			// ReadLaterManager uses the persistent cache, so its data goes through the same cache
			// instance that IPersistentCache returns. As a singleton, it keeps the one
			// ArticleDetailContainerController it resolves first, even though that controller is
			// registered per resolve. IEventTracker is also resolved once here.
			builder.Register(
					c =>
					new ReadLaterManager(
						c.ResolveKeyed<ICache>(CacheType.Persistent),
						c.Resolve<ReadLaterContainerController>(),
				        c.Resolve<ArticleDetailContainerController>(),
				        c.Resolve<ReadLaterArticleIdListContainerController>(),
						c.Resolve<IAuthenticationController>(),
						c.Resolve<IEventTracker>(),
						c.Resolve<NewsAppEventDataLayerFactory>()
						)).As<IReadLaterManager>()
				.SingleInstance();

			// Receives the same memory cache object as NewsAppAuthenticationController and
			// OverviewPageContainerController, because the keyed cache registration is a
			// singleton.
			builder.Register(
					c =>
					new TagManager(
						c.ResolveKeyed<ICache>(CacheType.Memory),
						c.Resolve<IPersonalisedService>(),
						c.Resolve<IAuthenticationController>(),
						c.Resolve<IMyNewsSelectionSettings>(),
						c.Resolve<ITagOverviewLayoutConfiguration>()
					))
						.As<ITagManager>()
						.SingleInstance();

			// A single translation service is shared by all consumers.
			builder.RegisterType<Words.Translate>().As<Words.ITranslate>().SingleInstance();
		}

		/// <summary>
		/// Each cache is one registration exposed under two services. IPersistentCache and
		/// ResolveKeyed&lt;ICache&gt;(CacheType.Persistent) therefore return the same singleton,
		/// and the same applies to the memory cache.
		/// </summary>
		private void RegisterCaching(ContainerBuilder builder)
		{
			builder.Register(c => new PersistentAkavacheCache(c.Resolve<IAppConfig>(), c.Resolve<IFileSystem>())).As<IPersistentCache>().Keyed<ICache>(CacheType.Persistent).SingleInstance();
			builder.Register(c => new MemoryAkavacheCache(c.Resolve<IAppConfig>())).As<IMemoryCache>().Keyed<ICache>(CacheType.Memory).SingleInstance();
		}

		/// <summary>
		/// Strategies are keyed by link type, so the handler can pick one per UniversalLinkType.
		/// All are built by reflection with a new instance per resolve.
		/// </summary>
		private void RegisterUniversalLinking(ContainerBuilder builder)
		{
			// The same strategy type is registered twice. The SsoDeeplink key builds it with
			// translateDeeplink set to true, and the SsoDeeplinkSignin key builds it with false.
			builder.RegisterType<SsoUniversalLinkHandlerStrategy>()
				   .WithParameter("translateDeeplink", true)
				   .Keyed<IUniversalLinkHandlerStrategy>(UniversalLinkType.SsoDeeplink);

			builder.RegisterType<SsoUniversalLinkHandlerStrategy>()
				   .WithParameter("translateDeeplink", false)
				   .Keyed<IUniversalLinkHandlerStrategy>(UniversalLinkType.SsoDeeplinkSignin);

			builder.RegisterType<DefaultUniversalLinkHandlerStrategy>()
				   .Keyed<IUniversalLinkHandlerStrategy>(UniversalLinkType.Default);

			builder.RegisterType<NewsLetterLinkHandlerStrategy>()
			       .Keyed<IUniversalLinkHandlerStrategy>(UniversalLinkType.NewsLetterDeeplink);

			builder.RegisterType<InteractiveUniversalLinkHandlerStrategy>()
				   .Keyed<IUniversalLinkHandlerStrategy>(UniversalLinkType.InteractiveDeeplink);

			// Keyed registrations are not returned by unkeyed resolves. This second registration
			// of the default strategy is therefore what a plain IUniversalLinkHandlerStrategy
			// resolve gets.
			builder.RegisterType<DefaultUniversalLinkHandlerStrategy>()
			       .As<IUniversalLinkHandlerStrategy>();

			builder.RegisterType<UniversalLinkHandler>()
				   .As<IUniversalLinkHandler>();

			builder.RegisterType<MessagentUriDecoder>()
			       .AsSelf();
		}

		/// <summary>
		/// ITrackingPartner is registered several times here: the main tracking partner, the
		/// GlitrTracker forward, the AppCenter partner and CxenseTracker. A collection resolve gets
		/// all four in that order, and a plain resolve gets the last, CxenseTracker. Brand-specific
		/// partners only add keyed configurations.
		/// </summary>
		private void RegisterTracking(ContainerBuilder builder)
		{
			builder.RegisterType<NewsAppDataLayerFactory>().As<IDataLayerFactory>().SingleInstance();

			RegisterDefaultTrackers(builder);

			builder.Register(c => new ReadCounter(c.Resolve<IRest<String>>(), c.Resolve<IAppConfig>())).As<IReadCounter>()
				   .SingleInstance();
			builder.Register(c => new UserLifetimeProperties(c.Resolve<ISettingsStorage>())).As<IUserLifeTimeProperties>()
				   .SingleInstance();

			// The brand decides which audience-measurement partner is used: NOBO for TALDAVEX,
			// Cybetor for the others. Both register only keyed configurations, not an
			// ITrackingPartner.
			if (AppConstants.IsTALDAVEX)
			{
				RegisterNOBOtrackingPartner(builder);	
			}
			else
			{
				RegisterCybetorTrackingPartner(builder);
			}
			// The partner registered here is the first ITrackingPartner in the collection. Its
			// settings are registered under a string key, as a separate object.
			RegisterTealiumTrackingPartner(builder);
			RegisterAzureTrackingPartner(builder);
			RegisterAppCenterTrackingPartner(builder);

			// A singleton that ReadLaterManager resolves by its concrete type. It is not exposed
			// as IDataLayerFactory, which stays NewsAppDataLayerFactory.
			builder.Register(c => new NewsAppEventDataLayerFactory(c.Resolve<IAccountRepository>())).AsSelf().SingleInstance();

			// Registered both as itself and as ITrackingPartner on one singleton registration, so
			// both resolves share one instance.
			builder.RegisterType<CxenseTracker>().AsSelf().As<ITrackingPartner>().SingleInstance();

			builder.RegisterType<AttentionTimeService>().As<IAttentionTimeService>().SingleInstance();
			// The session tracker uses the persistent cache and settings storage. GlitrTracker
			// takes its single instance through ISessionTracker.
			builder.Register(c => new OBDEZA.MobileApps.Components.Tracking.SessionTracker.SessionTracker(c.Resolve<ISettingsService>(), c.ResolveKeyed<ICache>(CacheType.Persistent), c.Resolve<ISettingsStorage>())).As<OBDEZA.MobileApps.Components.Tracking.SessionTracker.ISessionTracker>().SingleInstance();

			builder.RegisterType<PodcastTrackingService>().As<IPodcastTrackingService>().SingleInstance();
		}

		/// <summary>
		/// The null-conditional call means a null builder adds nothing instead of throwing. The
		/// same guard appears in the other tracker helpers.
		/// </summary>
		private void RegisterAppCenterTrackingPartner(ContainerBuilder builder)
		{
			builder?.RegisterType<AppCenterTrackingPartner>().As<ITrackingPartner>().SingleInstance();
		}

		/// <summary>
		/// Called only for TALDAVEX. It adds the client, the service and a controller that replaces
		/// the IAuthenticationController default.
		/// </summary>
		private void RegisterTripleAAuthentication(ContainerBuilder builder)
		{
			builder.RegisterType<TripleAAuthenticationClient>()
					   .As<ITripleAAuthenticationClient>().SingleInstance();

			// The service is exposed under every interface it implements. WithAttributeFiltering
			// lets its constructor use Autofac filter attributes, such as key filters, to choose
			// keyed dependencies.
			builder.RegisterType<TripleAAuthenticationService>()
				   .AsImplementedInterfaces().WithAttributeFiltering()
				   .SingleInstance();

			// Registered after NewsAppAuthenticationController, so for TALDAVEX single
			// IAuthenticationController resolves return this controller instead.
			builder.RegisterType<TripleAAuthenticationController>()
			   .As<IAuthenticationController>()
			   .SingleInstance();
		}

		/// <summary>
		/// View and event trackers are rebuilt on each resolve, but all of them share the singleton
		/// TrackingService and the singleton IDataLayerFactory.
		/// </summary>
		private void RegisterDefaultTrackers(ContainerBuilder builder)
		{
			builder?.Register(c => new ViewTracker(c.Resolve<IDataLayerFactory>(), c.Resolve<ITrackingService>()))
				   .As<IViewTracker>();
			builder?.Register(c => new EventTracker(c.Resolve<IDataLayerFactory>(), c.Resolve<ITrackingService>()))
				   .As<IEventTracker>();
			builder?.RegisterType<TrackingService>().As<ITrackingService>().SingleInstance();
		}

		/// <summary>
		/// The settings are keyed "Tealium" and built on each resolve from a new TealiumConfig,
		/// which reads IAppConfig. Only the service itself is a singleton.
		/// </summary>
		private void RegisterTealiumTrackingPartner(ContainerBuilder builder)
		{
			builder?.Register(c => new TealiumTrackerSettings(c.Resolve<TealiumConfig>()))
				   .Keyed<ITrackingPartnerConfiguration>("Tealium");

			builder?.Register(c => new TealiumConfig(c.Resolve<IAppConfig>())).AsSelf();

			builder?.RegisterType<TealiumService>().As<ITrackingPartner>().SingleInstance();
		}

		/// <summary>
		/// Registered only for brands other than TALDAVEX. The settings are keyed "Cybetor", and
		/// each resolve builds them from a new CybetorConfig.
		/// </summary>
		private void RegisterCybetorTrackingPartner(ContainerBuilder builder)
		{
			builder?.Register(c => new CybetorTrackerSettings(c.Resolve<CybetorConfig>()))
				   .Keyed<ITrackingPartnerConfiguration>("Cybetor");

			builder?.Register(c => new CybetorConfig()).AsSelf();
		}

		/// <summary>
		/// The tracker is a keyed singleton, and the second registration forwards plain
		/// ITrackingPartner resolves to that keyed instance. Keyed and collection resolves
		/// therefore share one GlitrTracker.
		/// </summary>
		private void RegisterAzureTrackingPartner(ContainerBuilder builder)
		{
			builder.Register(c => new GlitrTracker(c.Resolve<IAppConfig>(), c.Resolve<IDeviceInformation>(), c.Resolve<IRest<string>>(), c.Resolve<IConnectivity>(), c.Resolve<IAttentionTimeService>(), c.Resolve<OBDEZA.MobileApps.Components.Tracking.SessionTracker.ISessionTracker>(), c.Resolve<IGDPRUserContractService>()))
				   .Keyed<ITrackingPartner>("ValnerioAzureTracker").SingleInstance();
			builder.Register(c => c.ResolveKeyed<ITrackingPartner>("ValnerioAzureTracker"))
				   .As<ITrackingPartner>().SingleInstance();
		}

		private void RegisterNOBOtrackingPartner(ContainerBuilder builder)
		{
            // NOBO settings are keyed "NOBO" and only registered for the TALDAVEX brand. Resolving
            // that key on other brands fails.
            builder?.Register(c => new NOBOTrackerSettings(c.Resolve<NOBOConfig>()))
                .Keyed<ITrackingPartnerConfiguration>("NOBO");

            builder?.Register(c => new NOBOConfig()).AsSelf();
		}

		/// <summary>
		/// One settings storage instance backs every component that stores settings in this module,
		/// including the version info, news selection, first-run, push and poll settings.
		/// </summary>
		private void RegisterSettingComponents(ContainerBuilder builder)
		{
			builder.Register(c => new XamarinSettingsStorage()).As<ISettingsStorage>().SingleInstance();

			builder.Register(c => new VersionInfoSetting(c.Resolve<ISettingsStorage>(), c.Resolve<IJsonParser>()))
				.As<IVersionInfoSetting>().SingleInstance();

			builder.Register(c => new MyNewsSelectionSettings(c.Resolve<ISettingsStorage>(), c.Resolve<IJsonParser>()))
				.As<IMyNewsSelectionSettings>().SingleInstance();

			builder.Register(c => new FirstRunSetting(c.Resolve<ISettingsStorage>()))
				.As<IFirstRunSetting>().SingleInstance();

			builder.Register(c => new SettingsServiceStorageJsonProvider(c.Resolve<IDeviceInformation>()))
				.As<ISettingsServiceStorageProvider>().SingleInstance();

			// Not a singleton, so each resolve reads the static UserDialogs.Instance again. The
			// DialogService singleton keeps whatever it received first.
			builder.Register(b => UserDialogs.Instance).As<IUserDialogs>();
			builder.RegisterType<DialogService>().As<IDialogService>().SingleInstance();
		}


		/// <summary>
		/// The authentication service, its helper store and its JSON parser are singletons. The
		/// cookie validator and the bridge types are rebuilt on each resolve.
		/// </summary>
		private void RegisterAuthentication(ContainerBuilder builder)
		{
			builder.RegisterType<AuthenticationHelperStore>().As<IAuthenticationHelperStore>().SingleInstance();

			builder.RegisterType<AuthenticationJsonParser>().As<IAuthenticationJsonParser>().SingleInstance();

			builder.RegisterType<AuthenticationService>().As<IAuthenticationService>().SingleInstance();

			builder.RegisterType<UserAccountCookieExpirationValidation>()
			       .As<IUserAccountCookieExpirationValidation>();

			// The bridges are registered under their concrete types only, so consumers must
			// request each one by its class.
			builder.RegisterType<SendSSOCookieBridge>().AsSelf();

			builder.RegisterType<CancelBridge>().AsSelf();

			builder.RegisterType<ConfirmMeteringBridge>().AsSelf();

			builder.RegisterType<TrackBridge>().AsSelf();

			builder.RegisterType<ConfirmLoginBridge>().AsSelf();

			builder.RegisterType<OpenInAppBrowserBridge>().AsSelf();

			builder.RegisterType<CloseDeadEndBridge>().AsSelf();

			builder.RegisterType<SignInWithCookiesBridge>().AsSelf();
		}

		private void RegisterUserPropertiesAndCampaigns(ContainerBuilder builder)
		{
			// RuleHandler depends on IAppFeatureOptIns, which is registered on the next line. That
			// works because resolution is delayed. Both objects share the one
			// UserLifetimeProperties singleton from RegisterTracking.
			builder.Register(c => new RuleHandler(c.Resolve<IUserLifeTimeProperties>(), c.Resolve<IAppFeatureOptIns>())).As<IRuleHandler>().SingleInstance();
			builder.Register(c => new AppFeatureOptIns(c.Resolve<IUserLifeTimeProperties>())).As<IAppFeatureOptIns>().SingleInstance();
		}


		/// <summary>
		/// Both GDPR services are singletons. The CxenseService, NewsAppAuthenticationController
		/// and GlitrTracker singletons hold the same contract service instance.
		/// </summary>
		private void RegisterGdprServices(ContainerBuilder builder)
		{
			builder
				.RegisterType<GDPRConsentsSettings>()
				.As<IGDPRConsentsSettings>()
				.SingleInstance();

			builder.RegisterType<GDPRUserContractService>()
				.As<IGDPRUserContractService>()
				.SingleInstance();
		}
	}
}
