#pragma warning disable 1591

namespace OBDEZA.MobileApps.NewsApp.Android {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			public const int accessibility_action_clickable_span = 2131231112;
			
			public const int accessibility_custom_action_0 = 2131231113;
			
			public const int accessibility_custom_action_1 = 2131231114;
			
			public const int accessibility_custom_action_10 = 2131231115;
			
			public const int accessibility_custom_action_11 = 2131231116;
			
			public const int accessibility_custom_action_12 = 2131231117;
			
			public const int accessibility_custom_action_13 = 2131231118;
			
			public const int accessibility_custom_action_14 = 2131231119;
			
			public const int accessibility_custom_action_15 = 2131231120;
			
			public const int accessibility_custom_action_16 = 2131231121;
			
			public const int accessibility_custom_action_17 = 2131231122;
			
			public const int accessibility_custom_action_18 = 2131231123;
			
			public const int accessibility_custom_action_19 = 2131231124;
			
			public const int accessibility_custom_action_2 = 2131231125;
			
			public const int accessibility_custom_action_20 = 2131231126;
			
			public const int accessibility_custom_action_21 = 2131231127;
			
			public const int accessibility_custom_action_22 = 2131231128;
			
			public const int accessibility_custom_action_23 = 2131231129;
			
			public const int accessibility_custom_action_24 = 2131231130;
			
			public const int accessibility_custom_action_25 = 2131231131;
			
			public const int accessibility_custom_action_26 = 2131231132;
			
			public const int accessibility_custom_action_27 = 2131231133;
			
			public const int accessibility_custom_action_28 = 2131231134;
			
			public const int accessibility_custom_action_29 = 2131231135;
			
			public const int accessibility_custom_action_3 = 2131231136;
			
			public const int accessibility_custom_action_30 = 2131231137;
			
			public const int accessibility_custom_action_31 = 2131231138;
			
			public const int accessibility_custom_action_4 = 2131231139;
			
			public const int accessibility_custom_action_5 = 2131231140;
			
			public const int accessibility_custom_action_6 = 2131231141;
			
			public const int accessibility_custom_action_7 = 2131231142;
			
			public const int accessibility_custom_action_8 = 2131231143;
			
			public const int accessibility_custom_action_9 = 2131231144;
			
			public const int action0 = 2131231145;
			
			public const int actions = 2131231163;
			
			public const int action_bar = 2131231146;
			
			public const int action_bar_activity_content = 2131231147;
			
			public const int action_bar_container = 2131231148;
			
			public const int action_bar_root = 2131231149;
			
			public const int action_bar_spinner = 2131231150;
			
			public const int action_bar_subtitle = 2131231151;
			
			public const int action_bar_title = 2131231152;
			
			public const int action_container = 2131231153;
			
			public const int action_context_bar = 2131231154;
			
			public const int action_divider = 2131231155;
			
			public const int action_image = 2131231156;
			
			public const int action_menu_divider = 2131231157;
			
			public const int action_menu_presenter = 2131231158;
			
			public const int action_mode_bar = 2131231159;
			
			public const int action_mode_bar_stub = 2131231160;
			
			public const int action_mode_close_button = 2131231161;
			
			public const int action_text = 2131231162;
			
			public const int activity_chooser_view_content = 2131231164;
			
			public const int AdAdvertiser = 2131230721;
			
			public const int AdAdvertiserText = 2131230722;
			
			public const int AdAdvertorialText = 2131230723;
			
			public const int AdContainerAboveTopImage = 2131230724;
			
			public const int AdContainerBelowArticle = 2131230725;
			
			public const int AdContainerBelowIntro = 2131230726;
			
			public const int AdContainerBottomPage = 2131230727;
			
			public const int AdContainerLigatus = 2131230728;
			
			public const int add = 2131231165;
			
			public const int additional_data_processing = 2131231166;
			
			public const int AdImageView = 2131230729;
			
			public const int adjust_height = 2131231167;
			
			public const int adjust_width = 2131231168;
			
			public const int AdTitle = 2131230730;
			
			public const int alertTitle = 2131231169;
			
			public const int all = 2131231170;
			
			public const int all_vendors_container = 2131231171;
			
			public const int all_vendors_text_view = 2131231172;
			
			public const int ALT = 2131230720;
			
			public const int always = 2131231173;
			
			public const int always_allow = 2131231174;
			
			public const int android = 2131231175;
			
			public const int AppBarLayoutChannelHome = 2131230731;
			
			public const int articleAuthor = 2131231176;
			
			public const int articleAuthorBottomSeparator = 2131231177;
			
			public const int articleAuthorTopSeparator = 2131231178;
			
			public const int articleBody = 2131231179;
			
			public const int articleBodyPreviewOverlay = 2131231180;
			
			public const int articleCity = 2131231181;
			
			public const int articleDate = 2131231182;
			
			public const int articleImage = 2131231183;
			
			public const int articleIntro = 2131231184;
			
			public const int ArticleListItemView = 2131230732;
			
			public const int articlePlusReminder = 2131231185;
			
			public const int articlePlusSeparator = 2131231186;
			
			public const int articleSource = 2131231187;
			
			public const int articleSubTitle = 2131231188;
			
			public const int articleSubTitleBottomSeparator = 2131231189;
			
			public const int articleSubTitleTopSeparator = 2131231190;
			
			public const int ArticleTileLeft = 2131230733;
			
			public const int ArticleTileRight = 2131230734;
			
			public const int ArticleTileViewArticle = 2131230735;
			
			public const int articleTitle = 2131231191;
			
			public const int ArticleViewPager = 2131230736;
			
			public const int async = 2131231192;
			
			public const int auto = 2131231193;
			
			public const int barrier = 2131231194;
			
			public const int beginning = 2131231195;
			
			public const int blocking = 2131231196;
			
			public const int bottom = 2131231197;
			
			public const int BottomButtons = 2131230737;
			
			public const int BottomContainer = 2131230738;
			
			public const int BottomLine = 2131230739;
			
			public const int BottomToolbar = 2131230740;
			
			public const int bottom_navigation = 2131231198;
			
			public const int BounceScrollViewBrooklynArticle = 2131230741;
			
			public const int box_count = 2131231199;
			
			public const int brandLogo = 2131231200;
			
			public const int browser_actions_header_text = 2131231201;
			
			public const int browser_actions_menu_items = 2131231204;
			
