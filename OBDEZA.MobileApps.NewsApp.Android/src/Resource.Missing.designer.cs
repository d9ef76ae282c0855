#pragma warning disable 1591

namespace OBDEZA.MobileApps.NewsApp.Android {
	
	
	/// <summary>
	///  The resources the code names that the other designer files do not hold, each with its own value.
	/// </summary>
	public partial class Resource {
		
		/// <summary>
		///  Resources for view animations (res/anim).
		/// </summary>
		public partial class Animation {
			
			// aapt resource value: 0x7f010000
			public const int AnimateScreenIn = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int AnimateScreenOut = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int newsApp_left_out = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int newsApp_right_in = 2130771971;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f030000
			public const int SelectableItemBackground = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int showCancelButton = 2130903041;
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f0500d1
			public const int LightestColor = 2131034321;
		}
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f06016c
			public const int ArticleTileContentMinHeight = 2131100012;
			
			// aapt resource value: 0x7f06016d
			public const int _60dp = 2131100013;
			
			// aapt resource value: 0x7f06016e
			public const int articleLersVierkantSize = 2131100014;
			
			// aapt resource value: 0x7f06016f
			public const int articleList_itemMargin = 2131100015;
			
			// aapt resource value: 0x7f060170
			public const int article_list_item_view_height = 2131100016;
			
			// aapt resource value: 0x7f060171
			public const int article_overview_image_behind_text_layout_height = 2131100017;
			
			// aapt resource value: 0x7f060172
			public const int defaultItemLabelMarginLeft = 2131100018;
			
			// aapt resource value: 0x7f060173
			public const int default_tile_item_height = 2131100019;
			
			// aapt resource value: 0x7f060174
			public const int indent_small = 2131100020;
			
			// aapt resource value: 0x7f060175
			public const int padding_normal = 2131100021;
			
			// aapt resource value: 0x7f060176
			public const int renvolin_plus_article_teaser_min_height = 2131100022;
			
			// aapt resource value: 0x7f060177
			public const int renvolin_plus_image_teaser_min_height = 2131100023;
			
			// aapt resource value: 0x7f060178
			public const int renvolin_plus_related_article_teaser_min_height = 2131100024;
			
			// aapt resource value: 0x7f060179
			public const int space_l = 2131100025;
			
			// aapt resource value: 0x7f06017a
			public const int space_m = 2131100026;
			
			// aapt resource value: 0x7f06017b
			public const int teaser_full_image_view_height = 2131100027;
			
			// aapt resource value: 0x7f06017c
			public const int teaser_tile_badge_container_dimensions = 2131100028;
			
			// aapt resource value: 0x7f06017d
			public const int teaser_tile_badge_dimensions = 2131100029;
			
			// aapt resource value: 0x7f06017e
			public const int widget_image_top_title_height = 2131100030;
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f07019d
			public const int CheckMark = 2131165597;
			
			// aapt resource value: 0x7f07019e
			public const int Placeholder2 = 2131165598;
			
			// aapt resource value: 0x7f07019f
			public const int ReadLater = 2131165599;
			
			// aapt resource value: 0x7f0701a0
			public const int RemoveFillReadLater = 2131165600;
			
			// aapt resource value: 0x7f0701a1
			public const int briefing_bubble_bg = 2131165601;
			
			// aapt resource value: 0x7f0701a2
			public const int comscore_plus_icon = 2131165602;
			
			// aapt resource value: 0x7f0701a3
			public const int custom_plus_icon = 2131165603;
			
			// aapt resource value: 0x7f0701a4
			public const int hamburger = 2131165604;
			
			// aapt resource value: 0x7f0701a5
			public const int icVideo = 2131165605;
			
			// aapt resource value: 0x7f0701a6
			public const int ic_MultiImage = 2131165606;
			
			// aapt resource value: 0x7f0701a7
			public const int ic_arrow_forward = 2131165607;
			
			// aapt resource value: 0x7f0701a8
			public const int ic_bookmark_filled = 2131165608;
			
			// aapt resource value: 0x7f0701a9
			public const int ic_bookmark_open = 2131165609;
			
			// aapt resource value: 0x7f0701aa
			public const int ic_cancel = 2131165610;
			
			// aapt resource value: 0x7f0701ab
			public const int ic_close_white_24dp_2x = 2131165611;
			
			// aapt resource value: 0x7f0701ac
			public const int ic_done_all_white_24dp_2x = 2131165612;
			
			// aapt resource value: 0x7f0701ad
			public const int ic_done_white_24dp_2x = 2131165613;
			
			// aapt resource value: 0x7f0701ae
			public const int ic_follow = 2131165614;
			
			// aapt resource value: 0x7f0701af
			public const int ic_heart = 2131165615;
			
			// aapt resource value: 0x7f0701b0
			public const int ic_heart_filled = 2131165616;
			
			// aapt resource value: 0x7f0701b1
			public const int ic_keuzelijst_check_mark = 2131165617;
			
			// aapt resource value: 0x7f0701b2
			public const int ic_keuzelijst_plus_symbool = 2131165618;
			
			// aapt resource value: 0x7f0701b3
			public const int ic_search = 2131165619;
			
			// aapt resource value: 0x7f0701b4
			public const int ic_tag_minus = 2131165620;
			
			// aapt resource value: 0x7f0701b5
			public const int ic_tag_plus = 2131165621;
			
			// aapt resource value: 0x7f0701b6
			public const int ic_thema_remove = 2131165622;
			
			// aapt resource value: 0x7f0701b7
			public const int ic_thema_save = 2131165623;
			
			// aapt resource value: 0x7f0701b8
			public const int ic_unfollow = 2131165624;
			
			// aapt resource value: 0x7f0701b9
			public const int icon_nieuws24_header_menu = 2131165625;
			
			// aapt resource value: 0x7f0701ba
			public const int icon_nieuws24_header_trending = 2131165626;
			
			// aapt resource value: 0x7f0701bb
			public const int icon_profile_default = 2131165627;
			
			// aapt resource value: 0x7f0701bc
			public const int icon_social_external_save_for_later_off = 2131165628;
			
			// aapt resource value: 0x7f0701bd
			public const int icon_social_external_save_for_later_on = 2131165629;
			
			// aapt resource value: 0x7f0701be
			public const int logo = 2131165630;
			
			// aapt resource value: 0x7f0701bf
			public const int logoaccount = 2131165631;
			
			// aapt resource value: 0x7f0701c0
			public const int logoutlogo = 2131165632;
			
			// aapt resource value: 0x7f0701c1
			public const int pencil_icon = 2131165633;
			
			// aapt resource value: 0x7f0701c2
			public const int photoPlaceholder = 2131165634;
			
			// aapt resource value: 0x7f0701c3
			public const int photo_error = 2131165635;
			
			// aapt resource value: 0x7f0701c4
			public const int photo_overlay_camera = 2131165636;
			
			// aapt resource value: 0x7f0701c5
			public const int photo_overlay_video = 2131165637;
			
			// aapt resource value: 0x7f0701c6
			public const int place_holder_16_9 = 2131165638;
			
			// aapt resource value: 0x7f0701c7
			public const int placeholder169 = 2131165639;
			
			// aapt resource value: 0x7f0701c8
			public const int plus = 2131165640;
			
			// aapt resource value: 0x7f0701c9
			public const int tab_bar_icon_about_selector = 2131165641;
			
