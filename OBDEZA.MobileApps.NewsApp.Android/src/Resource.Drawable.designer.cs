namespace OBDEZA.MobileApps.NewsApp.Android {
	
	
	/// <summary>
	///  Helper classes that expose any resources in the Resources directory.
	/// </summary>
	public partial class Resource {
		/// <summary>
		///  Resources for drawables.
		/// </summary>
		public partial class Drawable {
			public const int abc_ab_share_pack_mtrl_alpha = 2131165190;
			
			public const int abc_action_bar_item_background_material = 2131165191;
			
			public const int abc_btn_borderless_material = 2131165192;
			
			public const int abc_btn_check_material = 2131165193;
			
			public const int abc_btn_check_material_anim = 2131165194;
			
			public const int abc_btn_check_to_on_mtrl_000 = 2131165195;
			
			public const int abc_btn_check_to_on_mtrl_015 = 2131165196;
			
			public const int abc_btn_colored_material = 2131165197;
			
			public const int abc_btn_default_mtrl_shape = 2131165198;
			
			public const int abc_btn_radio_material = 2131165199;
			
			public const int abc_btn_radio_material_anim = 2131165200;
			
			public const int abc_btn_radio_to_on_mtrl_000 = 2131165201;
			
			public const int abc_btn_radio_to_on_mtrl_015 = 2131165202;
			
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131165203;
			
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131165204;
			
			public const int abc_cab_background_internal_bg = 2131165205;
			
			public const int abc_cab_background_top_material = 2131165206;
			
			public const int abc_cab_background_top_mtrl_alpha = 2131165207;
			
			public const int abc_control_background_material = 2131165208;
			
			public const int abc_dialog_material_background = 2131165209;
			
			public const int abc_edit_text_material = 2131165210;
			
			public const int abc_ic_ab_back_material = 2131165211;
			
			public const int abc_ic_arrow_drop_right_black_24dp = 2131165212;
			
			public const int abc_ic_clear_material = 2131165213;
			
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131165214;
			
			public const int abc_ic_go_search_api_material = 2131165215;
			
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131165216;
			
			public const int abc_ic_menu_cut_mtrl_alpha = 2131165217;
			
			public const int abc_ic_menu_overflow_material = 2131165218;
			
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131165219;
			
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131165220;
			
			public const int abc_ic_menu_share_mtrl_alpha = 2131165221;
			
			public const int abc_ic_search_api_material = 2131165222;
			
			public const int abc_ic_star_black_16dp = 2131165223;
			
			public const int abc_ic_star_black_36dp = 2131165224;
			
			public const int abc_ic_star_black_48dp = 2131165225;
			
			public const int abc_ic_star_half_black_16dp = 2131165226;
			
			public const int abc_ic_star_half_black_36dp = 2131165227;
			
			public const int abc_ic_star_half_black_48dp = 2131165228;
			
			public const int abc_ic_voice_search_api_material = 2131165229;
			
			public const int abc_item_background_holo_dark = 2131165230;
			
			public const int abc_item_background_holo_light = 2131165231;
			
			public const int abc_list_divider_material = 2131165232;
			
			public const int abc_list_divider_mtrl_alpha = 2131165233;
			
			public const int abc_list_focused_holo = 2131165234;
			
			public const int abc_list_longpressed_holo = 2131165235;
			
			public const int abc_list_pressed_holo_dark = 2131165236;
			
			public const int abc_list_pressed_holo_light = 2131165237;
			
			public const int abc_list_selector_background_transition_holo_dark = 2131165238;
			
			public const int abc_list_selector_background_transition_holo_light = 2131165239;
			
			public const int abc_list_selector_disabled_holo_dark = 2131165240;
			
			public const int abc_list_selector_disabled_holo_light = 2131165241;
			
			public const int abc_list_selector_holo_dark = 2131165242;
			
			public const int abc_list_selector_holo_light = 2131165243;
			
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131165244;
			
			public const int abc_popup_background_mtrl_mult = 2131165245;
			
			public const int abc_ratingbar_indicator_material = 2131165246;
			
			public const int abc_ratingbar_material = 2131165247;
			
			public const int abc_ratingbar_small_material = 2131165248;
			
			public const int abc_scrubber_control_off_mtrl_alpha = 2131165249;
			
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131165250;
			
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131165251;
			
			public const int abc_scrubber_primary_mtrl_alpha = 2131165252;
			
			public const int abc_scrubber_track_mtrl_alpha = 2131165253;
			
			public const int abc_seekbar_thumb_material = 2131165254;
			
			public const int abc_seekbar_tick_mark_material = 2131165255;
			
			public const int abc_seekbar_track_material = 2131165256;
			
			public const int abc_spinner_mtrl_am_alpha = 2131165257;
			
			public const int abc_spinner_textfield_background_material = 2131165258;
			
			public const int abc_switch_thumb_material = 2131165259;
			
			public const int abc_switch_track_mtrl_alpha = 2131165260;
			
			public const int abc_tab_indicator_material = 2131165261;
			
			public const int abc_tab_indicator_mtrl_alpha = 2131165262;
			
			public const int abc_textfield_activated_mtrl_alpha = 2131165270;
			
			public const int abc_textfield_default_mtrl_alpha = 2131165271;
			
			public const int abc_textfield_search_activated_mtrl_alpha = 2131165272;
			
			public const int abc_textfield_search_default_mtrl_alpha = 2131165273;
			
			public const int abc_textfield_search_material = 2131165274;
			
			public const int abc_text_cursor_material = 2131165263;
			
			public const int abc_text_select_handle_left_mtrl_dark = 2131165264;
			
			public const int abc_text_select_handle_left_mtrl_light = 2131165265;
			
			public const int abc_text_select_handle_middle_mtrl_dark = 2131165266;
			
			public const int abc_text_select_handle_middle_mtrl_light = 2131165267;
			
			public const int abc_text_select_handle_right_mtrl_dark = 2131165268;
			
			public const int abc_text_select_handle_right_mtrl_light = 2131165269;
			
			public const int abc_vector_test = 2131165275;
			
			public const int add = 2131165276;
			
			public const int appicon_small = 2131165278;
			
			public const int app_widget_preview = 2131165277;
			
			public const int arrow_left = 2131165279;
			
			public const int arrow_left_white = 2131165280;
			
			public const int arrow_right = 2131165281;
			
			public const int arrow_right_tail = 2131165282;
			
			public const int arrow_right_white = 2131165283;
			
			public const int avd_hide_password = 2131165284;
			
			public const int avd_show_password = 2131165285;
			
			public const int BorderBackground = 2131165287;
			
			public const int border_taldavex_native = 2131165286;
			
			public const int bottom_view_1 = 2131165288;
			
			public const int bottom_view_1_selected = 2131165289;
			
			public const int bottom_view_1_unselected = 2131165290;
			
			public const int bottom_view_2 = 2131165291;
			
			public const int bottom_view_2_selected = 2131165292;
			
			public const int bottom_view_2_unselected = 2131165293;
			
			public const int bottom_view_3 = 2131165294;
			
			public const int bottom_view_3_selected = 2131165295;
			
			public const int bottom_view_3_unselected = 2131165296;
			
			public const int bottom_view_4 = 2131165297;
			
			public const int bottom_view_4_selected = 2131165298;
			
			public const int bottom_view_4_unselected = 2131165299;
			
			public const int bottom_view_5 = 2131165300;
			
			public const int bottom_view_5_selected = 2131165301;
			
			public const int bottom_view_5_unselected = 2131165302;
			
			public const int bottom_view_close = 2131165303;
			
			public const int bottom_view_item_text_color = 2131165304;
			
			public const int bottom_view_longarrowleft = 2131165305;
			
			public const int bottom_view_save = 2131165306;
			
			public const int bottom_view_saved = 2131165307;
			
			public const int bottom_view_share = 2131165308;
			
			public const int brand_logo = 2131165309;
			
			public const int BriefingItemBackgroundLeft = 2131165316;
			
			public const int BriefingItemBackgroundRight = 2131165317;
			
			public const int BriefingTypingIndicator = 2131165318;
			
			public const int briefing_background = 2131165310;
			
			public const int briefing_button = 2131165311;
			
			public const int briefing_close_button = 2131165312;
			
			public const int briefing_header = 2131165313;
			
			public const int briefing_link_arrow = 2131165314;
			
			public const int briefing_link_arrow_white = 2131165315;
			
			public const int btn_checkbox_checked_mtrl = 2131165319;
			
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131165320;
			
			public const int btn_checkbox_unchecked_mtrl = 2131165321;
			
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131165322;
			
			public const int btn_radio_off_mtrl = 2131165323;
			
			public const int btn_radio_off_to_on_mtrl_animation = 2131165324;
			
			public const int btn_radio_on_mtrl = 2131165325;
			
			public const int btn_radio_on_to_off_mtrl_animation = 2131165326;
			
			public const int cancel = 2131165327;
			
			public const int CircleBadge = 2131165328;
			
			public const int clock = 2131165329;
			
			public const int close = 2131165330;
			
			public const int close_black = 2131165331;
			
			public const int close_margins = 2131165332;
			
			public const int close_white = 2131165333;
			
			public const int common_full_open_on_phone = 2131165347;
			
			public const int common_google_signin_btn_icon_dark = 2131165348;
			
			public const int common_google_signin_btn_icon_dark_focused = 2131165349;
			
			public const int common_google_signin_btn_icon_dark_normal = 2131165350;
			
			public const int common_google_signin_btn_icon_dark_normal_background = 2131165351;
			
			public const int common_google_signin_btn_icon_disabled = 2131165352;
			
			public const int common_google_signin_btn_icon_light = 2131165353;
			
			public const int common_google_signin_btn_icon_light_focused = 2131165354;
			
			public const int common_google_signin_btn_icon_light_normal = 2131165355;
			
			public const int common_google_signin_btn_icon_light_normal_background = 2131165356;
			
			public const int common_google_signin_btn_text_dark = 2131165357;
			
			public const int common_google_signin_btn_text_dark_focused = 2131165358;
			
			public const int common_google_signin_btn_text_dark_normal = 2131165359;
			
			public const int common_google_signin_btn_text_dark_normal_background = 2131165360;
			
			public const int common_google_signin_btn_text_disabled = 2131165361;
			
			public const int common_google_signin_btn_text_light = 2131165362;
			
			public const int common_google_signin_btn_text_light_focused = 2131165363;
			
			public const int common_google_signin_btn_text_light_normal = 2131165364;
			
			public const int common_google_signin_btn_text_light_normal_background = 2131165365;
			
			public const int com_facebook_auth_dialog_background = 2131165334;
			
			public const int com_facebook_auth_dialog_cancel_background = 2131165335;
			
			public const int com_facebook_auth_dialog_header_background = 2131165336;
			
			public const int com_facebook_button_background = 2131165337;
			
			public const int com_facebook_button_icon = 2131165338;
			
			public const int com_facebook_button_like_background = 2131165339;
			
			public const int com_facebook_button_like_icon_selected = 2131165340;
			
			public const int com_facebook_button_send_background = 2131165341;
			
			public const int com_facebook_button_send_icon_blue = 2131165342;
			
			public const int com_facebook_button_send_icon_white = 2131165343;
			
			public const int com_facebook_close = 2131165344;
			
			public const int com_facebook_favicon_blue = 2131165345;
			
			public const int com_facebook_send_button_icon = 2131165346;
			
			public const int confirmation = 2131165366;
			
			public const int datetime = 2131165367;
			
			public const int delete = 2131165368;
			
			public const int design_bottom_navigation_item_background = 2131165369;
			
			public const int design_fab_background = 2131165370;
			
			public const int design_ic_visibility = 2131165371;
			
			public const int design_ic_visibility_off = 2131165372;
			
			public const int design_password_eye = 2131165373;
			
			public const int design_snackbar_background = 2131165374;
			
			public const int DSOButtonBackground = 2131165375;
			
			public const int empty_widget = 2131165376;
			
			public const int exo_controls_fastforward = 2131165377;
			
			public const int exo_controls_fullscreen_enter = 2131165378;
			
			public const int exo_controls_fullscreen_exit = 2131165379;
			
			public const int exo_controls_next = 2131165380;
			
			public const int exo_controls_pause = 2131165381;
			
			public const int exo_controls_play = 2131165382;
			
			public const int exo_controls_previous = 2131165383;
			
			public const int exo_controls_repeat_all = 2131165384;
			
			public const int exo_controls_repeat_off = 2131165385;
			
			public const int exo_controls_repeat_one = 2131165386;
			
			public const int exo_controls_rewind = 2131165387;
			
			public const int exo_controls_shuffle = 2131165388;
			
			public const int exo_edit_mode_logo = 2131165389;
			
			public const int exo_icon_fastforward = 2131165390;
			
			public const int exo_icon_next = 2131165391;
			
			public const int exo_icon_pause = 2131165392;
			
			public const int exo_icon_play = 2131165393;
			
			public const int exo_icon_previous = 2131165394;
			
			public const int exo_icon_rewind = 2131165395;
			
			public const int exo_icon_stop = 2131165396;
			
			public const int exo_media_action_repeat_all = 2131165397;
			
			public const int exo_media_action_repeat_off = 2131165398;
			
			public const int exo_media_action_repeat_one = 2131165399;
			
			public const int exo_notification_fastforward = 2131165400;
			
			public const int exo_notification_next = 2131165401;
			
			public const int exo_notification_pause = 2131165402;
			
			public const int exo_notification_play = 2131165403;
			
			public const int exo_notification_previous = 2131165404;
			
			public const int exo_notification_rewind = 2131165405;
			
			public const int exo_notification_small_icon = 2131165406;
			
			public const int exo_notification_stop = 2131165407;
			
			public const int external_link = 2131165408;
			
			public const int facebook_share = 2131165409;
			
			public const int FadeOverlay = 2131165410;
			
			public const int fallback_img = 2131165411;
			
			public const int fanzone_add_suggestion = 2131165412;
			
			public const int fanzone_delete = 2131165413;
			
			public const int fanzone_edit = 2131165414;
			
			public const int fanzone_onboarding_tag_add = 2131165415;
			
			public const int fanzone_onboarding_tag_added = 2131165416;
			
			public const int fanzone_tag_add = 2131165417;
			
			public const int fanzone_tag_added = 2131165418;
			
			public const int googleg_disabled_color_18 = 2131165419;
			
			public const int googleg_standard_color_18 = 2131165420;
			
			public const int GradientBackground = 2131165421;
			
			public const int header = 2131165422;
			
			public const int iab_tag_background = 2131165423;
			
			public const int icon_account = 2131165472;
			
			public const int icon_tag = 2131165473;
			
			public const int ic_arrow_down_24dp = 2131165424;
			
			public const int ic_button_circle_information = 2131165425;
			
			public const int ic_button_circle_information_default = 2131165426;
			
			public const int ic_button_circle_information_highlighted = 2131165427;
			
			public const int ic_button_circle_information_selected = 2131165428;
			
			public const int ic_button_circle_information_selected_highlighted = 2131165429;
			
			public const int ic_button_circle_minimize = 2131165430;
			
			public const int ic_button_circle_minimize_default = 2131165431;
			
			public const int ic_button_circle_minimize_highlighted = 2131165432;
			
			public const int ic_button_circle_overflow = 2131165433;
			
			public const int ic_button_circle_overflow_default = 2131165434;
			
			public const int ic_button_circle_overflow_highlighted = 2131165435;
			
			public const int ic_button_pause = 2131165436;
			
			public const int ic_button_pause_border = 2131165437;
			
			public const int ic_button_pause_border_default = 2131165438;
			
			public const int ic_button_pause_border_highlighted = 2131165439;
			
			public const int ic_button_pause_default = 2131165440;
			
			public const int ic_button_pause_highlighted = 2131165441;
			
			public const int ic_button_play = 2131165442;
			
			public const int ic_button_play_border = 2131165443;
			
			public const int ic_button_play_border_default = 2131165444;
			
			public const int ic_button_play_border_highlighted = 2131165445;
			
			public const int ic_button_play_default = 2131165446;
			
			public const int ic_button_play_highlighted = 2131165447;
			
			public const int ic_chevron_up = 2131165448;
			
			public const int ic_close_black_24dp = 2131165449;
			
			public const int ic_collapse = 2131165450;
			
			public const int ic_didomi = 2131165451;
			
			public const int ic_errorstatus = 2131165452;
			
			public const int ic_expand = 2131165453;
			
			public const int ic_facebook_24dp = 2131165454;
			
			public const int ic_mtrl_chip_checked_black = 2131165455;
			
			public const int ic_mtrl_chip_checked_circle = 2131165456;
			
			public const int ic_mtrl_chip_close_circle = 2131165457;
			
			public const int ic_podcast_forward = 2131165458;
			
			public const int ic_podcast_forward_default = 2131165459;
			
			public const int ic_podcast_forward_highlighted = 2131165460;
			
			public const int ic_podcast_rewind = 2131165461;
			
			public const int ic_podcast_rewind_default = 2131165462;
			
			public const int ic_podcast_rewind_highlighted = 2131165463;
			
			public const int ic_right = 2131165464;
			
			public const int ic_round_add_24px = 2131165465;
			
			public const int ic_round_arrow_back_24px = 2131165466;
			
			public const int ic_round_close_24px = 2131165467;
			
			public const int ic_round_remove_24px = 2131165468;
			
			public const int ic_small_arrow = 2131165469;
			
			public const int ic_successstatus = 2131165470;
			
			public const int ic_watch_later_black_48dp = 2131165471;
			
			public const int instagram_share = 2131165474;
			
			public const int menu = 2131165475;
			
			public const int menu_account = 2131165476;
			
			public const int menu_logout = 2131165477;
			
			public const int menu_settings = 2131165478;
			
			public const int miniplayer_progressbar = 2131165479;
			
			public const int mtrl_snackbar_background = 2131165480;
			
			public const int mtrl_tabs_default_indicator = 2131165481;
			
			public const int mynews_add = 2131165483;
			
			public const int mynews_arrow_right = 2131165484;
			
			public const int mynews_edit = 2131165485;
			
			public const int my_news = 2131165482;
			
			public const int navigation_empty_icon = 2131165486;
			
			public const int notice_popup_background = 2131165487;
			
			public const int notification_action_background = 2131165488;
			
			public const int notification_bg = 2131165489;
			
			public const int notification_bg_low = 2131165490;
			
			public const int notification_bg_low_normal = 2131165491;
			
			public const int notification_bg_low_pressed = 2131165492;
			
			public const int notification_bg_normal = 2131165493;
			
			public const int notification_bg_normal_pressed = 2131165494;
			
			public const int notification_icon_background = 2131165495;
			
			public const int notification_template_icon_bg = 2131165496;
			
			public const int notification_template_icon_low_bg = 2131165497;
			
			public const int notification_tile_bg = 2131165498;
			
			public const int notify_panel_notification_icon_bg = 2131165499;
			
			public const int paalw_edit = 2131165500;
			
			public const int paalw_empty_state_arrow = 2131165501;
			
			public const int paco_arrow = 2131165502;
			
			public const int PersonalisedTagBackground = 2131165503;
			
			public const int photoset = 2131165504;
			
			public const int placeholder = 2131165505;
			
			public const int plus_article_detail = 2131165506;
			
			public const int plus_imagespan = 2131165507;
			
			public const int plus_related = 2131165508;
			
			public const int plus_teaser = 2131165509;
			
			public const int plus_trending = 2131165510;
			
			public const int poll_icon = 2131165511;
			
			public const int poll_option = 2131165512;
			
			public const int preference_list_divider_material = 2131165513;
			
			public const int ProgressBarBlack = 2131165514;
			
			public const int ProgressBarWhite = 2131165515;
			
			public const int pw_notification = 2131165516;
			
			public const int read_later_saved = 2131165517;
			
			public const int read_later_unsaved = 2131165518;
			
			public const int red_circle = 2131165519;
			
			public const int roundedbg = 2131165522;
			
			public const int roundedbgdark = 2131165523;
			
			public const int RoundedCornerBackground = 2131165524;
			
			public const int RoundedRectangle = 2131165525;
			
			public const int rounded_border_bkg = 2131165520;
			
			public const int rounded_corners = 2131165521;
			
			public const int RounderCornerBackground = 2131165526;
			
			public const int search = 2131165527;
			
			public const int searchview_border = 2131165529;
			
			public const int search_warning = 2131165528;
			
			public const int SecondaryButton = 2131165530;
			
			public const int settings = 2131165531;
			
			public const int shadow = 2131165532;
			
			public const int shadow_bottom = 2131165533;
			
			public const int shadow_top = 2131165534;
			
			public const int ShapeRectangleRoundedCorners = 2131165535;
			
			public const int slider_left = 2131165536;
			
			public const int slider_right = 2131165537;
			
			public const int SnackBarIcon = 2131165542;
			
			public const int snack_bar_read_later_deleted = 2131165538;
			
			public const int snack_bar_read_later_saved = 2131165539;
			
			public const int snack_bar_tag_deleted = 2131165540;
			
			public const int snack_bar_tag_saved = 2131165541;
			
			public const int social_bar_email = 2131165543;
			
			public const int social_bar_facebook = 2131165544;
			
			public const int social_bar_share = 2131165545;
			
			public const int social_bar_twitter = 2131165546;
			
			public const int social_bar_whatsapp = 2131165547;
			
			public const int social_facebook = 2131165548;
			
			public const int social_mail = 2131165549;
			
			public const int social_read_later_active = 2131165550;
			
			public const int social_read_later_inactive = 2131165551;
			
			public const int social_twitter = 2131165552;
			
			public const int social_whatsapp = 2131165553;
			
			public const int splash = 2131165554;
			
			public const int SplashProgressBar = 2131165556;
			
			public const int splash_gradient = 2131165555;
			
			public const int switch_tint = 2131165557;
			
			public const int switch_track = 2131165558;
			
			public const int tag_circle = 2131165559;
			
			public const int tooltip_frame_dark = 2131165560;
			
			public const int tooltip_frame_light = 2131165561;
			
			public const int TopBottomBorderBackground = 2131165562;
			
			public const int trending = 2131165563;
			
			public const int TripleAPaywallBackground = 2131165564;
			
			public const int twitter_share = 2131165565;
			
			public const int typingindicator = 2131165566;
			
			public const int ua_ic_close = 2131165567;
			
			public const int ua_ic_close_white = 2131165568;
			
			public const int ua_ic_image_placeholder = 2131165569;
			
			public const int ua_ic_notification_button_accept = 2131165570;
			
			public const int ua_ic_notification_button_add = 2131165571;
			
			public const int ua_ic_notification_button_book = 2131165572;
			
			public const int ua_ic_notification_button_cart = 2131165573;
			
			public const int ua_ic_notification_button_copy = 2131165574;
			
			public const int ua_ic_notification_button_decline = 2131165575;
			
			public const int ua_ic_notification_button_download = 2131165576;
			
			public const int ua_ic_notification_button_event = 2131165577;
			
			public const int ua_ic_notification_button_follow = 2131165578;
			
			public const int ua_ic_notification_button_happy = 2131165579;
			
			public const int ua_ic_notification_button_info = 2131165580;
			
			public const int ua_ic_notification_button_open_browser = 2131165581;
			
			public const int ua_ic_notification_button_remind = 2131165582;
			
			public const int ua_ic_notification_button_sad = 2131165583;
			
			public const int ua_ic_notification_button_save = 2131165584;
			
			public const int ua_ic_notification_button_search = 2131165585;
			
			public const int ua_ic_notification_button_send = 2131165586;
			
			public const int ua_ic_notification_button_share = 2131165587;
			
			public const int ua_ic_notification_button_thumbs_down = 2131165588;
			
			public const int ua_ic_notification_button_thumbs_up = 2131165589;
			
			public const int ua_ic_notification_button_unfollow = 2131165590;
			
			public const int ua_ic_urbanairship_notification = 2131165591;
			
			public const int vendors_border = 2131165592;
			
			public const int video = 2131165593;
			
			public const int warning = 2131165594;
			
			public const int widget_icon = 2131165595;
			
			public const int widget_placeholder = 2131165596;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}

	}
}
#pragma warning restore 1591