			public const int browser_actions_menu_item_icon = 2131231202;
			
			public const int browser_actions_menu_item_text = 2131231203;
			
			public const int browser_actions_menu_view = 2131231205;
			
			public const int button = 2131231206;
			
			public const int ButtonAction = 2131230742;
			
			public const int ButtonAgree = 2131230743;
			
			public const int ButtonArticlePacoTeaserArticleLink = 2131230744;
			
			public const int ButtonCancel = 2131230746;
			
			public const int ButtonClose = 2131230747;
			
			public const int ButtonCTA = 2131230745;
			
			public const int ButtonMySelectionEmptyState = 2131230748;
			
			public const int ButtonOptions = 2131230749;
			
			public const int buttonPanel = 2131231207;
			
			public const int ButtonPersonalisedOnBoarding = 2131230750;
			
			public const int ButtonPersonalisedOnBoardingLogin = 2131230751;
			
			public const int ButtonSave = 2131230752;
			
			public const int ButtonSubscribe = 2131230753;
			
			public const int button_agree = 2131231208;
			
			public const int button_disagree = 2131231209;
			
			public const int button_learn_more = 2131231210;
			
			public const int button_purposes_close = 2131231211;
			
			public const int button_save = 2131231212;
			
			public const int button_vendors = 2131231214;
			
			public const int button_vendor_close = 2131231213;
			
			public const int button_wrapper = 2131231215;
			
			public const int cancel_action = 2131231216;
			
			public const int cancel_button = 2131231217;
			
			public const int center = 2131231218;
			
			public const int center_horizontal = 2131231219;
			
			public const int center_vertical = 2131231220;
			
			public const int chains = 2131231221;
			
			public const int checkbox = 2131231222;
			
			public const int @checked = 2131231223;
			
			public const int chronometer = 2131231224;
			
			public const int clip_horizontal = 2131231225;
			
			public const int clip_vertical = 2131231226;
			
			public const int closeUpdateIb = 2131231227;
			
			public const int collapseActionView = 2131231228;
			
			public const int compatibility_mode = 2131231234;
			
			public const int com_facebook_device_auth_instructions = 2131231229;
			
			public const int com_facebook_fragment_container = 2131231230;
			
			public const int com_facebook_login_fragment_progress_bar = 2131231231;
			
			public const int com_facebook_smart_instructions_0 = 2131231232;
			
			public const int com_facebook_smart_instructions_or = 2131231233;
			
			public const int confirmation_code = 2131231235;
			
			public const int container = 2131231236;
			
			public const int ContainerEmptyList = 2131230755;
			
			public const int content = 2131231237;
			
			public const int contentPanel = 2131231238;
			
			public const int coordinator = 2131231239;
			
			public const int CoordinatorLayoutContent = 2131230756;
			
			public const int CtaContainer = 2131230757;
			
			public const int CTRL = 2131230754;
			
			public const int custom = 2131231240;
			
			public const int customPanel = 2131231241;
			
			public const int dark = 2131231242;
			
			public const int decor_content_parent = 2131231243;
			
			public const int default_activity_button = 2131231244;
			
			public const int design_bottom_sheet = 2131231245;
			
			public const int design_menu_item_action_area = 2131231246;
			
			public const int design_menu_item_action_area_stub = 2131231247;
			
			public const int design_menu_item_text = 2131231248;
			
			public const int design_navigation_view = 2131231249;
			
			public const int dialog_button = 2131231250;
			
			public const int dimensions = 2131231251;
			
			public const int direct = 2131231252;
			
			public const int disableHome = 2131231253;
			
			public const int DrawerLayoutChannelHome = 2131230758;
			
			public const int EditTextSearch = 2131230759;
			
			public const int edit_query = 2131231254;
			
			public const int EmptySpacing = 2131230760;
			
			public const int end = 2131231255;
			
			public const int end_padder = 2131231256;
			
			public const int enterAlways = 2131231257;
			
			public const int enterAlwaysCollapsed = 2131231258;
			
			public const int exitUntilCollapsed = 2131231259;
			
			public const int exo_ad_overlay = 2131231260;
			
			public const int exo_artwork = 2131231261;
			
			public const int exo_buffering = 2131231262;
			
			public const int exo_content_frame = 2131231263;
			
			public const int exo_controller = 2131231264;
			
			public const int exo_controller_placeholder = 2131231265;
			
			public const int exo_duration = 2131231266;
			
			public const int exo_error_message = 2131231267;
			
			public const int exo_ffwd = 2131231268;
			
			public const int exo_next = 2131231269;
			
			public const int exo_overlay = 2131231270;
			
			public const int exo_pause = 2131231271;
			
			public const int exo_play = 2131231272;
			
			public const int exo_position = 2131231273;
			
			public const int exo_prev = 2131231274;
			
			public const int exo_progress = 2131231275;
			
			public const int exo_repeat_toggle = 2131231276;
			
			public const int exo_rew = 2131231277;
			
			public const int exo_shuffle = 2131231278;
			
			public const int exo_shutter = 2131231279;
			
			public const int exo_subtitles = 2131231280;
			
			public const int exo_track_selection_view = 2131231281;
			
			public const int expanded_menu = 2131231283;
			
			public const int expand_activities_button = 2131231282;
			
			public const int ExtendedWebViewBrooklynArticlePaywall = 2131230761;
			
			public const int ExtendedWebViewFragmentPaywall = 2131230762;
			
			public const int externalAnnouncementTextView = 2131231284;
			
			public const int fill = 2131231285;
			
			public const int filled = 2131231288;
			
			public const int fill_horizontal = 2131231286;
			
			public const int fill_vertical = 2131231287;
			
			public const int fit = 2131231289;
			
			public const int @fixed = 2131231290;
			
			public const int fixed_height = 2131231291;
			
			public const int fixed_width = 2131231292;
			
			public const int FlowLayoutLinkedTagsContainer = 2131230764;
			
			public const int FlowLayoutPersonalisedOnBoardingThemes = 2131230765;
			
			public const int FollowButton = 2131230766;
			
			public const int FollowButtonHighlighted = 2131230767;
			
			public const int forever = 2131231293;
			
			public const int fragment_container_view_tag = 2131231294;
			
			public const int FrameContainer = 2131230768;
			
			public const int FrameLayoutAppWidget = 2131230769;
			
			public const int FrameLayoutArticlePacoLink = 2131230770;
			