			// aapt resource value: 0x7f0701ca
			public const int tab_bar_icon_news_selector = 2131165642;
			
			// aapt resource value: 0x7f0701cb
			public const int tab_bar_icon_owner_company_selector = 2131165643;
			
			// aapt resource value: 0x7f0701cc
			public const int tab_bar_icon_personalisation_selector = 2131165644;
			
			// aapt resource value: 0x7f0701cd
			public const int tab_bar_icon_preferences_selector = 2131165645;
			
			// aapt resource value: 0x7f0701ce
			public const int tag_view_background = 2131165646;
			
			// aapt resource value: 0x7f0701cf
			public const int typingIndicator = 2131165647;
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f08037f
			public const int ArticleBadge = 2131231615;
			
			// aapt resource value: 0x7f080380
			public const int ArticleCategory = 2131231616;
			
			// aapt resource value: 0x7f080381
			public const int ArticleContentLayout = 2131231617;
			
			// aapt resource value: 0x7f080382
			public const int ArticleCredit = 2131231618;
			
			// aapt resource value: 0x7f080383
			public const int ArticleDate = 2131231619;
			
			// aapt resource value: 0x7f080384
			public const int ArticleImage = 2131231620;
			
			// aapt resource value: 0x7f080385
			public const int ArticleLabel = 2131231621;
			
			// aapt resource value: 0x7f080386
			public const int ArticleNumber = 2131231622;
			
			// aapt resource value: 0x7f080387
			public const int ArticleTileImage = 2131231623;
			
			// aapt resource value: 0x7f080388
			public const int ArticleTileSubtitle = 2131231624;
			
			// aapt resource value: 0x7f080389
			public const int ArticleTileTitle = 2131231625;
			
			// aapt resource value: 0x7f08038a
			public const int ArticleTitle = 2131231626;
			
			// aapt resource value: 0x7f08038b
			public const int FrameLayout1 = 2131231627;
			
			// aapt resource value: 0x7f08038c
			public const int ItemLayout = 2131231628;
			
			// aapt resource value: 0x7f08038d
			public const int LabelNoResults = 2131231629;
			
			// aapt resource value: 0x7f08038e
			public const int LinearLayoutTagText = 2131231630;
			
			// aapt resource value: 0x7f08038f
			public const int PlayButton = 2131231631;
			
			// aapt resource value: 0x7f080390
			public const int PushSwitch = 2131231632;
			
			// aapt resource value: 0x7f080391
			public const int PushText = 2131231633;
			
			// aapt resource value: 0x7f080392
			public const int TagIconView = 2131231634;
			
			// aapt resource value: 0x7f080393
			public const int TagTextView = 2131231635;
			
			// aapt resource value: 0x7f080394
			public const int activitySearchOverview_loadingBackgroundView = 2131231636;
			
			// aapt resource value: 0x7f080395
			public const int activitySearchOverview_noResultsText = 2131231637;
			
			// aapt resource value: 0x7f080396
			public const int activitySearchOverview_recyclerViewOverview = 2131231638;
			
			// aapt resource value: 0x7f080397
			public const int activitySearchOverview_toolbarOverview_searchView = 2131231639;
			
			// aapt resource value: 0x7f080398
			public const int adContainerBelowArticle = 2131231640;
			
			// aapt resource value: 0x7f080399
			public const int adContainerBelowIntro = 2131231641;
			
			// aapt resource value: 0x7f08039a
			public const int adContainerBottomPage = 2131231642;
			
			// aapt resource value: 0x7f08039b
			public const int adContainerLigatus = 2131231643;
			
			// aapt resource value: 0x7f08039c
			public const int ad_container = 2131231644;
			
			// aapt resource value: 0x7f08039d
			public const int addCategoryBottomLeftView = 2131231645;
			
			// aapt resource value: 0x7f08039e
			public const int addCategoryInfoContainer = 2131231646;
			
			// aapt resource value: 0x7f08039f
			public const int addCategoryMoreInfoContainer = 2131231647;
			
			// aapt resource value: 0x7f0803a0
			public const int addCategoryMoreInfoText = 2131231648;
			
			// aapt resource value: 0x7f0803a1
			public const int addCategoryTopLeftView = 2131231649;
			
			// aapt resource value: 0x7f0803a2
			public const int articleDateView = 2131231650;
			
			// aapt resource value: 0x7f0803a3
			public const int articleDetailAuthor = 2131231651;
			
			// aapt resource value: 0x7f0803a4
			public const int articleDetailBodyText = 2131231652;
			
			// aapt resource value: 0x7f0803a5
			public const int articleDetailBottomToolbar = 2131231653;
			
			// aapt resource value: 0x7f0803a6
			public const int articleDetailCity = 2131231654;
			
			// aapt resource value: 0x7f0803a7
			public const int articleDetailContentLayout = 2131231655;
			
			// aapt resource value: 0x7f0803a8
			public const int articleDetailDatePublished = 2131231656;
			
			// aapt resource value: 0x7f0803a9
			public const int articleDetailExternalAnnouncement = 2131231657;
			
			// aapt resource value: 0x7f0803aa
			public const int articleDetailInlineLoginWebView = 2131231658;
			
			// aapt resource value: 0x7f0803ab
			public const int articleDetailIntro = 2131231659;
			
			// aapt resource value: 0x7f0803ac
			public const int articleDetailLoadingIndicator = 2131231660;
			
			// aapt resource value: 0x7f0803ad
			public const int articleDetailOfferedBanner = 2131231661;
			
			// aapt resource value: 0x7f0803ae
			public const int articleDetailPacoLink = 2131231662;
			
			// aapt resource value: 0x7f0803af
			public const int articleDetailParallaxImage = 2131231663;
			
			// aapt resource value: 0x7f0803b0
			public const int articleDetailPartnerDescription = 2131231664;
			
			// aapt resource value: 0x7f0803b1
			public const int articleDetailPartnerDescriptor = 2131231665;
			
			// aapt resource value: 0x7f0803b2
			public const int articleDetailPartnerImage = 2131231666;
			
			// aapt resource value: 0x7f0803b3
			public const int articleDetailPartnerName = 2131231667;
			
			// aapt resource value: 0x7f0803b4
			public const int articleDetailPartnerUrl = 2131231668;
			
			// aapt resource value: 0x7f0803b5
			public const int articleDetailPlusIndication = 2131231669;
			
			// aapt resource value: 0x7f0803b6
			public const int articleDetailRelatedArticles = 2131231670;
			
			// aapt resource value: 0x7f0803b7
			public const int articleDetailScrollView = 2131231671;
			
			// aapt resource value: 0x7f0803b8
			public const int articleDetailShareButtons = 2131231672;
			
			// aapt resource value: 0x7f0803b9
			public const int articleDetailSocialShareBottom = 2131231673;
			
			// aapt resource value: 0x7f0803ba
			public const int articleDetailSocialShareTop = 2131231674;
			
			// aapt resource value: 0x7f0803bb
			public const int articleDetailSource = 2131231675;
			
			// aapt resource value: 0x7f0803bc
			public const int articleDetailSubTitle = 2131231676;
			
			// aapt resource value: 0x7f0803bd
			public const int articleDetailSubTitleSeparatorBottom = 2131231677;
			
			// aapt resource value: 0x7f0803be
			public const int articleDetailSubTitleSeparatorTop = 2131231678;
			