			public const int FrameLayoutArticleSliderSingleTile = 2131230771;
			
			public const int FrameLayoutChannelHomeTrending = 2131230772;
			
			public const int FrameLayoutCityHeaderDivider = 2131230773;
			
			public const int FrameLayoutClose = 2131230774;
			
			public const int FrameLayoutContainer = 2131230775;
			
			public const int FrameLayoutFragmentContainer = 2131230776;
			
			public const int FrameLayoutListItemImageContainer = 2131230777;
			
			public const int FrameLayoutMenuCityButtonContainer = 2131230778;
			
			public const int FrameLayoutPersonalisedOnBoardingLogin = 2131230779;
			
			public const int FrameLayoutPlusTeaserImageContainer = 2131230780;
			
			public const int FrameLayoutTagFragmentContainer = 2131230781;
			
			public const int FUNCTION = 2131230763;
			
			public const int ghost_view = 2131231295;
			
			public const int ghost_view_holder = 2131231296;
			
			public const int gone = 2131231297;
			
			public const int groups = 2131231299;
			
			public const int group_divider = 2131231298;
			
			public const int header_image_wrapper = 2131231300;
			
			public const int home = 2131231301;
			
			public const int homeAsUp = 2131231302;
			
			public const int HtmlWidgetWebView = 2131230782;
			
			public const int icon = 2131231303;
			
			public const int icon_frame = 2131231304;
			
			public const int icon_group = 2131231305;
			
			public const int icon_only = 2131231306;
			
			public const int ifRoom = 2131231307;
			
			public const int image = 2131231308;
			
			public const int ImageButtonClose = 2131230783;
			
			public const int imageView = 2131231309;
			
			public const int ImageViewAppWidgetItem = 2131230784;
			
			public const int ImageViewArrow = 2131230785;
			
			public const int ImageViewArrowConfig = 2131230786;
			
			public const int ImageViewArticleImage = 2131230787;
			
			public const int ImageViewArticleSliderIcon = 2131230788;
			
			public const int ImageViewArticleType = 2131230789;
			
			public const int ImageViewBack = 2131230790;
			
			public const int ImageViewBackBottom = 2131230791;
			
			public const int ImageViewBackground = 2131230792;
			
			public const int ImageViewBanner = 2131230793;
			
			public const int ImageViewBriefingButton = 2131230794;
			
			public const int ImageViewBriefingCloseButton = 2131230795;
			
			public const int ImageViewBriefingImage = 2131230796;
			
			public const int ImageViewChannelHeader = 2131230797;
			
			public const int ImageViewChannelLeft = 2131230798;
			
			public const int ImageViewChannelLeftClose = 2131230799;
			
			public const int ImageViewChannelRight = 2131230800;
			
			public const int ImageViewChannelRightClose = 2131230801;
			
			public const int ImageViewClose = 2131230802;
			
			public const int ImageViewCloseBottom = 2131230803;
			
			public const int ImageViewCloseImage = 2131230804;
			
			public const int ImageViewCloseLogin = 2131230805;
			
			public const int ImageViewEmptyList = 2131230806;
			
			public const int ImageViewExternalLinkIcon = 2131230807;
			
			public const int ImageViewFacebook = 2131230808;
			
			public const int ImageViewFacebookShare = 2131230809;
			
			public const int ImageViewHeaderIcon = 2131230810;
			
			public const int ImageViewIcon = 2131230811;
			
			public const int ImageViewImage = 2131230812;
			
			public const int ImageViewImageBehind = 2131230813;
			
			public const int ImageViewInstagram = 2131230814;
			
			public const int ImageViewItem = 2131230815;
			
			public const int ImageViewLinkIndicator = 2131230816;
			
			public const int ImageViewListItemImage = 2131230817;
			
			public const int ImageViewLogin = 2131230818;
			
			public const int ImageViewLogo = 2131230819;
			
			public const int ImageViewMailShare = 2131230820;
			
			public const int ImageViewMyNewsOnboardingArrow = 2131230821;
			
			public const int ImageViewNext = 2131230822;
			
			public const int ImageViewNextImage = 2131230823;
			
			public const int ImageViewNotSaved = 2131230824;
			
			public const int ImageViewPersistTag = 2131230825;
			
			public const int ImageViewPlusTeaser = 2131230826;
			
			public const int ImageViewPollAnswer = 2131230827;
			
			public const int ImageViewPollIcon = 2131230828;
			
			public const int ImageViewPollOption = 2131230829;
			
			public const int ImageViewPollResult = 2131230830;
			
			public const int ImageViewPrev = 2131230831;
			
			public const int ImageViewPreviousImage = 2131230832;
			
			public const int ImageViewProfile = 2131230833;
			
			public const int ImageViewReadLater = 2131230834;
			
			public const int ImageViewSaveBottom = 2131230835;
			
			public const int ImageViewSaved = 2131230838;
			
			public const int ImageViewSavePersonalisedTheme = 2131230836;
			
			public const int ImageViewSaveTag = 2131230837;
			
			public const int ImageViewSection = 2131230839;
			
			public const int ImageViewSettings = 2131230840;
			
			public const int ImageViewShareBottom = 2131230841;
			
			public const int ImageViewSocialBarEmail = 2131230842;
			
			public const int ImageViewSocialBarFacebook = 2131230843;
			
			public const int ImageViewSocialBarShare = 2131230844;
			
			public const int ImageViewSocialBarTwitter = 2131230845;
			
			public const int ImageViewSocialBarWhatsapp = 2131230846;
			
			public const int ImageViewTag = 2131230847;
			
			public const int ImageViewTagIcon = 2131230848;
			
			public const int ImageViewTopImage = 2131230849;
			
			public const int ImageViewTrendingImage = 2131230850;
			
			public const int ImageViewTwitter = 2131230851;
			
			public const int ImageViewTwitterShare = 2131230852;
			
			public const int ImageViewTypingIndicator = 2131230853;
			
			public const int ImageViewWarning = 2131230854;
			
			public const int ImageViewWhatsAppShare = 2131230855;
			
			public const int info = 2131231310;
			
			public const int inline = 2131231311;
			
			public const int invisible = 2131231312;
			
			public const int italic = 2131231313;
			
			public const int ItemContainer = 2131230856;
			
			public const int item_touch_helper_previous_elevation = 2131231314;
			
			public const int labeled = 2131231315;
			
			public const int large = 2131231316;
			
			public const int largeLabel = 2131231317;
			
			public const int LayoutActionBar = 2131230857;
			
			public const int LayoutAppWidgetItem = 2131230858;
			
			public const int left = 2131231318;
			
			public const int left_button_wrapper = 2131231319;
			
			public const int light = 2131231320;
			
			public const int line1 = 2131231321;
			
			public const int line3 = 2131231322;
			
			public const int linearLayout = 2131231323;
			
			public const int linearLayout5 = 2131231324;
			
			public const int LinearLayoutArticleListLoadingContainer = 2131230859;
			
			public const int LinearLayoutArticlePacoTeaser = 2131230860;
			
			public const int LinearLayoutArticlePacoTeaserImage = 2131230861;
			
			public const int LinearLayoutArticlePacoTeaserImageWrapper = 2131230862;
			
			public const int LinearLayoutArticleTileBackground = 2131230863;
			
			public const int LinearLayoutArticleTileTextBackground = 2131230864;
			
			public const int LinearLayoutArticleTitleWithLabelBackground = 2131230865;
			
			public const int LinearLayoutArticleTypeBadgeContainer = 2131230866;
			
			public const int LinearLayoutBackground = 2131230867;
			
			public const int LinearLayoutBaseList = 2131230868;
			
			public const int LinearLayoutBriefing = 2131230869;
			
			public const int LinearLayoutBriefingReplyContainer = 2131230870;
			
			public const int LinearLayoutClose = 2131230871;
			
			public const int LinearLayoutContent = 2131230872;
			
			public const int LinearLayoutFooter = 2131230873;
			
			public const int LinearLayoutHeader = 2131230874;
			
			public const int LinearLayoutIconTitleContainer = 2131230875;
			
			public const int LinearLayoutItemView = 2131230876;
			
			public const int LinearLayoutListItemBackGround = 2131230877;
			
			public const int LinearLayoutListItemLabelAndDate = 2131230878;
			
			public const int LinearLayoutListItemLabelContainer = 2131230879;
			
			public const int LinearLayoutLoginBackground = 2131230880;
			
			public const int LinearLayoutNameContainer = 2131230881;
			
			public const int LinearLayoutOnboardingContainer = 2131230882;
			
			public const int LinearLayoutPollAnswerContainer = 2131230883;
			
			public const int LinearLayoutPollWidgetBackground = 2131230884;
			
			public const int LinearLayoutPushNotificationsContainer = 2131230885;
			
			public const int LinearLayoutRelatedArticles = 2131230886;
			
			public const int LinearLayoutSavePersonalisedTheme = 2131230887;
			
			public const int LinearLayoutScrollViewContainerBrooklynArticle = 2131230888;
			
			public const int LinearLayoutSettingsBackground = 2131230889;
			
			public const int LinearLayoutSplashAdBackground = 2131230890;
			
			public const int LinearLayoutTagContainer = 2131230891;
			
			public const int LinearLayoutTypeBadgeContainer = 2131230892;
			
			public const int listMode = 2131231325;
			
			public const int ListViewAppWidget = 2131230893;
			
			public const int list_item = 2131231326;
			
			public const int LiveSportsWebView = 2131230894;
			
			public const int LoadingBackgroundView = 2131230895;
			
			public const int LoadingBackgroundViewArticleListActivity = 2131230896;
			
			public const int LoadingBackgroundViewChannelHome = 2131230897;
			
			public const int LoadingBackgroundViewExtraPageActivity = 2131230898;
			
			public const int loadingImage = 2131231327;
			
			public const int loadingProgressBar = 2131231328;
			
			public const int loadingProgressWheel = 2131231329;
			
			public const int LoginFrame = 2131230899;
			
			public const int LoginToolbar = 2131230900;
			
			public const int logo = 2131231330;
			
			public const int logo_bottom_bar = 2131231331;
			
			public const int ltr = 2131231332;
			
			public const int main_content = 2131231333;
			
			public const int masked = 2131231334;
			
			public const int MasterSwitchPushNotificationItem = 2131230902;
			
			public const int media_actions = 2131231335;
			
			public const int message = 2131231336;
			
			public const int MessagentContentRendererWidgetWebView = 2131230903;
			
			public const int META = 2131230901;
			
			public const int MeteringLayout = 2131230904;
			
			public const int middle = 2131231337;
			
			public const int mini = 2131231338;
			
			public const int miniPlayer = 2131231339;
			
			public const int miniPlayerCloseButton = 2131231340;
			
			public const int miniPlayerInfoContainer = 2131231341;
			
			public const int miniPlayerPlayButton = 2131231342;
			
			public const int miniPlayerProgressBar = 2131231343;
			
			public const int miniPlayerSubtitle = 2131231344;
			
			public const int miniPlayerTitle = 2131231345;
			
			public const int motivationTv = 2131231346;
			
			public const int mtrl_child_content_container = 2131231347;
			
			public const int mtrl_internal_children_alpha_tag = 2131231348;
			
			public const int multiply = 2131231349;
			
			public const int navigation_header_container = 2131231350;
			
			public const int never = 2131231351;
			
			public const int never_allow = 2131231352;
			
			public const int none = 2131231353;
			
			public const int normal = 2131231354;
			
			public const int notification_background = 2131231355;
			
			public const int notification_main_column = 2131231356;
			
			public const int notification_main_column_container = 2131231357;
			
			public const int off = 2131231358;
			
			public const int offeredBanner = 2131231359;
			
			public const int on = 2131231360;
			
			public const int one = 2131231361;
			
			public const int open_graph = 2131231362;
			
			public const int outline = 2131231363;
			
			public const int packed = 2131231364;
			
			public const int page = 2131231365;
			
			public const int PageIndicator = 2131230905;
			
			public const int parallax = 2131231366;
			
			public const int parallaxScroll = 2131231367;
			
			public const int parent = 2131231368;
			
			public const int parentPanel = 2131231369;
			
			public const int parent_matrix = 2131231370;
			
			public const int partnerDescriptionTextView = 2131231371;
			
			public const int partnerDescriptor = 2131231372;
			
			public const int partnerImageView = 2131231373;
			
			public const int partnerNameTextView = 2131231374;
			
			public const int partnerUrlTextView = 2131231375;
			
			public const int percent = 2131231376;
			
			public const int pin = 2131231377;
			