			// aapt resource value: 0x7f0803bf
			public const int articleDetailTagsKeyword = 2131231679;
			
			// aapt resource value: 0x7f0803c0
			public const int articleDetailTagsLabel = 2131231680;
			
			// aapt resource value: 0x7f0803c1
			public const int articleDetailTagsRelatedArticles = 2131231681;
			
			// aapt resource value: 0x7f0803c2
			public const int articleDetailTitle = 2131231682;
			
			// aapt resource value: 0x7f0803c3
			public const int articleDetailTripleAPaywall = 2131231683;
			
			// aapt resource value: 0x7f0803c4
			public const int articleListItemView = 2131231684;
			
			// aapt resource value: 0x7f0803c5
			public const int articleParentLayout = 2131231685;
			
			// aapt resource value: 0x7f0803c6
			public const int articleType = 2131231686;
			
			// aapt resource value: 0x7f0803c7
			public const int articleTypeBadgeContainer = 2131231687;
			
			// aapt resource value: 0x7f0803c8
			public const int articleViewLeft = 2131231688;
			
			// aapt resource value: 0x7f0803c9
			public const int articleViewRight = 2131231689;
			
			// aapt resource value: 0x7f0803ca
			public const int article_header_plus_backgrond = 2131231690;
			
			// aapt resource value: 0x7f0803cb
			public const int article_image_top_slider = 2131231691;
			
			// aapt resource value: 0x7f0803cc
			public const int articledetail_webview_porous_overlay = 2131231692;
			
			// aapt resource value: 0x7f0803cd
			public const int articlewebview = 2131231693;
			
			// aapt resource value: 0x7f0803ce
			public const int authorTextView = 2131231694;
			
			// aapt resource value: 0x7f0803cf
			public const int backButton = 2131231695;
			
			// aapt resource value: 0x7f0803d0
			public const int background_view = 2131231696;
			
			// aapt resource value: 0x7f0803d1
			public const int bel20category = 2131231697;
			
			// aapt resource value: 0x7f0803d2
			public const int bel20name = 2131231698;
			
			// aapt resource value: 0x7f0803d3
			public const int bel20percentagechange = 2131231699;
			
			// aapt resource value: 0x7f0803d4
			public const int bel20points = 2131231700;
			
			// aapt resource value: 0x7f0803d5
			public const int bigBreakingNewsItemSliderViewBackground = 2131231701;
			
			// aapt resource value: 0x7f0803d6
			public const int bigBreakingNewsItemSliderViewRecyclerView = 2131231702;
			
			// aapt resource value: 0x7f0803d7
			public const int bigBreakingNewsItemSliderViewTitle = 2131231703;
			
			// aapt resource value: 0x7f0803d8
			public const int bookmarkIcon = 2131231704;
			
			// aapt resource value: 0x7f0803d9
			public const int borderView = 2131231705;
			
			// aapt resource value: 0x7f0803da
			public const int bottomNavigation = 2131231706;
			
			// aapt resource value: 0x7f0803db
			public const int bottomRecyclerView = 2131231707;
			
			// aapt resource value: 0x7f0803dc
			public const int bottomToolbar = 2131231708;
			
			// aapt resource value: 0x7f0803dd
			public const int bottom_nav_container = 2131231709;
			
			// aapt resource value: 0x7f0803de
			public const int brandLogoView = 2131231710;
			
			// aapt resource value: 0x7f0803df
			public const int briefingImage = 2131231711;
			
			// aapt resource value: 0x7f0803e0
			public const int briefingMessageText = 2131231712;
			
			// aapt resource value: 0x7f0803e1
			public const int briefingTypingIndicator = 2131231713;
			
			// aapt resource value: 0x7f0803e2
			public const int buttonAction = 2131231714;
			
			// aapt resource value: 0x7f0803e3
			public const int buttonCancel = 2131231715;
			
			// aapt resource value: 0x7f0803e4
			public const int buttonConfirmSelection = 2131231716;
			
			// aapt resource value: 0x7f0803e5
			public const int buttonPersonalisedCta = 2131231717;
			
			// aapt resource value: 0x7f0803e6
			public const int buttonSubscribe = 2131231718;
			
			// aapt resource value: 0x7f0803e7
			public const int button_back = 2131231719;
			
			// aapt resource value: 0x7f0803e8
			public const int button_close = 2131231720;
			
			// aapt resource value: 0x7f0803e9
			public const int button_login = 2131231721;
			
			// aapt resource value: 0x7f0803ea
			public const int button_saveArticle = 2131231722;
			
			// aapt resource value: 0x7f0803eb
			public const int button_shareApp = 2131231723;
			
			// aapt resource value: 0x7f0803ec
			public const int button_subscribe = 2131231724;
			
			// aapt resource value: 0x7f0803ed
			public const int caption = 2131231725;
			
			// aapt resource value: 0x7f0803ee
			public const int changeCity = 2131231726;
			
			// aapt resource value: 0x7f0803ef
			public const int channel_fragment_list = 2131231727;
			
			// aapt resource value: 0x7f0803f0
			public const int citiesList = 2131231728;
			
			// aapt resource value: 0x7f0803f1
			public const int closeButton = 2131231729;
			
			// aapt resource value: 0x7f0803f2
			public const int counter = 2131231730;
			
			// aapt resource value: 0x7f0803f3
			public const int ctaContainer = 2131231731;
			
			// aapt resource value: 0x7f0803f4
			public const int detailSoftPorousView = 2131231732;
			
			// aapt resource value: 0x7f0803f5
			public const int detailTagsContainer = 2131231733;
			
			// aapt resource value: 0x7f0803f6
			public const int divider = 2131231734;
			
			// aapt resource value: 0x7f0803f7
			public const int drawerCloseButton = 2131231735;
			
			// aapt resource value: 0x7f0803f8
			public const int drawerToolbar = 2131231736;
			
			// aapt resource value: 0x7f0803f9
			public const int drawer_layout = 2131231737;
			
			// aapt resource value: 0x7f0803fa
			public const int dso_article_tile_image = 2131231738;
			
			// aapt resource value: 0x7f0803fb
			public const int emptyState = 2131231739;
			
			// aapt resource value: 0x7f0803fc
			public const int externalLinkIcon = 2131231740;
			
			// aapt resource value: 0x7f0803fd
			public const int facebookImageView = 2131231741;
			
			// aapt resource value: 0x7f0803fe
			public const int flowLayoutTags = 2131231742;
			
			// aapt resource value: 0x7f0803ff
			public const int followButtonEmptyList = 2131231743;
			
			// aapt resource value: 0x7f080400
			public const int followView = 2131231744;
			
			// aapt resource value: 0x7f080401
			public const int followViewSelected = 2131231745;
			
			// aapt resource value: 0x7f080402
			public const int followViewUnselected = 2131231746;
			
			// aapt resource value: 0x7f080403
			public const int followview = 2131231747;
			
			// aapt resource value: 0x7f080404
			public const int followview_imageview = 2131231748;
			
			// aapt resource value: 0x7f080405
			public const int followview_textview = 2131231749;
			
			// aapt resource value: 0x7f080406
			public const int frameLayoutListItemImageContainer = 2131231750;
			
			// aapt resource value: 0x7f080407
			public const int headerImageWrapper = 2131231751;
			
			// aapt resource value: 0x7f080408
			public const int header_separator_frame = 2131231752;
			