			public const int playButtonLoader = 2131231378;
			
			public const int playButtonPauseIcon = 2131231379;
			
			public const int playButtonPlayIcon = 2131231380;
			
			public const int PlayerButton = 2131230906;
			
			public const int playerCloseButton = 2131231381;
			
			public const int playerCloseButtonWrapper = 2131231382;
			
			public const int playerContainer = 2131231383;
			
			public const int playerDescription = 2131231384;
			
			public const int playerFooterContainer = 2131231385;
			
			public const int playerForwardButton = 2131231386;
			
			public const int playerHeaderImage = 2131231387;
			
			public const int playerInfoButton = 2131231388;
			
			public const int playerInfoContainer = 2131231389;
			
			public const int playerMiddleGuideline = 2131231390;
			
			public const int playerPlayButton = 2131231391;
			
			public const int playerProgressCurrent = 2131231392;
			
			public const int playerProgressTotal = 2131231393;
			
			public const int playerRewindButton = 2131231394;
			
			public const int playerSeekBar = 2131231395;
			
			public const int playerSubtitleText = 2131231396;
			
			public const int playerTitleText = 2131231397;
			
			public const int PlusImageView = 2131230907;
			
			public const int postponeBtn = 2131231398;
			
			public const int ProgressBarAppWidgetClick = 2131230908;
			
			public const int ProgressBarArticleDetailLoading = 2131230909;
			
			public const int ProgressBarSplash = 2131230910;
			
			public const int ProgressBarVideoLoading = 2131230911;
			
			public const int progress_bar = 2131231399;
			
			public const int progress_circular = 2131231400;
			
			public const int progress_horizontal = 2131231401;
			
			public const int purposes_agree_disagree_bar = 2131231424;
			
			public const int purposes_bottom_bar = 2131231425;
			
			public const int purposes_message = 2131231426;
			
			public const int purposes_scroll_view = 2131231427;
			
			public const int purposes_section_title = 2131231428;
			
			public const int purposes_title = 2131231429;
			
			public const int purposes_top_bar = 2131231430;
			
			public const int purposes_vendor_button = 2131231431;
			
			public const int purposes_vendor_count = 2131231432;
			
			public const int purposes_vendor_view_all = 2131231433;
			
			public const int purposes_view = 2131231434;
			
			public const int purpose_back_button = 2131231402;
			
			public const int purpose_bottom_bar = 2131231403;
			
			public const int purpose_close_button = 2131231404;
			
			public const int purpose_consent = 2131231405;
			
			public const int purpose_consent_title = 2131231406;
			
			public const int purpose_description = 2131231407;
			
			public const int purpose_description_legal = 2131231408;
			
			public const int purpose_detail_logo_bottom_bar = 2131231409;
			
			public const int purpose_icon = 2131231410;
			
			public const int purpose_item_consent_switch = 2131231411;
			
			public const int purpose_item_description = 2131231412;
			
			public const int purpose_item_detail_button = 2131231413;
			
			public const int purpose_item_detail_container = 2131231414;
			
			public const int purpose_item_essential_text = 2131231415;
			
			public const int purpose_item_leg_int_switch = 2131231416;
			
			public const int purpose_item_switch = 2131231417;
			
			public const int purpose_item_title = 2131231418;
			
			public const int purpose_leg_int = 2131231419;
			
			public const int purpose_leg_int_title = 2131231420;
			
			public const int purpose_scroll_view = 2131231421;
			
			public const int purpose_title = 2131231422;
			
			public const int purpose_top_bar = 2131231423;
			
			public const int radio = 2131231435;
			
			public const int RecyclerViewArticleList = 2131230912;
			
			public const int RecyclerViewArticlesSlider = 2131230913;
			
			public const int RecyclerViewBaseList = 2131230914;
			
			public const int RecyclerViewBottomMenu = 2131230915;
			
			public const int RecyclerViewBriefing = 2131230916;
			
			public const int RecyclerViewCities = 2131230917;
			
			public const int RecyclerViewEditions = 2131230918;
			
			public const int RecyclerViewMenuSections = 2131230919;
			
			public const int RecyclerViewMenuSubSections = 2131230920;
			
			public const int RecyclerViewPersonalisedConfig = 2131230921;
			
			public const int RecyclerViewSearchItems = 2131230922;
			
			public const int RecyclerViewTagList = 2131230923;
			
			public const int RecyclerViewTagSearch = 2131230924;
			
			public const int RecyclerViewTrendingArticles = 2131230925;
			
			public const int recycler_view = 2131231436;
			
			public const int relativeLayout = 2131231437;
			
			public const int RelativeLayoutAdContainer = 2131230926;
			
			public const int RelativeLayoutAddTheme = 2131230927;
			
			public const int RelativeLayoutArticlePositionInfo = 2131230928;
			
			public const int RelativeLayoutArticleTitleWithLabelBackground = 2131230929;
			
			public const int RelativeLayoutBottomBar = 2131230930;
			
			public const int RelativeLayoutCityHeaderBackground = 2131230931;
			
			public const int RelativeLayoutCta = 2131230932;
			
			public const int RelativeLayoutEmptyView = 2131230933;
			
			public const int RelativeLayoutGeoContainer = 2131230934;
			
			public const int RelativeLayoutListItemBackGround = 2131230935;
			
			public const int RelativeLayoutLoadMoreContainer = 2131230936;
			
			public const int RelativeLayoutPersonalisedCallToActionContainer = 2131230937;
			
			public const int RelativeLayoutScrollViewContainer = 2131230938;
			
			public const int RelativeLayoutSplashAdContainer = 2131230939;
			
			public const int right = 2131231438;
			
			public const int right_button_wrapper = 2131231439;
			
			public const int right_icon = 2131231440;
			
			public const int right_side = 2131231441;
			
			public const int rlRootContainer = 2131231442;
			
			public const int rm_switch_view_bkg = 2131231443;
			
			public const int rm_switch_view_container = 2131231444;
			
			public const int rm_switch_view_toggle = 2131231445;
			
			public const int RootContainer = 2131230940;
			
			public const int RootLayout = 2131230941;
			
			public const int RootView = 2131230942;
			
			public const int rtl = 2131231446;
			
			public const int save_non_transition_alpha = 2131231447;
			
			public const int save_overlay_view = 2131231448;
			
			public const int screen = 2131231449;
			
			public const int scroll = 2131231450;
			
			public const int scrollable = 2131231456;
			
			public const int scrollIndicatorDown = 2131231451;
			
			public const int scrollIndicatorUp = 2131231452;
			
			public const int scrollView = 2131231453;
			
			public const int scrollViewContainer = 2131231454;
			
			public const int scroll_indicator_text = 2131231455;
			
			public const int SearchBar = 2131230945;
			
			public const int SearchViewMenuSearch = 2131230946;
			
			public const int SearchViewPersonalisedConfig = 2131230947;
			
			public const int SearchViewPersonalisedOnboarding = 2131230948;
			
			public const int search_badge = 2131231457;
			
			public const int search_bar = 2131231458;
			
			public const int search_button = 2131231459;
			
			public const int search_close_btn = 2131231460;
			
			public const int search_edit_frame = 2131231461;
			
			public const int search_go_btn = 2131231462;
			
			public const int search_mag_icon = 2131231463;
			
			public const int search_plate = 2131231464;
			
			public const int search_src_text = 2131231465;
			
			public const int search_voice_btn = 2131231466;
			
			public const int seekbar = 2131231467;
			
			public const int seekbar_value = 2131231468;
			
			public const int selected = 2131231470;
			
			public const int select_dialog_listview = 2131231469;
			
			public const int Separator = 2131230949;
			
			public const int SeparatorLine = 2131230950;
			
			public const int SHIFT = 2131230943;
			
			public const int shortcut = 2131231471;
			
			public const int showCustom = 2131231472;
			
			public const int showHome = 2131231473;
			
			public const int showTitle = 2131231474;
			
			public const int slim = 2131231475;
			
			public const int smallLabel = 2131231476;
			
			public const int snackbar_action = 2131231477;
			
			public const int snackbar_text = 2131231478;
			
			public const int snap = 2131231479;
			
			public const int snapMargins = 2131231480;
			
			public const int SoftPorousBanner = 2131230951;
			
			public const int SoftPorousTopBanner = 2131230952;
			
			public const int SoftPorousView = 2131230953;
			
			public const int spacer = 2131231481;
			
			public const int spherical_view = 2131231482;
			
			public const int spinner = 2131231483;
			
			public const int SpinnerLoadMore = 2131230954;
			
			public const int split_action_bar = 2131231484;
			
			public const int spread = 2131231485;
			
			public const int spread_inside = 2131231486;
			
			public const int src_atop = 2131231487;
			
			public const int src_in = 2131231488;
			
			public const int src_over = 2131231489;
			
			public const int standard = 2131231490;
			
			public const int start = 2131231491;
			
			public const int status_bar_latest_event_content = 2131231492;
			
			public const int stretch = 2131231493;
			
			public const int submenuarrow = 2131231494;
			
			public const int submit_area = 2131231495;
			
			public const int surface_view = 2131231496;
			
			public const int SwipeRefreshLayoutChannelsLoading = 2131230955;
			
			public const int SwipeRefreshLayoutPullToRefresh = 2131230956;
			
			public const int SwitchBriefingEnabledItem = 2131230957;
			
			public const int SwitchBriefingPushNotificationItem = 2131230958;
			
			public const int SwitchGeoPushNotificationItem = 2131230959;
			
			public const int SwitchPushNotificationItem = 2131230960;
			
			public const int switchWidget = 2131231497;
			
			public const int switch_all_vendors = 2131231498;
			
			public const int switch_container = 2131231499;
			
			public const int SYM = 2131230944;
			
			public const int TabLayoutChannelHome = 2131230961;
			
			public const int TabLayoutPersonalisedConfig = 2131230962;
			
			public const int TabLayoutPersonalisedConfigBackground = 2131230963;
			
			public const int tabMode = 2131231500;
			
			public const int TagContainer = 2131230964;
			
			public const int TagViewItem = 2131230965;
			
			public const int tag_accessibility_actions = 2131231501;
			
			public const int tag_accessibility_clickable_spans = 2131231502;
			
			public const int tag_accessibility_heading = 2131231503;
			
			public const int tag_accessibility_pane_title = 2131231504;
			
			public const int tag_screen_reader_focusable = 2131231505;
			
			public const int tag_transition_group = 2131231506;
			
			public const int tag_unhandled_key_event_manager = 2131231507;
			
			public const int tag_unhandled_key_listeners = 2131231508;
			
			public const int text = 2131231509;
			
			public const int text2 = 2131231510;
			
			public const int textinput_counter = 2131231517;
			
			public const int textinput_error = 2131231518;
			
			public const int textinput_helper_text = 2131231519;
			
			public const int textSpacerNoButtons = 2131231511;
			
			public const int textSpacerNoTitle = 2131231512;
			
			public const int textStart = 2131231513;
			
			public const int texture_view = 2131231520;
			
			public const int TextView1 = 2131230966;
			
			public const int TextView2 = 2131230967;
			
			public const int TextViewActivityPaywall = 2131230968;
			
			public const int TextViewAppWidgetItem = 2131230969;
			
			public const int TextViewAppWidgetItemPosition = 2131230970;
			
			public const int TextViewArticleBadge = 2131230971;
			
			public const int TextViewArticleCredit = 2131230972;
			
			public const int TextViewArticleNumber = 2131230973;
			
			public const int TextViewArticlePacoTeaserTitleText = 2131230974;
			
			public const int TextViewArticleSliderTitle = 2131230975;
			
			public const int TextViewArticleTotal = 2131230976;
			
			public const int TextViewBaseList = 2131230977;
			
			public const int TextViewBel20Category = 2131230978;
			
			public const int TextViewBel20Name = 2131230979;
			
			public const int TextViewBel20PercentageChange = 2131230980;
			
			public const int TextViewBel20Points = 2131230981;
			
			public const int TextViewBottomText = 2131230982;
			
			public const int TextViewBreakingLabel = 2131230983;
			
			public const int TextViewBreakingTitle = 2131230984;
			
			public const int TextViewBriefingEnabled = 2131230985;
			
			public const int TextViewBriefingMessage = 2131230986;
			
			public const int TextViewBriefingPushEnabled = 2131230987;
			
			public const int TextViewBriefingSubTitle = 2131230988;
			
			public const int TextViewCenteredText = 2131230989;
			
			public const int TextViewChangeEditionText = 2131230990;
			
			public const int TextViewCity = 2131230991;
			