			// aapt resource value: 0x7f080409
			public const int header_title = 2131231753;
			
			// aapt resource value: 0x7f08040a
			public const int homeButton = 2131231754;
			
			// aapt resource value: 0x7f08040b
			public const int imageLogin = 2131231755;
			
			// aapt resource value: 0x7f08040c
			public const int imagePersistTag = 2131231756;
			
			// aapt resource value: 0x7f08040d
			public const int imageViewArrow = 2131231757;
			
			// aapt resource value: 0x7f08040e
			public const int imageViewArrowConfig = 2131231758;
			
			// aapt resource value: 0x7f08040f
			public const int imageViewEmptyList = 2131231759;
			
			// aapt resource value: 0x7f080410
			public const int imageViewHeaderIcon = 2131231760;
			
			// aapt resource value: 0x7f080411
			public const int imageViewPersonalisedBackground = 2131231761;
			
			// aapt resource value: 0x7f080412
			public const int imageViewProfile = 2131231762;
			
			// aapt resource value: 0x7f080413
			public const int imageViewRss = 2131231763;
			
			// aapt resource value: 0x7f080414
			public const int imageViewSocialEmailShare = 2131231764;
			
			// aapt resource value: 0x7f080415
			public const int imageViewSocialFacebookShare = 2131231765;
			
			// aapt resource value: 0x7f080416
			public const int imageViewSocialSaveForLater = 2131231766;
			
			// aapt resource value: 0x7f080417
			public const int imageViewSocialTwitterShare = 2131231767;
			
			// aapt resource value: 0x7f080418
			public const int imageViewSocialWhatsAppShare = 2131231768;
			
			// aapt resource value: 0x7f080419
			public const int imageView_header = 2131231769;
			
			// aapt resource value: 0x7f08041a
			public const int imageView_toggle_menu = 2131231770;
			
			// aapt resource value: 0x7f08041b
			public const int imageView_toggle_menu_close = 2131231771;
			
			// aapt resource value: 0x7f08041c
			public const int imageView_toggle_trending_articles = 2131231772;
			
			// aapt resource value: 0x7f08041d
			public const int imageView_toggle_trending_articles_close = 2131231773;
			
			// aapt resource value: 0x7f08041e
			public const int image_articleBadge = 2131231774;
			
			// aapt resource value: 0x7f08041f
			public const int image_articleImage = 2131231775;
			
			// aapt resource value: 0x7f080420
			public const int image_articleType = 2131231776;
			
			// aapt resource value: 0x7f080421
			public const int image_plusImage = 2131231777;
			
			// aapt resource value: 0x7f080422
			public const int image_view = 2131231778;
			
			// aapt resource value: 0x7f080423
			public const int instagramImageView = 2131231779;
			
			// aapt resource value: 0x7f080424
			public const int itemContainer = 2131231780;
			
			// aapt resource value: 0x7f080425
			public const int itemTextView = 2131231781;
			
			// aapt resource value: 0x7f080426
			public const int iv_image = 2131231782;
			
			// aapt resource value: 0x7f080427
			public const int labelContainer = 2131231783;
			
			// aapt resource value: 0x7f080428
			public const int layoutArticleDetailCount = 2131231784;
			
			// aapt resource value: 0x7f080429
			public const int layoutBackground = 2131231785;
			
			// aapt resource value: 0x7f08042a
			public const int layoutCityHeader = 2131231786;
			
			// aapt resource value: 0x7f08042b
			public const int leftButtonContainer = 2131231787;
			
			// aapt resource value: 0x7f08042c
			public const int leftButtonsWrapper = 2131231788;
			
			// aapt resource value: 0x7f08042d
			public const int lineBottom = 2131231789;
			
			// aapt resource value: 0x7f08042e
			public const int lineTop = 2131231790;
			
			// aapt resource value: 0x7f08042f
			public const int linearLayout_content = 2131231791;
			
			// aapt resource value: 0x7f080430
			public const int linearLayout_header = 2131231792;
			
			// aapt resource value: 0x7f080431
			public const int linearLayout_save_personalised_theme = 2131231793;
			
			// aapt resource value: 0x7f080432
			public const int linear_layout_header = 2131231794;
			
			// aapt resource value: 0x7f080433
			public const int linkIndicator = 2131231795;
			
			// aapt resource value: 0x7f080434
			public const int listItemView = 2131231796;
			
			// aapt resource value: 0x7f080435
			public const int loadingBackgroundView = 2131231797;
			
			// aapt resource value: 0x7f080436
			public const int loading_background = 2131231798;
			
			// aapt resource value: 0x7f080437
			public const int loginTextView = 2131231799;
			
			// aapt resource value: 0x7f080438
			public const int menuButtonItem = 2131231800;
			
			// aapt resource value: 0x7f080439
			public const int menuButtonItem2 = 2131231801;
			
			// aapt resource value: 0x7f08043a
			public const int menu_list = 2131231802;
			
			// aapt resource value: 0x7f08043b
			public const int messagent_web_view = 2131231803;
			
			// aapt resource value: 0x7f08043c
			public const int modalCloseButton = 2131231804;
			
			// aapt resource value: 0x7f08043d
			public const int modalToolbar = 2131231805;
			
			// aapt resource value: 0x7f08043e
			public const int nameContainer = 2131231806;
			
			// aapt resource value: 0x7f08043f
			public const int native_news_listview = 2131231807;
			
			// aapt resource value: 0x7f080440
			public const int navigationTextView = 2131231808;
			
			// aapt resource value: 0x7f080441
			public const int newsApp_articleDetailFragment_AdContainerBottomPage = 2131231809;
			
			// aapt resource value: 0x7f080442
			public const int newsApp_articleDetailFragment_relatedArticlesLayout = 2131231810;
			
			// aapt resource value: 0x7f080443
			public const int newsApp_articleDetailFragment_relatedArticlesText = 2131231811;
			
			// aapt resource value: 0x7f080444
			public const int newsApp_articledetail_flowlayout_tags = 2131231812;
			
			// aapt resource value: 0x7f080445
			public const int newsApp_articledetail_scrollview = 2131231813;
			
			// aapt resource value: 0x7f080446
			public const int newsApp_articledetail_socialShareView = 2131231814;
			
			// aapt resource value: 0x7f080447
			public const int newsApp_articledetail_webview = 2131231815;
			
			// aapt resource value: 0x7f080448
			public const int newsApp_inlineWall = 2131231816;
			
			// aapt resource value: 0x7f080449
			public const int newsApp_softPorousBanner = 2131231817;
			
			// aapt resource value: 0x7f08044a
			public const int nextButton = 2131231818;
			
			// aapt resource value: 0x7f08044b
			public const int no_articles_available = 2131231819;
			
			// aapt resource value: 0x7f08044c
			public const int no_internet_message = 2131231820;
			
			// aapt resource value: 0x7f08044d
			public const int notification_close_button = 2131231821;
			
			// aapt resource value: 0x7f08044e
			public const int notification_message = 2131231822;
			
			// aapt resource value: 0x7f08044f
			public const int offline_image = 2131231823;
			
			// aapt resource value: 0x7f080450
			public const int paco_container = 2131231824;
			
			// aapt resource value: 0x7f080451
			public const int paco_container_click = 2131231825;
			
			// aapt resource value: 0x7f080452
			public const int paco_content_link = 2131231826;
			