			public const int TextViewCityHeader = 2131230992;
			
			public const int TextViewCityHeaderChange = 2131230993;
			
			public const int TextViewCityHeaderCity = 2131230994;
			
			public const int TextViewCityPostal = 2131230995;
			
			public const int TextViewConfirmText = 2131230996;
			
			public const int TextViewContent = 2131230997;
			
			public const int TextViewCount = 2131230998;
			
			public const int TextViewDescription = 2131230999;
			
			public const int TextViewEditionName = 2131231000;
			
			public const int TextViewEmpty = 2131231001;
			
			public const int TextViewEmptyListSubtitle = 2131231002;
			
			public const int TextViewEmptyListTitle = 2131231003;
			
			public const int TextViewGDPR = 2131231004;
			
			public const int TextViewGeoLocationSubTitle = 2131231005;
			
			public const int TextViewHeaderLabel = 2131231006;
			
			public const int TextViewHeaderTitle = 2131231007;
			
			public const int TextViewImageCaption = 2131231008;
			
			public const int TextViewImagePagerTopIntro = 2131231009;
			
			public const int TextViewImagePagerTopTitle = 2131231010;
			
			public const int TextViewItem = 2131231011;
			
			public const int TextViewLinkedTags = 2131231012;
			
			public const int TextViewListItemCategory = 2131231013;
			
			public const int TextViewListItemDate = 2131231014;
			
			public const int TextViewListItemLabel = 2131231015;
			
			public const int TextViewListItemPlusTeaser = 2131231016;
			
			public const int TextViewListItemSubTitle = 2131231017;
			
			public const int TextViewListItemTitle = 2131231018;
			
			public const int TextViewLoadMore = 2131231019;
			
			public const int TextViewLogin = 2131231020;
			
			public const int TextViewLoginTitle = 2131231021;
			
			public const int TextViewMenuCityButton = 2131231022;
			
			public const int TextViewMenuCityRecents = 2131231023;
			
			public const int TextViewMessage = 2131231024;
			
			public const int TextViewMiddleText = 2131231025;
			
			public const int TextViewMyNewsOnboarding = 2131231026;
			
			public const int TextViewName = 2131231027;
			
			public const int TextViewNoSearchResults = 2131231028;
			
			public const int TextViewNoSearchResultsConfiguration = 2131231029;
			
			public const int TextViewNoSearchResultsLabel = 2131231030;
			
			public const int TextViewPersonalisedOnBoardingSubTitle = 2131231031;
			
			public const int TextViewPersonalisedOnBoardingTitle = 2131231032;
			
			public const int TextViewPersonalisedThemeText = 2131231033;
			
			public const int TextViewPollAnswer = 2131231034;
			
			public const int TextViewPollPercentResult = 2131231035;
			
			public const int TextViewPollResult = 2131231036;
			
			public const int TextViewPollTitle = 2131231037;
			
			public const int TextViewPollTotalVotes = 2131231038;
			
			public const int TextViewPushNotificationItem = 2131231039;
			
			public const int TextViewRelatedArticles = 2131231040;
			
			public const int TextViewSavePersonalisedTheme = 2131231041;
			
			public const int TextViewSection = 2131231042;
			
			public const int TextViewSeparator = 2131231043;
			
			public const int TextViewSettings = 2131231044;
			
			public const int TextViewSettingsBriefingTitle = 2131231045;
			
			public const int TextViewSettingsGeoTitle = 2131231046;
			
			public const int TextViewSettingsPrivacyAndConditions = 2131231047;
			
			public const int TextViewSettingsPushSubTitle = 2131231048;
			
			public const int TextViewSettingsPushTitle = 2131231049;
			
			public const int TextViewSettingsQuestions = 2131231050;
			
			public const int TextViewSettingsReview = 2131231051;
			
			public const int TextViewSettingsTechnicalTitle = 2131231052;
			
			public const int TextViewSettingsTitle = 2131231053;
			
			public const int TextViewSettingsUuidText = 2131231054;
			
			public const int TextViewSettingsUuidTitle = 2131231055;
			
			public const int TextViewSettingsVersionText = 2131231056;
			
			public const int TextViewSettingsVersionTitle = 2131231057;
			
			public const int TextViewShowMore = 2131231058;
			
			public const int textViewStatus = 2131231514;
			
			public const int TextViewTag = 2131231059;
			
			public const int TextViewTagName = 2131231060;
			
			public const int TextViewTagsTitle = 2131231062;
			
			public const int TextViewTagText = 2131231061;
			
			public const int TextViewText = 2131231063;
			
			public const int TextViewTitle = 2131231064;
			
			public const int TextViewTopText = 2131231065;
			
			public const int TextViewTrendingNumber = 2131231066;
			
			public const int TextViewTrendingTitle = 2131231067;
			
			public const int text_input_password_toggle = 2131231515;
			
			public const int text_view_content = 2131231516;
			
			public const int time = 2131231521;
			
			public const int title = 2131231522;
			
			public const int titleDividerNoCustom = 2131231523;
			
			public const int title_template = 2131231524;
			
			public const int Toolbar = 2131231068;
			
			public const int ToolbarChannelHome = 2131231069;
			
			public const int top = 2131231525;
			
			public const int TopConstraintLayout = 2131231070;
			
			public const int TopLine = 2131231071;
			
			public const int TopLinearLayoutBackground = 2131231072;
			
			public const int topPanel = 2131231526;
			
			public const int touch_outside = 2131231527;
			
			public const int transition_current_scene = 2131231528;
			
			public const int transition_layout_save = 2131231529;
			
			public const int transition_position = 2131231530;
			
			public const int transition_scene_layoutid_cache = 2131231531;
			
			public const int transition_transform = 2131231532;
			
			public const int tripleALoginCreateAccount = 2131231533;
			
			public const int tripleALoginEmailAddress = 2131231534;
			
			public const int tripleALoginForgotPasswordButton = 2131231535;
			
			public const int tripleALoginLayout = 2131231536;
			
			public const int tripleALoginLoginButton = 2131231537;
			
			public const int tripleALoginNoAccount = 2131231538;
			
			public const int tripleALoginPassword = 2131231539;
			
			public const int tripleALoginProfileEmail = 2131231540;
			
			public const int tripleALoginProfilePassword = 2131231541;
			
			public const int tripleALoginProgressBar = 2131231542;
			