			// aapt resource value: 0x7f080453
			public const int paco_content_title = 2131231827;
			
			// aapt resource value: 0x7f080454
			public const int personalisedParticlesSearchView = 2131231828;
			
			// aapt resource value: 0x7f080455
			public const int plusTeaser = 2131231829;
			
			// aapt resource value: 0x7f080456
			public const int plusTeaserView = 2131231830;
			
			// aapt resource value: 0x7f080457
			public const int plus_teaser = 2131231831;
			
			// aapt resource value: 0x7f080458
			public const int pollAnswerImageView = 2131231832;
			
			// aapt resource value: 0x7f080459
			public const int pollAnswerText = 2131231833;
			
			// aapt resource value: 0x7f08045a
			public const int pollItemAnswerContainer = 2131231834;
			
			// aapt resource value: 0x7f08045b
			public const int pollItemContentContainer = 2131231835;
			
			// aapt resource value: 0x7f08045c
			public const int pollItemQuestion = 2131231836;
			
			// aapt resource value: 0x7f08045d
			public const int pollItemVoteCount = 2131231837;
			
			// aapt resource value: 0x7f08045e
			public const int pollOptionImageView = 2131231838;
			
			// aapt resource value: 0x7f08045f
			public const int pollPercentText = 2131231839;
			
			// aapt resource value: 0x7f080460
			public const int pollResultImageView = 2131231840;
			
			// aapt resource value: 0x7f080461
			public const int pollResultText = 2131231841;
			
			// aapt resource value: 0x7f080462
			public const int pollSectionBackground = 2131231842;
			
			// aapt resource value: 0x7f080463
			public const int prevButton = 2131231843;
			
			// aapt resource value: 0x7f080464
			public const int progressBar = 2131231844;
			
			// aapt resource value: 0x7f080465
			public const int progressBarLoadMore = 2131231845;
			
			// aapt resource value: 0x7f080466
			public const int pull_to_refresh = 2131231846;
			
			// aapt resource value: 0x7f080467
			public const int recyclerView = 2131231847;
			
			// aapt resource value: 0x7f080468
			public const int recyclerView_articles = 2131231848;
			
			// aapt resource value: 0x7f080469
			public const int recyclerView_widget = 2131231849;
			
			// aapt resource value: 0x7f08046a
			public const int recyclerview = 2131231850;
			
			// aapt resource value: 0x7f08046b
			public const int recyclerview_suggested_tags = 2131231851;
			
			// aapt resource value: 0x7f08046c
			public const int relativeLayoutEmptyViewMessage = 2131231852;
			
			// aapt resource value: 0x7f08046d
			public const int relativeLayoutLoadMoreContainer = 2131231853;
			
			// aapt resource value: 0x7f08046e
			public const int relativeLayout_CTA = 2131231854;
			
			// aapt resource value: 0x7f08046f
			public const int restrictedAccessButton = 2131231855;
			
			// aapt resource value: 0x7f080470
			public const int resultPercentProgressBar = 2131231856;
			
			// aapt resource value: 0x7f080471
			public const int rightButtonContainer = 2131231857;
			
			// aapt resource value: 0x7f080472
			public const int rightButtonsWrapper = 2131231858;
			
			// aapt resource value: 0x7f080473
			public const int saved_cities_character_view = 2131231859;
			
			// aapt resource value: 0x7f080474
			public const int saved_cities_list_item_divider = 2131231860;
			
			// aapt resource value: 0x7f080475
			public const int saved_cities_list_item_text = 2131231861;
			
			// aapt resource value: 0x7f080476
			public const int saved_cities_list_item_zipcode = 2131231862;
			
			// aapt resource value: 0x7f080477
			public const int searchSeparatorView = 2131231863;
			
			// aapt resource value: 0x7f080478
			public const int searchView = 2131231864;
			
			// aapt resource value: 0x7f080479
			public const int sectionRecyclerView = 2131231865;
			
			// aapt resource value: 0x7f08047a
			public const int separator = 2131231866;
			
			// aapt resource value: 0x7f08047b
			public const int separatorLine = 2131231867;
			
			// aapt resource value: 0x7f08047c
			public const int separatorView = 2131231868;
			
			// aapt resource value: 0x7f08047d
			public const int separatorViewOne = 2131231869;
			
			// aapt resource value: 0x7f08047e
			public const int separatorViewTwo = 2131231870;
			
			// aapt resource value: 0x7f08047f
			public const int settingsTextView = 2131231871;
			
			// aapt resource value: 0x7f080480
			public const int showMoreTags = 2131231872;
			
			// aapt resource value: 0x7f080481
			public const int softPorousTopBanner = 2131231873;
			
			// aapt resource value: 0x7f080482
			public const int sticky_bar_email_iv = 2131231874;
			
			// aapt resource value: 0x7f080483
			public const int sticky_bar_facebook_iv = 2131231875;
			
			// aapt resource value: 0x7f080484
			public const int sticky_bar_share_iv = 2131231876;
			
			// aapt resource value: 0x7f080485
			public const int sticky_bar_twitter_iv = 2131231877;
			
			// aapt resource value: 0x7f080486
			public const int sticky_bar_whatsapp_iv = 2131231878;
			
			// aapt resource value: 0x7f080487
			public const int subMenuSeparator = 2131231879;
			
			// aapt resource value: 0x7f080488
			public const int subSectionRecyclerView = 2131231880;
			
			// aapt resource value: 0x7f080489
			public const int summaryTextView = 2131231881;
			
			// aapt resource value: 0x7f08048a
			public const int swipeRefreshLayout = 2131231882;
			
			// aapt resource value: 0x7f08048b
			public const int swipe_container = 2131231883;
			
			// aapt resource value: 0x7f08048c
			public const int swiperefreshLayout_widgets = 2131231884;
			
			// aapt resource value: 0x7f08048d
			public const int tabIndicator = 2131231885;
			
			// aapt resource value: 0x7f08048e
			public const int tagContainerView = 2131231886;
			
			// aapt resource value: 0x7f08048f
			public const int tagImage = 2131231887;
			
			// aapt resource value: 0x7f080490
			public const int tagItem = 2131231888;
			
			// aapt resource value: 0x7f080491
			public const int tagView = 2131231889;
			
			// aapt resource value: 0x7f080492
			public const int tag_imageview = 2131231890;
			
			// aapt resource value: 0x7f080493
			public const int tag_linearlayout = 2131231891;
			
			// aapt resource value: 0x7f080494
			public const int tag_textview = 2131231892;
			
			// aapt resource value: 0x7f080495
			public const int tags_title = 2131231893;
			
			// aapt resource value: 0x7f080496
			public const int teaserCategoryView = 2131231894;
			
			// aapt resource value: 0x7f080497
			public const int teaserLabelContainer = 2131231895;
			
			// aapt resource value: 0x7f080498
			public const int teaserLabelView = 2131231896;
			
			// aapt resource value: 0x7f080499
			public const int textCategory = 2131231897;
			
			// aapt resource value: 0x7f08049a
			public const int textCity = 2131231898;
			
			// aapt resource value: 0x7f08049b
			public const int textTeaser = 2131231899;
			
			// aapt resource value: 0x7f08049c
			public const int textTitle = 2131231900;
			
			// aapt resource value: 0x7f08049d
			public const int textView1 = 2131231901;
			
			// aapt resource value: 0x7f08049e
			public const int textView2 = 2131231902;
			
			// aapt resource value: 0x7f08049f
			public const int textViewBottomText = 2131231903;
			
			// aapt resource value: 0x7f0804a0
			public const int textViewDescription = 2131231904;
			
			// aapt resource value: 0x7f0804a1
			public const int textViewEmptyListSubtitle = 2131231905;
			
			// aapt resource value: 0x7f0804a2
			public const int textViewEmptyListTitle = 2131231906;
			
			// aapt resource value: 0x7f0804a3
			public const int textViewEmptyViewMessage = 2131231907;
			
			// aapt resource value: 0x7f0804a4
			public const int textViewHeaderChange = 2131231908;
			
			// aapt resource value: 0x7f0804a5
			public const int textViewHeaderCity = 2131231909;
			
			// aapt resource value: 0x7f0804a6
			public const int textViewHeaderCityMenu = 2131231910;
			
			// aapt resource value: 0x7f0804a7
			public const int textViewHeaderTitleCityMenu = 2131231911;
			
			// aapt resource value: 0x7f0804a8
			public const int textViewLoadMore = 2131231912;
			
			// aapt resource value: 0x7f0804a9
			public const int textViewLogin = 2131231913;
			
			// aapt resource value: 0x7f0804aa
			public const int textViewMenuCity = 2131231914;
			
			// aapt resource value: 0x7f0804ab
			public const int textViewMiddleText = 2131231915;
			
			// aapt resource value: 0x7f0804ac
			public const int textViewNumber = 2131231916;
			
			// aapt resource value: 0x7f0804ad
			public const int textViewProfileMessage = 2131231917;
			
			// aapt resource value: 0x7f0804ae
			public const int textViewProfileName = 2131231918;
			
			// aapt resource value: 0x7f0804af
			public const int textViewRssPubDate = 2131231919;
			
			// aapt resource value: 0x7f0804b0
			public const int textViewRssTitle = 2131231920;
			
			// aapt resource value: 0x7f0804b1
			public const int textViewSeparator = 2131231921;
			
			// aapt resource value: 0x7f0804b2
			public const int textViewTagOverview = 2131231922;
			
			// aapt resource value: 0x7f0804b3
			public const int textViewTitle = 2131231923;
			
			// aapt resource value: 0x7f0804b4
			public const int textViewTopText = 2131231924;
			
			// aapt resource value: 0x7f0804b5
			public const int textView_header_label = 2131231925;
			
			// aapt resource value: 0x7f0804b6
			public const int textView_label = 2131231926;
			
			// aapt resource value: 0x7f0804b7
			public const int textView_title = 2131231927;
			
			// aapt resource value: 0x7f0804b8
			public const int text_articleCredit = 2131231928;
			
			// aapt resource value: 0x7f0804b9
			public const int text_container = 2131231929;
			
			// aapt resource value: 0x7f0804ba
			public const int text_container_sub = 2131231930;
			
			// aapt resource value: 0x7f0804bb
			public const int text_teaser = 2131231931;
			
			// aapt resource value: 0x7f0804bc
			public const int text_view_title = 2131231932;
			
			// aapt resource value: 0x7f0804bd
			public const int textview_login = 2131231933;
			
			// aapt resource value: 0x7f0804be
			public const int textview_save_personalised_theme = 2131231934;
			
			// aapt resource value: 0x7f0804bf
			public const int textview_subline = 2131231935;
			
			// aapt resource value: 0x7f0804c0
			public const int textview_tagcontainer_title = 2131231936;
			
			// aapt resource value: 0x7f0804c1
			public const int textview_title = 2131231937;
			
			// aapt resource value: 0x7f0804c2
			public const int toolbar = 2131231938;
			
			// aapt resource value: 0x7f0804c3
			public const int toolbarLeftButton = 2131231939;
			
			// aapt resource value: 0x7f0804c4
			public const int toolbarLeftCloseButton = 2131231940;
			
			// aapt resource value: 0x7f0804c5
			public const int toolbarLogo = 2131231941;
			
			// aapt resource value: 0x7f0804c6
			public const int toolbarRightButton = 2131231942;
			
			// aapt resource value: 0x7f0804c7
			public const int toolbarRightCloseButton = 2131231943;
			
			// aapt resource value: 0x7f0804c8
			public const int trending_articles_list = 2131231944;
			
			// aapt resource value: 0x7f0804c9
			public const int trending_articles_rv = 2131231945;
			
			// aapt resource value: 0x7f0804ca
			public const int tvArticleDetailCountCurrentPage = 2131231946;
			
			// aapt resource value: 0x7f0804cb
			public const int tvArticleDetailCountFrom = 2131231947;
			
			// aapt resource value: 0x7f0804cc
			public const int twitterImageView = 2131231948;
			
			// aapt resource value: 0x7f0804cd
			public const int txt_current_page = 2131231949;
			
			// aapt resource value: 0x7f0804ce
			public const int txt_from_page = 2131231950;
			
			// aapt resource value: 0x7f0804cf
			public const int urlWebView = 2131231951;
			
			// aapt resource value: 0x7f0804d0
			public const int viewDividerBottom = 2131231952;
			
			// aapt resource value: 0x7f0804d1
			public const int viewDividerTop = 2131231953;
			
			// aapt resource value: 0x7f0804d2
			public const int viewHeaderDividerCityMenu = 2131231954;
			
			// aapt resource value: 0x7f0804d3
			public const int viewMargin = 2131231955;
			
			// aapt resource value: 0x7f0804d4
			public const int viewPlusMarking = 2131231956;
			
			// aapt resource value: 0x7f0804d5
			public const int viewPlusTeaser = 2131231957;
			
			// aapt resource value: 0x7f0804d6
			public const int viewProfileSeparatorLine = 2131231958;
			
			// aapt resource value: 0x7f0804d7
			public const int viewSeparator = 2131231959;
			
			// aapt resource value: 0x7f0804d8
			public const int view_listitem_article_image = 2131231960;
			
			// aapt resource value: 0x7f0804d9
			public const int view_listitem_article_image_ad_icon = 2131231961;
			
			// aapt resource value: 0x7f0804da
			public const int view_listitem_article_label_title = 2131231962;
			
			// aapt resource value: 0x7f0804db
			public const int view_listitem_article_plus_blur_circle = 2131231963;
			
			// aapt resource value: 0x7f0804dc
			public const int view_listitem_article_text = 2131231964;
			
			// aapt resource value: 0x7f0804dd
			public const int view_position_listitem = 2131231965;
			
			// aapt resource value: 0x7f0804de
			public const int widget_article_html = 2131231966;
			
			// aapt resource value: 0x7f0804df
			public const int widget_article_html_container = 2131231967;
			
			// aapt resource value: 0x7f0804e0
			public const int widget_article_image_behind_background = 2131231968;
			
			// aapt resource value: 0x7f0804e1
			public const int widget_article_image_behind_next = 2131231969;
			
			// aapt resource value: 0x7f0804e2
			public const int widget_article_image_behind_previous = 2131231970;
			
			// aapt resource value: 0x7f0804e3
			public const int widget_article_image_behind_viewpager = 2131231971;
			
			// aapt resource value: 0x7f0804e4
			public const int widget_article_image_behind_viewpager_indicator = 2131231972;
			