			public const int tripleALoginScroll = 2131231543;
			
			public const int tripleALoginText = 2131231544;
			
			public const int tripleALoginWebView = 2131231545;
			
			public const int tripleALogoutButton = 2131231546;
			
			public const int tripleALogoutLayout = 2131231547;
			
			public const int tripleAPaywall = 2131231548;
			
			public const int tripleAPaywallWebView = 2131231549;
			
			public const int triplea_paywall_login_button = 2131231550;
			
			public const int triplea_paywall_login_text = 2131231551;
			
			public const int triplea_paywall_subline = 2131231552;
			
			public const int triplea_paywall_subscribe_button = 2131231553;
			
			public const int triplea_paywall_title = 2131231554;
			
			public const int tv_notificationStatus = 2131231555;
			
			public const int tv_tabtext = 2131231556;
			
			public const int txtHeader = 2131231557;
			
			public const int txtKey = 2131231558;
			
			public const int txtValue = 2131231559;
			
			public const int @unchecked = 2131231560;
			
			public const int uniform = 2131231561;
			
			public const int unknown = 2131231562;
			
			public const int unlabeled = 2131231563;
			
			public const int up = 2131231564;
			
			public const int updateBtn = 2131231565;
			
			public const int updateContainer = 2131231566;
			
			public const int updateHeaderBg = 2131231567;
			
			public const int updateHeaderIv = 2131231568;
			
			public const int updateMessageTv = 2131231569;
			
			public const int UrlWidgetWebView = 2131231073;
			
			public const int useLogo = 2131231570;
			
			public const int vendors_back_button = 2131231594;
			
			public const int vendors_bottom_bar = 2131231595;
			
			public const int vendors_recycler_view = 2131231596;
			
			public const int vendors_subtext = 2131231597;
			
			public const int vendors_subtext_container = 2131231598;
			
			public const int vendors_text = 2131231599;
			
			public const int vendors_text_container = 2131231600;
			
			public const int vendors_title = 2131231601;
			
			public const int vendors_top_bar = 2131231602;
			
			public const int vendor_additional_list = 2131231572;
			
			public const int vendor_additional_title = 2131231573;
			
			public const int vendor_back_button = 2131231574;
			
			public const int vendor_bottom_bar = 2131231575;
			
			public const int vendor_close_button = 2131231576;
			
			public const int vendor_consent_based_header = 2131231577;
			
			public const int vendor_consent_based_list = 2131231578;
			
			public const int vendor_consent_based_title = 2131231579;
			
			public const int vendor_consent_switch = 2131231580;
			
			public const int vendor_detail_logo_bottom_bar = 2131231581;
			
			public const int vendor_item_detail_indicator = 2131231582;
			
			public const int vendor_item_switch = 2131231583;
			
			public const int vendor_item_title = 2131231584;
			
			public const int vendor_legitimate_based_header = 2131231585;
			
			public const int vendor_legitimate_based_list = 2131231586;
			
			public const int vendor_legitimate_based_title = 2131231587;
			
			public const int vendor_legitimate_interest_switch = 2131231588;
			
			public const int vendor_logo_bottom_bar = 2131231589;
			
			public const int vendor_privacy_policy_disclaimer = 2131231590;
			
			public const int vendor_scroll_view = 2131231591;
			
			public const int vendor_title = 2131231592;
			
			public const int vendor_top_bar = 2131231593;
			
			public const int VideoWebViewVideo = 2131231074;
			
			public const int ViewBriefingOverlay = 2131231075;
			
			public const int ViewChannelHomeMenu = 2131231076;
			
			public const int ViewCityDivider = 2131231077;
			
			public const int ViewEditionSeparator = 2131231078;
			
			public const int ViewEmptyList = 2131231079;
			
			public const int ViewFooterSeparator = 2131231080;
			
			public const int ViewFooterSubSeparator = 2131231081;
			
			public const int ViewHighlightedLoading = 2131231082;
			
			public const int ViewLoginSeperator = 2131231083;
			
			public const int ViewMargin = 2131231084;
			
			public const int ViewMenuItemSeparator = 2131231085;
			
			public const int ViewPagerArticlesSlider = 2131231086;
			
			public const int ViewPagerChannelHome = 2131231087;
			
			public const int ViewPagerImages = 2131231088;
			
			public const int ViewPagerPersonalisedConfig = 2131231089;
			
			public const int ViewPollPercentResult = 2131231090;
			
			public const int ViewPollWidgetHorizontalLine = 2131231091;
			
			public const int ViewSearchSeparator = 2131231092;
			
			public const int ViewSeparator = 2131231093;
			
			public const int ViewSeparator1 = 2131231094;
			
			public const int ViewSeparator2 = 2131231095;
			
			public const int ViewSeparator3 = 2131231096;
			
			public const int ViewSeparator4 = 2131231097;
			
			public const int ViewSeparator5 = 2131231098;
			
			public const int ViewSeparator6 = 2131231099;
			
			public const int ViewSeparator7 = 2131231100;
			
			public const int ViewSeparator8 = 2131231101;
			
			public const int ViewSocialShare = 2131231102;
			
			public const int ViewSocialShareBottom = 2131231103;
			
			public const int ViewSocialShareTop = 2131231104;
			
			public const int ViewSubMenuSeparator = 2131231105;
			
			public const int ViewTagDivider = 2131231106;
			
			public const int ViewTagDividerBottom = 2131231107;
			
			public const int ViewTagDividerTop = 2131231108;
			
			public const int ViewTrendingSeperator = 2131231109;
			
			public const int view_offset_helper = 2131231603;
			
			public const int view_tree_saved_state_registry_owner = 2131231604;
			
			public const int view_tree_view_model_store_owner = 2131231605;
			
			public const int visible = 2131231606;
			
			public const int visible_removing_fragment_view_tag = 2131231607;
			
			public const int v_tabindicator = 2131231571;
			
			public const int WebViewActivityPaywall = 2131231110;
			
			public const int WebViewArticleBody = 2131231111;
			
			public const int when_playing = 2131231608;
			
			public const int whoAmiRecyclerView = 2131231609;
			
			public const int wide = 2131231610;
			
			public const int withText = 2131231611;
			
			public const int wrap = 2131231612;
			
			public const int wrap_content = 2131231613;
			
			public const int zoom = 2131231614;
		}
	}
}
#pragma warning restore 1591