			// aapt resource value: 0x7f0804e5
			public const int widget_articles_pulse_article_tile_card_view = 2131231973;
			
			// aapt resource value: 0x7f0804e6
			public const int widget_articles_pulse_article_tile_view = 2131231974;
			
			// aapt resource value: 0x7f0804e7
			public const int widget_live_sports_webview = 2131231975;
			
			// aapt resource value: 0x7f0804e8
			public const int native_ad_article_advertiser = 2131231976;
			
			// aapt resource value: 0x7f0804e9
			public const int native_ad_article_announcing_advertiser = 2131231977;
			
			// aapt resource value: 0x7f0804ea
			public const int native_ad_article_image = 2131231978;
			
			// aapt resource value: 0x7f0804eb
			public const int native_ad_article_title = 2131231979;
			
			// aapt resource value: 0x7f0804ec
			public const int editionsSelectRecyclerView = 2131231980;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0b0105
			public const int BelRtlCellAd = 2131427589;
			
			// aapt resource value: 0x7f0b0106
			public const int CellArticleListItemHeaderEdition = 2131427590;
			
			// aapt resource value: 0x7f0b0107
			public const int CellBannerWidget = 2131427591;
			
			// aapt resource value: 0x7f0b0108
			public const int CellBel20Widget = 2131427592;
			
			// aapt resource value: 0x7f0b0109
			public const int CellBreakingAnnouncement = 2131427593;
			
			// aapt resource value: 0x7f0b010a
			public const int CellBreakingFullImage = 2131427594;
			
			// aapt resource value: 0x7f0b010b
			public const int CellBreakingNewsWithSlider = 2131427595;
			
			// aapt resource value: 0x7f0b010c
			public const int CellHorizontalInfiniteScroll = 2131427596;
			
			// aapt resource value: 0x7f0b010d
			public const int CellHorizontalList = 2131427597;
			
			// aapt resource value: 0x7f0b010e
			public const int CellHorizontalListHeader = 2131427598;
			
			// aapt resource value: 0x7f0b010f
			public const int CellHorizontalListImageRight = 2131427599;
			
			// aapt resource value: 0x7f0b0110
			public const int CellHorizontalListNoImage = 2131427600;
			
			// aapt resource value: 0x7f0b0111
			public const int CellHorizontalListSlider = 2131427601;
			
			// aapt resource value: 0x7f0b0112
			public const int CellHorizontalListSliderWide = 2131427602;
			
			// aapt resource value: 0x7f0b0113
			public const int CellHorizontalListSliderWideImageBehind = 2131427603;
			
			// aapt resource value: 0x7f0b0114
			public const int CellHorizontalListTile = 2131427604;
			
			// aapt resource value: 0x7f0b0115
			public const int CellHorizontalListTileUneven = 2131427605;
			
			// aapt resource value: 0x7f0b0116
			public const int CellHorizontalListTileUnevenLeft = 2131427606;
			
			// aapt resource value: 0x7f0b0117
			public const int CellHorizontalListTileUnevenRight = 2131427607;
			
			// aapt resource value: 0x7f0b0118
			public const int CellHorizontalLoadMore = 2131427608;
			
			// aapt resource value: 0x7f0b0119
			public const int CellHtmlWidget = 2131427609;
			
			// aapt resource value: 0x7f0b011a
			public const int CellLiveSports = 2131427610;
			
			// aapt resource value: 0x7f0b011b
			public const int CellMessagentContentRendererWidget = 2131427611;
			
			// aapt resource value: 0x7f0b011c
			public const int CellPersonalisedCallToAction = 2131427612;
			
			// aapt resource value: 0x7f0b011d
			public const int CellPersonalisedEmptyState = 2131427613;
			
			// aapt resource value: 0x7f0b011e
			public const int CellPersonalisedEmptyView = 2131427614;
			
			// aapt resource value: 0x7f0b011f
			public const int CellPoll = 2131427615;
			
			// aapt resource value: 0x7f0b0120
			public const int CellProfile = 2131427616;
			
			// aapt resource value: 0x7f0b0121
			public const int CellReadLaterEmptyState = 2131427617;
			
			// aapt resource value: 0x7f0b0122
			public const int CellUrlWidget = 2131427618;
			
			// aapt resource value: 0x7f0b0123
			public const int activity_article_detail_pager = 2131427619;
			
			// aapt resource value: 0x7f0b0124
			public const int activity_article_list = 2131427620;
			
			// aapt resource value: 0x7f0b0125
			public const int ad_container_view = 2131427621;
			
			// aapt resource value: 0x7f0b0126
			public const int article_list = 2131427622;
			
			// aapt resource value: 0x7f0b0127
			public const int article_paco_link_view = 2131427623;
			
			// aapt resource value: 0x7f0b0128
			public const int article_slider_details_view = 2131427624;
			
			// aapt resource value: 0x7f0b0129
			public const int bottom_toolbar = 2131427625;
			
			// aapt resource value: 0x7f0b012a
			public const int briefing_cell_footer = 2131427626;
			
			// aapt resource value: 0x7f0b012b
			public const int briefing_cell_left = 2131427627;
			
			// aapt resource value: 0x7f0b012c
			public const int briefing_cell_right = 2131427628;
			
			// aapt resource value: 0x7f0b012d
			public const int channel_fragment = 2131427629;
			
			// aapt resource value: 0x7f0b012e
			public const int channeltab_view_merge = 2131427630;
			
			// aapt resource value: 0x7f0b012f
			public const int city_item = 2131427631;
			
			// aapt resource value: 0x7f0b0130
			public const int city_list_header = 2131427632;
			
			// aapt resource value: 0x7f0b0131
			public const int connection_state_view = 2131427633;
			
			// aapt resource value: 0x7f0b0132
			public const int danske_article_item_full_image_view = 2131427634;
			
			// aapt resource value: 0x7f0b0133
			public const int danske_article_item_image_view = 2131427635;
			
			// aapt resource value: 0x7f0b0134
			public const int danske_article_item_view = 2131427636;
			
			// aapt resource value: 0x7f0b0135
			public const int dso_article_tile = 2131427637;
			
			// aapt resource value: 0x7f0b0136
			public const int follow_view = 2131427638;
			
			// aapt resource value: 0x7f0b0137
			public const int fragment_calvilin_articledetail = 2131427639;
			
			// aapt resource value: 0x7f0b0138
			public const int fragment_calvilin_plus_articledetail = 2131427640;
			
			// aapt resource value: 0x7f0b0139
			public const int fragment_default_articledetail = 2131427641;
			
			// aapt resource value: 0x7f0b013a
			public const int fragment_default_plus_articledetail = 2131427642;
			
			// aapt resource value: 0x7f0b013b
			public const int fragment_headerwidget = 2131427643;
			
			// aapt resource value: 0x7f0b013c
			public const int fragment_headerwidget_modal = 2131427644;
			
			// aapt resource value: 0x7f0b013d
			public const int fragment_image = 2131427645;
			
			// aapt resource value: 0x7f0b013e
			public const int fragment_list_citiesselect = 2131427646;
			
			// aapt resource value: 0x7f0b013f
			public const int fragment_page_overview = 2131427647;
			
			// aapt resource value: 0x7f0b0140
			public const int fragment_personalised_particles_config = 2131427648;
			
			// aapt resource value: 0x7f0b0141
			public const int fragment_swiperefreshlist = 2131427649;
			
			// aapt resource value: 0x7f0b0142
			public const int fragment_taldavex_articledetail = 2131427650;
			
			// aapt resource value: 0x7f0b0143
			public const int fragment_taldavex_plus_articledetail = 2131427651;
			
			// aapt resource value: 0x7f0b0144
			public const int fragment_web_view = 2131427652;
			
			// aapt resource value: 0x7f0b0145
			public const int headerAndFooterLayout = 2131427653;
			
			// aapt resource value: 0x7f0b0146
			public const int item_article_big_image_behind = 2131427654;
			
			// aapt resource value: 0x7f0b0147
			public const int item_article_big_image_square = 2131427655;
			
			// aapt resource value: 0x7f0b0148
			public const int item_trending_article = 2131427656;
			
			// aapt resource value: 0x7f0b0149
			public const int item_trending_article_header = 2131427657;
			
			// aapt resource value: 0x7f0b014a
			public const int layout_personalised_config_tab_view = 2131427658;
			
			// aapt resource value: 0x7f0b014b
			public const int layout_social_share_view = 2131427659;
			
			// aapt resource value: 0x7f0b014c
			public const int layout_soft_porous_banner = 2131427660;
			
			// aapt resource value: 0x7f0b014d
			public const int layout_soft_porous_expanded_view = 2131427661;
			
			// aapt resource value: 0x7f0b014e
			public const int layout_soft_porous_top_banner = 2131427662;
			
			// aapt resource value: 0x7f0b014f
			public const int load_more_container = 2131427663;
			
			// aapt resource value: 0x7f0b0150
			public const int menu_city_header = 2131427664;
			
			// aapt resource value: 0x7f0b0151
			public const int menu_fragment = 2131427665;
			
			// aapt resource value: 0x7f0b0152
			public const int menu_main_link = 2131427666;
			
			// aapt resource value: 0x7f0b0153
			public const int menu_sub_link = 2131427667;
			
			// aapt resource value: 0x7f0b0154
			public const int metering_page = 2131427668;
			
			// aapt resource value: 0x7f0b0155
			public const int my_news_selection_container_search = 2131427669;
			
			// aapt resource value: 0x7f0b0156
			public const int my_news_sticky_header_cities = 2131427670;
			
			// aapt resource value: 0x7f0b0157
			public const int native_articles_widget = 2131427671;
			
			// aapt resource value: 0x7f0b0158
			public const int native_articles_widget_item = 2131427672;
			
			// aapt resource value: 0x7f0b0159
			public const int native_articles_widget_item_withImageBehind = 2131427673;
			
			// aapt resource value: 0x7f0b015a
			public const int newsApp_fragment_articledetail = 2131427674;
			
			// aapt resource value: 0x7f0b015b
			public const int personalised_widget_config_item_layout = 2131427675;
			
			// aapt resource value: 0x7f0b015c
			public const int poll_widget_answer_view_item = 2131427676;
			
			// aapt resource value: 0x7f0b015d
			public const int poll_widget_result_view_item = 2131427677;
			
			// aapt resource value: 0x7f0b015e
			public const int push_notification_item_view = 2131427678;
			
			// aapt resource value: 0x7f0b015f
			public const int renvolin_article_tile = 2131427679;
			
			// aapt resource value: 0x7f0b0160
			public const int renvolin_article_tile_behind = 2131427680;
			
			// aapt resource value: 0x7f0b0161
			public const int renvolin_article_tile_list_teaser = 2131427681;
			
			// aapt resource value: 0x7f0b0162
			public const int renvolin_related = 2131427682;
			
			// aapt resource value: 0x7f0b0163
			public const int row_editions_cities = 2131427683;
			
			// aapt resource value: 0x7f0b0164
			public const int row_editions_header = 2131427684;
			
			// aapt resource value: 0x7f0b0165
			public const int row_mynews_explanation = 2131427685;
			
			// aapt resource value: 0x7f0b0166
			public const int row_mynews_tag = 2131427686;
			
			// aapt resource value: 0x7f0b0167
			public const int row_mynews_text = 2131427687;
			
			// aapt resource value: 0x7f0b0168
			public const int row_mynews_title = 2131427688;
			
			// aapt resource value: 0x7f0b0169
			public const int row_settings_noresult = 2131427689;
			
			// aapt resource value: 0x7f0b016a
			public const int search_results_tags = 2131427690;
			
			// aapt resource value: 0x7f0b016b
			public const int search_view = 2131427691;
			
			// aapt resource value: 0x7f0b016c
			public const int service_unavailable_view = 2131427692;
			
			// aapt resource value: 0x7f0b016d
			public const int social_sticky_bar_view = 2131427693;
			
			// aapt resource value: 0x7f0b016e
			public const int tag_container = 2131427694;
			
			// aapt resource value: 0x7f0b016f
			public const int tag_container_item = 2131427695;
			
			// aapt resource value: 0x7f0b0170
			public const int tag_view = 2131427696;
			
			// aapt resource value: 0x7f0b0171
			public const int trending_articles_items = 2131427697;
			
			// aapt resource value: 0x7f0b0172
			public const int triplea_paywall = 2131427698;
			
			// aapt resource value: 0x7f0b0173
			public const int view_default_article_list_item = 2131427699;
			
			// aapt resource value: 0x7f0b0174
			public const int view_default_article_slider_tile = 2131427700;
			
			// aapt resource value: 0x7f0b0175
			public const int view_image_article = 2131427701;
			
			// aapt resource value: 0x7f0b0176
			public const int view_item_image_tile = 2131427702;
			
			// aapt resource value: 0x7f0b0177
			public const int view_recyclerview_item_related = 2131427703;
			
			// aapt resource value: 0x7f0b0178
			public const int view_related_article = 2131427704;
			
			// aapt resource value: 0x7f0b0179
			public const int view_search_overview = 2131427705;
			
			// aapt resource value: 0x7f0b017a
			public const int view_taldavex_article_slider_item_tile = 2131427706;
			
			// aapt resource value: 0x7f0b017b
			public const int widget_ad = 2131427707;
			
			// aapt resource value: 0x7f0b017c
			public const int widget_article_highlight = 2131427708;
			
			// aapt resource value: 0x7f0b017d
			public const int widget_article_image_left = 2131427709;
			
			// aapt resource value: 0x7f0b017e
			public const int widget_article_image_right = 2131427710;
			
			// aapt resource value: 0x7f0b017f
			public const int widget_article_no_image = 2131427711;
			
			// aapt resource value: 0x7f0b0180
			public const int widget_rss = 2131427712;
			
			// aapt resource value: 0x7f0b0181
			public const int widget_section_tagselector = 2131427713;
			
			// aapt resource value: 0x7f0b0182
			public const int native_ad_article_view = 2131427714;
			
			// aapt resource value: 0x7f0b0183
			public const int fragment_my_edition_select = 2131427715;
		}
		
		public partial class Mipmap {
			
			// aapt resource value: 0x7f0c0003
			public const int ic_star_outline = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int personalisedsearch = 2131492868;
		}
		
		/// <summary>
		///  Attribute sets of the app's own views (res/values/attrs.xml).
		/// </summary>
		public partial class Styleable {
			
			public static int[] SoftPorousView = new int[] {
					2130903041};
			
			// aapt resource value: 0
			public const int SoftPorousView_showCancelButton = 0;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
