#pragma warning disable 1591

namespace OBDEZA.MobileApps.NewsApp.Android {
	
	
	/// <summary>Resource designer</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Dimension {
			
			// aapt resource value: 0x7f05005c
			public const int abc_action_bar_content_inset_material = 2131099740;
			
			// aapt resource value: 0x7f05005d
			public const int abc_action_bar_content_inset_with_nav = 2131099741;
			
			// aapt resource value: 0x7f05005e
			public const int abc_action_bar_default_height_material = 2131099742;
			
			// aapt resource value: 0x7f05005f
			public const int abc_action_bar_default_padding_end_material = 2131099743;
			
			// aapt resource value: 0x7f050060
			public const int abc_action_bar_default_padding_start_material = 2131099744;
			
			// aapt resource value: 0x7f050061
			public const int abc_action_bar_elevation_material = 2131099745;
			
			// aapt resource value: 0x7f050062
			public const int abc_action_bar_icon_vertical_padding_material = 2131099746;
			
			// aapt resource value: 0x7f050063
			public const int abc_action_bar_overflow_padding_end_material = 2131099747;
			
			// aapt resource value: 0x7f050064
			public const int abc_action_bar_overflow_padding_start_material = 2131099748;
			
			// aapt resource value: 0x7f050065
			public const int abc_action_bar_stacked_max_height = 2131099749;
			
			// aapt resource value: 0x7f050066
			public const int abc_action_bar_stacked_tab_max_width = 2131099750;
			
			// aapt resource value: 0x7f050067
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131099751;
			
			// aapt resource value: 0x7f050068
			public const int abc_action_bar_subtitle_top_margin_material = 2131099752;
			
			// aapt resource value: 0x7f050069
			public const int abc_action_button_min_height_material = 2131099753;
			
			// aapt resource value: 0x7f05006a
			public const int abc_action_button_min_width_material = 2131099754;
			
			// aapt resource value: 0x7f05006b
			public const int abc_action_button_min_width_overflow_material = 2131099755;
			
			// aapt resource value: 0x7f05006c
			public const int abc_alert_dialog_button_bar_height = 2131099756;
			
			// aapt resource value: 0x7f05006d
			public const int abc_alert_dialog_button_dimen = 2131099757;
			
			// aapt resource value: 0x7f05006e
			public const int abc_button_inset_horizontal_material = 2131099758;
			
			// aapt resource value: 0x7f05006f
			public const int abc_button_inset_vertical_material = 2131099759;
			
			// aapt resource value: 0x7f050070
			public const int abc_button_padding_horizontal_material = 2131099760;
			
			// aapt resource value: 0x7f050071
			public const int abc_button_padding_vertical_material = 2131099761;
			
			// aapt resource value: 0x7f050072
			public const int abc_cascading_menus_min_smallest_width = 2131099762;
			
			// aapt resource value: 0x7f050073
			public const int abc_config_prefDialogWidth = 2131099763;
			
			// aapt resource value: 0x7f050074
			public const int abc_control_corner_material = 2131099764;
			
			// aapt resource value: 0x7f050075
			public const int abc_control_inset_material = 2131099765;
			
			// aapt resource value: 0x7f050076
			public const int abc_control_padding_material = 2131099766;
			
			// aapt resource value: 0x7f050077
			public const int abc_dialog_corner_radius_material = 2131099767;
			
			// aapt resource value: 0x7f050078
			public const int abc_dialog_fixed_height_major = 2131099768;
			
			// aapt resource value: 0x7f050079
			public const int abc_dialog_fixed_height_minor = 2131099769;
			
			// aapt resource value: 0x7f05007a
			public const int abc_dialog_fixed_width_major = 2131099770;
			
			// aapt resource value: 0x7f05007b
			public const int abc_dialog_fixed_width_minor = 2131099771;
			
			// aapt resource value: 0x7f05007c
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131099772;
			
			// aapt resource value: 0x7f05007d
			public const int abc_dialog_list_padding_top_no_title = 2131099773;
			
			// aapt resource value: 0x7f05007e
			public const int abc_dialog_min_width_major = 2131099774;
			
			// aapt resource value: 0x7f05007f
			public const int abc_dialog_min_width_minor = 2131099775;
			
			// aapt resource value: 0x7f050080
			public const int abc_dialog_padding_material = 2131099776;
			
			// aapt resource value: 0x7f050081
			public const int abc_dialog_padding_top_material = 2131099777;
			
			// aapt resource value: 0x7f050082
			public const int abc_dialog_title_divider_material = 2131099778;
			
			// aapt resource value: 0x7f050083
			public const int abc_disabled_alpha_material_dark = 2131099779;
			
			// aapt resource value: 0x7f050084
			public const int abc_disabled_alpha_material_light = 2131099780;
			
			// aapt resource value: 0x7f050085
			public const int abc_dropdownitem_icon_width = 2131099781;
			
			// aapt resource value: 0x7f050086
			public const int abc_dropdownitem_text_padding_left = 2131099782;
			
			// aapt resource value: 0x7f050087
			public const int abc_dropdownitem_text_padding_right = 2131099783;
			
			// aapt resource value: 0x7f050088
			public const int abc_edit_text_inset_bottom_material = 2131099784;
			
			// aapt resource value: 0x7f050089
			public const int abc_edit_text_inset_horizontal_material = 2131099785;
			
			// aapt resource value: 0x7f05008a
			public const int abc_edit_text_inset_top_material = 2131099786;
			
			// aapt resource value: 0x7f05008b
			public const int abc_floating_window_z = 2131099787;
			
			// aapt resource value: 0x7f05008c
			public const int abc_list_item_height_large_material = 2131099788;
			
			// aapt resource value: 0x7f05008d
			public const int abc_list_item_height_material = 2131099789;
			
			// aapt resource value: 0x7f05008e
			public const int abc_list_item_height_small_material = 2131099790;
			
			// aapt resource value: 0x7f05008f
			public const int abc_list_item_padding_horizontal_material = 2131099791;
			
			// aapt resource value: 0x7f050090
			public const int abc_panel_menu_list_width = 2131099792;
			
			// aapt resource value: 0x7f050091
			public const int abc_progress_bar_height_material = 2131099793;
			
			// aapt resource value: 0x7f050092
			public const int abc_search_view_preferred_height = 2131099794;
			
			// aapt resource value: 0x7f050093
			public const int abc_search_view_preferred_width = 2131099795;
			
			// aapt resource value: 0x7f050094
			public const int abc_seekbar_track_background_height_material = 2131099796;
			
			// aapt resource value: 0x7f050095
			public const int abc_seekbar_track_progress_height_material = 2131099797;
			
			// aapt resource value: 0x7f050096
			public const int abc_select_dialog_padding_start_material = 2131099798;
			
			// aapt resource value: 0x7f050097
			public const int abc_switch_padding = 2131099799;
			
			// aapt resource value: 0x7f050098
			public const int abc_text_size_body_1_material = 2131099800;
			
			// aapt resource value: 0x7f050099
			public const int abc_text_size_body_2_material = 2131099801;
			
			// aapt resource value: 0x7f05009a
			public const int abc_text_size_button_material = 2131099802;
			
			// aapt resource value: 0x7f05009b
			public const int abc_text_size_caption_material = 2131099803;
			
			// aapt resource value: 0x7f05009c
			public const int abc_text_size_display_1_material = 2131099804;
			
			// aapt resource value: 0x7f05009d
			public const int abc_text_size_display_2_material = 2131099805;
			
			// aapt resource value: 0x7f05009e
			public const int abc_text_size_display_3_material = 2131099806;
			
			// aapt resource value: 0x7f05009f
			public const int abc_text_size_display_4_material = 2131099807;
			
			// aapt resource value: 0x7f0500a0
			public const int abc_text_size_headline_material = 2131099808;
			
			// aapt resource value: 0x7f0500a1
			public const int abc_text_size_large_material = 2131099809;
			
			// aapt resource value: 0x7f0500a2
			public const int abc_text_size_medium_material = 2131099810;
			
			// aapt resource value: 0x7f0500a3
			public const int abc_text_size_menu_header_material = 2131099811;
			
			// aapt resource value: 0x7f0500a4
			public const int abc_text_size_menu_material = 2131099812;
			
			// aapt resource value: 0x7f0500a5
			public const int abc_text_size_small_material = 2131099813;
			
			// aapt resource value: 0x7f0500a6
			public const int abc_text_size_subhead_material = 2131099814;
			
			// aapt resource value: 0x7f0500a7
			public const int abc_text_size_subtitle_material_toolbar = 2131099815;
			
			// aapt resource value: 0x7f0500a8
			public const int abc_text_size_title_material = 2131099816;
			
			// aapt resource value: 0x7f0500a9
			public const int abc_text_size_title_material_toolbar = 2131099817;
			
			// aapt resource value: 0x7f050000
			public const int AdTALDAVEXImageHeight = 2131099648;
			
			// aapt resource value: 0x7f050001
			public const int AdTALDAVEXImageWidth = 2131099649;
			
			// aapt resource value: 0x7f050002
			public const int ArticleDetailBodyLeftRightMargin = 2131099650;
			
			// aapt resource value: 0x7f050004
			public const int ArticleImageBehindPositionAllWidth = 2131099652;
			
			// aapt resource value: 0x7f050005
			public const int ArticleImageBehindPositionCurrentWidth = 2131099653;
			
			// aapt resource value: 0x7f050006
			public const int ArticleImageBehindPositionDescriptionHeight = 2131099654;
			
			// aapt resource value: 0x7f050007
			public const int ArticleImageBehindPositionRowHeight = 2131099655;
			
			// aapt resource value: 0x7f050008
			public const int ArticleImageBehindPositionSize = 2131099656;
			
			// aapt resource value: 0x7f050003
			public const int ArticleImageBehindPositioPadding = 2131099651;
			
			// aapt resource value: 0x7f050009
			public const int ArticleImageTitleViewMarginBottom = 2131099657;
			
			// aapt resource value: 0x7f05000a
			public const int ArticleListBreakingAnnouncementHeight = 2131099658;
			
			// aapt resource value: 0x7f05000b
			public const int ArticleListHeaderHeight = 2131099659;
			
			// aapt resource value: 0x7f05000c
			public const int ArticleListHeaderPaddingBottom = 2131099660;
			
			// aapt resource value: 0x7f05000d
			public const int ArticleListHeaderPaddingTop = 2131099661;
			
			// aapt resource value: 0x7f05000e
			public const int ArticleListImageHeight = 2131099662;
			
			// aapt resource value: 0x7f05000f
			public const int ArticleListImageWidth = 2131099663;
			
			// aapt resource value: 0x7f050010
			public const int ArticleListInfiniteScrollPadding = 2131099664;
			
			// aapt resource value: 0x7f050011
			public const int ArticleListItemHalfMargin = 2131099665;
			
			// aapt resource value: 0x7f050012
			public const int ArticleListItemImageBehindWithIntroTextHeight = 2131099666;
			
			// aapt resource value: 0x7f050013
			public const int ArticleListItemLabelMargin = 2131099667;
			
			// aapt resource value: 0x7f050014
			public const int ArticleListItemMargin = 2131099668;
			
			// aapt resource value: 0x7f050015
			public const int ArticleListItemPlusBorder = 2131099669;
			
			// aapt resource value: 0x7f050016
			public const int ArticleListItemPlusTeaserSize = 2131099670;
			
			// aapt resource value: 0x7f050017
			public const int ArticleListItemTileBothImageBehindHeight = 2131099671;
			
			// aapt resource value: 0x7f050018
			public const int ArticleListLoadMoreHeight = 2131099672;
			
			// aapt resource value: 0x7f050019
			public const int ArticlePacoTeaserImageWidth = 2131099673;
			
			// aapt resource value: 0x7f05001a
			public const int ArticlePacoTeaserMargin = 2131099674;
			
			// aapt resource value: 0x7f05001b
			public const int ArticlePacoTeaserMarginArrow = 2131099675;
			
			// aapt resource value: 0x7f05001c
			public const int ArticlePacoTeaserMarginTriple = 2131099676;
			
			// aapt resource value: 0x7f05001d
			public const int ArticleSliderBorderThickness = 2131099677;
			
			// aapt resource value: 0x7f05001e
			public const int ArticleSliderTileTextHeight = 2131099678;
			
			// aapt resource value: 0x7f05001f
			public const int ArticleTileTextHeight = 2131099679;
			
			// aapt resource value: 0x7f050020
			public const int Bel20WidgetPadding = 2131099680;
			
			// aapt resource value: 0x7f0500aa
			public const int browser_actions_context_menu_max_width = 2131099818;
			
			// aapt resource value: 0x7f0500ab
			public const int browser_actions_context_menu_min_padding = 2131099819;
			
			// aapt resource value: 0x7f0500ac
			public const int cardview_compat_inset_shadow = 2131099820;
			
			// aapt resource value: 0x7f0500ad
			public const int cardview_default_elevation = 2131099821;
			
			// aapt resource value: 0x7f0500ae
			public const int cardview_default_radius = 2131099822;
			
			// aapt resource value: 0x7f050021
			public const int ChannelHeaderBannerHeight = 2131099681;
			
			// aapt resource value: 0x7f050022
			public const int ChannelHeaderPadding = 2131099682;
			
			// aapt resource value: 0x7f050023
			public const int ChannelHeaderTrendingButtonPadding = 2131099683;
			
			// aapt resource value: 0x7f050024
			public const int ChannelTagPadding = 2131099684;
			
			// aapt resource value: 0x7f050025
			public const int CityListDividerHeight = 2131099685;
			
			// aapt resource value: 0x7f050026
			public const int CityListItemHeaderHeight = 2131099686;
			
			// aapt resource value: 0x7f05002a
			public const int CityListitemHeaderLineWidth = 2131099690;
			
			// aapt resource value: 0x7f050027
			public const int CityListItemHeight = 2131099687;
			
			// aapt resource value: 0x7f050028
			public const int CityListItemPadding = 2131099688;
			
			// aapt resource value: 0x7f050029
			public const int CityListItemTextPadding = 2131099689;
			
			// aapt resource value: 0x7f0500bb
			public const int compat_button_inset_horizontal_material = 2131099835;
			
			// aapt resource value: 0x7f0500bc
			public const int compat_button_inset_vertical_material = 2131099836;
			
			// aapt resource value: 0x7f0500bd
			public const int compat_button_padding_horizontal_material = 2131099837;
			
			// aapt resource value: 0x7f0500be
			public const int compat_button_padding_vertical_material = 2131099838;
			
			// aapt resource value: 0x7f0500bf
			public const int compat_control_corner_material = 2131099839;
			
			// aapt resource value: 0x7f0500c0
			public const int compat_notification_large_icon_max_height = 2131099840;
			
			// aapt resource value: 0x7f0500c1
			public const int compat_notification_large_icon_max_width = 2131099841;
			
			// aapt resource value: 0x7f0500af
			public const int com_facebook_auth_dialog_corner_radius = 2131099823;
			
			// aapt resource value: 0x7f0500b0
			public const int com_facebook_auth_dialog_corner_radius_oversized = 2131099824;
			
			// aapt resource value: 0x7f0500b1
			public const int com_facebook_button_corner_radius = 2131099825;
			
			// aapt resource value: 0x7f0500b2
			public const int com_facebook_likeboxcountview_border_radius = 2131099826;
			
			// aapt resource value: 0x7f0500b3
			public const int com_facebook_likeboxcountview_border_width = 2131099827;
			
			// aapt resource value: 0x7f0500b4
			public const int com_facebook_likeboxcountview_caret_height = 2131099828;
			
			// aapt resource value: 0x7f0500b5
			public const int com_facebook_likeboxcountview_caret_width = 2131099829;
			
			// aapt resource value: 0x7f0500b6
			public const int com_facebook_likeboxcountview_text_padding = 2131099830;
			
			// aapt resource value: 0x7f0500b7
			public const int com_facebook_likeboxcountview_text_size = 2131099831;
			
			// aapt resource value: 0x7f0500b8
			public const int com_facebook_likeview_edge_padding = 2131099832;
			
			// aapt resource value: 0x7f0500b9
			public const int com_facebook_likeview_internal_padding = 2131099833;
			
			// aapt resource value: 0x7f0500ba
			public const int com_facebook_likeview_text_size = 2131099834;
			
			// aapt resource value: 0x7f0500c2
			public const int design_appbar_elevation = 2131099842;
			
			// aapt resource value: 0x7f0500c3
			public const int design_bottom_navigation_active_item_max_width = 2131099843;
			
			// aapt resource value: 0x7f0500c4
			public const int design_bottom_navigation_active_item_min_width = 2131099844;
			
			// aapt resource value: 0x7f0500c5
			public const int design_bottom_navigation_active_text_size = 2131099845;
			
			// aapt resource value: 0x7f0500c6
			public const int design_bottom_navigation_elevation = 2131099846;
			
			// aapt resource value: 0x7f0500c7
			public const int design_bottom_navigation_height = 2131099847;
			
			// aapt resource value: 0x7f0500c8
			public const int design_bottom_navigation_icon_size = 2131099848;
			
			// aapt resource value: 0x7f0500c9
			public const int design_bottom_navigation_item_max_width = 2131099849;
			
			// aapt resource value: 0x7f0500ca
			public const int design_bottom_navigation_item_min_width = 2131099850;
			
			// aapt resource value: 0x7f0500cb
			public const int design_bottom_navigation_margin = 2131099851;
			
			// aapt resource value: 0x7f0500cc
			public const int design_bottom_navigation_shadow_height = 2131099852;
			
			// aapt resource value: 0x7f0500cd
			public const int design_bottom_navigation_text_size = 2131099853;
			
			// aapt resource value: 0x7f0500ce
			public const int design_bottom_sheet_modal_elevation = 2131099854;
			
			// aapt resource value: 0x7f0500cf
			public const int design_bottom_sheet_peek_height_min = 2131099855;
			
			// aapt resource value: 0x7f0500d0
			public const int design_fab_border_width = 2131099856;
			
			// aapt resource value: 0x7f0500d1
			public const int design_fab_elevation = 2131099857;
			
			// aapt resource value: 0x7f0500d2
			public const int design_fab_image_size = 2131099858;
			
			// aapt resource value: 0x7f0500d3
			public const int design_fab_size_mini = 2131099859;
			
			// aapt resource value: 0x7f0500d4
			public const int design_fab_size_normal = 2131099860;
			
			// aapt resource value: 0x7f0500d5
			public const int design_fab_translation_z_hovered_focused = 2131099861;
			
			// aapt resource value: 0x7f0500d6
			public const int design_fab_translation_z_pressed = 2131099862;
			
			// aapt resource value: 0x7f0500d7
			public const int design_navigation_elevation = 2131099863;
			
			// aapt resource value: 0x7f0500d8
			public const int design_navigation_icon_padding = 2131099864;
			
			// aapt resource value: 0x7f0500d9
			public const int design_navigation_icon_size = 2131099865;
			
			// aapt resource value: 0x7f0500da
			public const int design_navigation_item_horizontal_padding = 2131099866;
			
			// aapt resource value: 0x7f0500db
			public const int design_navigation_item_icon_padding = 2131099867;
			
			// aapt resource value: 0x7f0500dc
			public const int design_navigation_max_width = 2131099868;
			
			// aapt resource value: 0x7f0500dd
			public const int design_navigation_padding_bottom = 2131099869;
			
			// aapt resource value: 0x7f0500de
			public const int design_navigation_separator_vertical_padding = 2131099870;
			
			// aapt resource value: 0x7f0500df
			public const int design_snackbar_action_inline_max_width = 2131099871;
			
			// aapt resource value: 0x7f0500e0
			public const int design_snackbar_background_corner_radius = 2131099872;
			
			// aapt resource value: 0x7f0500e1
			public const int design_snackbar_elevation = 2131099873;
			
			// aapt resource value: 0x7f0500e2
			public const int design_snackbar_extra_spacing_horizontal = 2131099874;
			
			// aapt resource value: 0x7f0500e3
			public const int design_snackbar_max_width = 2131099875;
			
			// aapt resource value: 0x7f0500e4
			public const int design_snackbar_min_width = 2131099876;
			
			// aapt resource value: 0x7f0500e5
			public const int design_snackbar_padding_horizontal = 2131099877;
			
			// aapt resource value: 0x7f0500e6
			public const int design_snackbar_padding_vertical = 2131099878;
			
			// aapt resource value: 0x7f0500e7
			public const int design_snackbar_padding_vertical_2lines = 2131099879;
			
			// aapt resource value: 0x7f0500e8
			public const int design_snackbar_text_size = 2131099880;
			
			// aapt resource value: 0x7f0500e9
			public const int design_tab_max_width = 2131099881;
			
			// aapt resource value: 0x7f0500ea
			public const int design_tab_scrollable_min_width = 2131099882;
			
			// aapt resource value: 0x7f0500eb
			public const int design_tab_text_size = 2131099883;
			
			// aapt resource value: 0x7f0500ec
			public const int design_tab_text_size_2line = 2131099884;
			
			// aapt resource value: 0x7f0500ed
			public const int design_textinput_caption_translate_y = 2131099885;
			
			// aapt resource value: 0x7f0500ee
			public const int didomi_button_padding_horizontal = 2131099886;
			
			// aapt resource value: 0x7f0500ef
			public const int didomi_button_padding_vertical = 2131099887;
			
			// aapt resource value: 0x7f0500f0
			public const int disabled_alpha_material_dark = 2131099888;
			
			// aapt resource value: 0x7f0500f1
			public const int disabled_alpha_material_light = 2131099889;
			
			// aapt resource value: 0x7f05002b
			public const int EditionListDividerHeight = 2131099691;
			
			// aapt resource value: 0x7f05002c
			public const int EditionListItemHeight = 2131099692;
			
			// aapt resource value: 0x7f05002d
			public const int EditionListItemPadding = 2131099693;
			
			// aapt resource value: 0x7f05002e
			public const int EditionListItemTextPadding = 2131099694;
			
			// aapt resource value: 0x7f0500f2
			public const int exo_media_button_height = 2131099890;
			
			// aapt resource value: 0x7f0500f3
			public const int exo_media_button_width = 2131099891;
			
			// aapt resource value: 0x7f0500f4
			public const int fastscroll_default_thickness = 2131099892;
			
			// aapt resource value: 0x7f0500f5
			public const int fastscroll_margin = 2131099893;
			
			// aapt resource value: 0x7f0500f6
			public const int fastscroll_minimum_range = 2131099894;
			
			// aapt resource value: 0x7f05002f
			public const int FollowViewWidth = 2131099695;
			
			// aapt resource value: 0x7f0500f7
			public const int highlight_alpha_material_colored = 2131099895;
			
			// aapt resource value: 0x7f0500f8
			public const int highlight_alpha_material_dark = 2131099896;
			
			// aapt resource value: 0x7f0500f9
			public const int highlight_alpha_material_light = 2131099897;
			
			// aapt resource value: 0x7f0500fa
			public const int hint_alpha_material_dark = 2131099898;
			
			// aapt resource value: 0x7f0500fb
			public const int hint_alpha_material_light = 2131099899;
			
			// aapt resource value: 0x7f0500fc
			public const int hint_pressed_alpha_material_dark = 2131099900;
			
			// aapt resource value: 0x7f0500fd
			public const int hint_pressed_alpha_material_light = 2131099901;
			
			// aapt resource value: 0x7f0500fe
			public const int iab_tag_corner_radius = 2131099902;
			
			// aapt resource value: 0x7f0500ff
			public const int iab_tag_height = 2131099903;
			
			// aapt resource value: 0x7f050100
			public const int iab_tag_spacing = 2131099904;
			
			// aapt resource value: 0x7f050101
			public const int iab_tag_width = 2131099905;
			
			// aapt resource value: 0x7f050030
			public const int ImageButtonPadding = 2131099696;
			
			// aapt resource value: 0x7f050031
			public const int ImagesArrowsTouchPadding = 2131099697;
			
			// aapt resource value: 0x7f050032
			public const int ImagesBadgeSize = 2131099698;
			
			// aapt resource value: 0x7f050033
			public const int ImagesGeneralPadding = 2131099699;
			
			// aapt resource value: 0x7f050034
			public const int ImagesOverlaySize = 2131099700;
			
			// aapt resource value: 0x7f050102
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131099906;
			
			// aapt resource value: 0x7f050103
			public const int item_touch_helper_swipe_escape_max_velocity = 2131099907;
			
			// aapt resource value: 0x7f050104
			public const int item_touch_helper_swipe_escape_velocity = 2131099908;
			
			// aapt resource value: 0x7f050035
			public const int LegacyTagCornerRadius = 2131099701;
			
			// aapt resource value: 0x7f050036
			public const int LiveSportsListItemHeight = 2131099702;
			
			// aapt resource value: 0x7f050037
			public const int MenuCityButtonBorder = 2131099703;
			
			// aapt resource value: 0x7f050038
			public const int MenuCityButtonHeight = 2131099704;
			
			// aapt resource value: 0x7f050039
			public const int MenuCityMarginBottom = 2131099705;
			
			// aapt resource value: 0x7f05003a
			public const int MenuDividerHeight = 2131099706;
			
			// aapt resource value: 0x7f05003b
			public const int MenuIconSize = 2131099707;
			
			// aapt resource value: 0x7f05003c
			public const int MenuImagePadding = 2131099708;
			
			// aapt resource value: 0x7f05003d
			public const int MenuPadding = 2131099709;
			
			// aapt resource value: 0x7f05003e
			public const int MenuSectionHeight = 2131099710;
			
			// aapt resource value: 0x7f05003f
			public const int MenuSeparatorPadding = 2131099711;
			
			// aapt resource value: 0x7f050040
			public const int MenuSubSectionHeight = 2131099712;
			
			// aapt resource value: 0x7f050041
			public const int MenuTextStartPadding = 2131099713;
			
			// aapt resource value: 0x7f050105
			public const int miniplayer_height = 2131099909;
			
			// aapt resource value: 0x7f050106
			public const int mtrl_bottomappbar_fabOffsetEndMode = 2131099910;
			
			// aapt resource value: 0x7f050107
			public const int mtrl_bottomappbar_fab_cradle_margin = 2131099911;
			
			// aapt resource value: 0x7f050108
			public const int mtrl_bottomappbar_fab_cradle_rounded_corner_radius = 2131099912;
			
			// aapt resource value: 0x7f050109
			public const int mtrl_bottomappbar_fab_cradle_vertical_offset = 2131099913;
			
			// aapt resource value: 0x7f05010a
			public const int mtrl_bottomappbar_height = 2131099914;
			
			// aapt resource value: 0x7f05010b
			public const int mtrl_btn_corner_radius = 2131099915;
			
			// aapt resource value: 0x7f05010c
			public const int mtrl_btn_dialog_btn_min_width = 2131099916;
			
			// aapt resource value: 0x7f05010d
			public const int mtrl_btn_disabled_elevation = 2131099917;
			
			// aapt resource value: 0x7f05010e
			public const int mtrl_btn_disabled_z = 2131099918;
			
			// aapt resource value: 0x7f05010f
			public const int mtrl_btn_elevation = 2131099919;
			
			// aapt resource value: 0x7f050110
			public const int mtrl_btn_focused_z = 2131099920;
			
			// aapt resource value: 0x7f050111
			public const int mtrl_btn_hovered_z = 2131099921;
			
			// aapt resource value: 0x7f050112
			public const int mtrl_btn_icon_btn_padding_left = 2131099922;
			
			// aapt resource value: 0x7f050113
			public const int mtrl_btn_icon_padding = 2131099923;
			
			// aapt resource value: 0x7f050114
			public const int mtrl_btn_inset = 2131099924;
			
			// aapt resource value: 0x7f050115
			public const int mtrl_btn_letter_spacing = 2131099925;
			
			// aapt resource value: 0x7f050116
			public const int mtrl_btn_padding_bottom = 2131099926;
			
			// aapt resource value: 0x7f050117
			public const int mtrl_btn_padding_left = 2131099927;
			
			// aapt resource value: 0x7f050118
			public const int mtrl_btn_padding_right = 2131099928;
			
			// aapt resource value: 0x7f050119
			public const int mtrl_btn_padding_top = 2131099929;
			
			// aapt resource value: 0x7f05011a
			public const int mtrl_btn_pressed_z = 2131099930;
			
			// aapt resource value: 0x7f05011b
			public const int mtrl_btn_stroke_size = 2131099931;
			
			// aapt resource value: 0x7f05011c
			public const int mtrl_btn_text_btn_icon_padding = 2131099932;
			
			// aapt resource value: 0x7f05011d
			public const int mtrl_btn_text_btn_padding_left = 2131099933;
			
			// aapt resource value: 0x7f05011e
			public const int mtrl_btn_text_btn_padding_right = 2131099934;
			
			// aapt resource value: 0x7f05011f
			public const int mtrl_btn_text_size = 2131099935;
			
			// aapt resource value: 0x7f050120
			public const int mtrl_btn_z = 2131099936;
			
			// aapt resource value: 0x7f050121
			public const int mtrl_card_elevation = 2131099937;
			
			// aapt resource value: 0x7f050122
			public const int mtrl_card_spacing = 2131099938;
			
			// aapt resource value: 0x7f050123
			public const int mtrl_chip_pressed_translation_z = 2131099939;
			
			// aapt resource value: 0x7f050124
			public const int mtrl_chip_text_size = 2131099940;
			
			// aapt resource value: 0x7f050125
			public const int mtrl_fab_elevation = 2131099941;
			
			// aapt resource value: 0x7f050126
			public const int mtrl_fab_translation_z_hovered_focused = 2131099942;
			
			// aapt resource value: 0x7f050127
			public const int mtrl_fab_translation_z_pressed = 2131099943;
			
			// aapt resource value: 0x7f050128
			public const int mtrl_navigation_elevation = 2131099944;
			
			// aapt resource value: 0x7f050129
			public const int mtrl_navigation_item_horizontal_padding = 2131099945;
			
			// aapt resource value: 0x7f05012a
			public const int mtrl_navigation_item_icon_padding = 2131099946;
			
			// aapt resource value: 0x7f05012b
			public const int mtrl_snackbar_background_corner_radius = 2131099947;
			
			// aapt resource value: 0x7f05012c
			public const int mtrl_snackbar_margin = 2131099948;
			
			// aapt resource value: 0x7f05012d
			public const int mtrl_textinput_box_bottom_offset = 2131099949;
			
			// aapt resource value: 0x7f05012e
			public const int mtrl_textinput_box_corner_radius_medium = 2131099950;
			
			// aapt resource value: 0x7f05012f
			public const int mtrl_textinput_box_corner_radius_small = 2131099951;
			
			// aapt resource value: 0x7f050130
			public const int mtrl_textinput_box_label_cutout_padding = 2131099952;
			
			// aapt resource value: 0x7f050131
			public const int mtrl_textinput_box_padding_end = 2131099953;
			
			// aapt resource value: 0x7f050132
			public const int mtrl_textinput_box_stroke_width_default = 2131099954;
			
			// aapt resource value: 0x7f050133
			public const int mtrl_textinput_box_stroke_width_focused = 2131099955;
			
			// aapt resource value: 0x7f050134
			public const int mtrl_textinput_outline_box_expanded_padding = 2131099956;
			
			// aapt resource value: 0x7f050135
			public const int mtrl_toolbar_default_height = 2131099957;
			
			// aapt resource value: 0x7f050136
			public const int notice_popup_horizontal_insets = 2131099958;
			
			// aapt resource value: 0x7f050137
			public const int notice_popup_vertical_insets = 2131099959;
			
			// aapt resource value: 0x7f050138
			public const int notification_action_icon_size = 2131099960;
			
			// aapt resource value: 0x7f050139
			public const int notification_action_text_size = 2131099961;
			
			// aapt resource value: 0x7f05013a
			public const int notification_big_circle_margin = 2131099962;
			
			// aapt resource value: 0x7f05013b
			public const int notification_content_margin_start = 2131099963;
			
			// aapt resource value: 0x7f05013c
			public const int notification_large_icon_height = 2131099964;
			
			// aapt resource value: 0x7f05013d
			public const int notification_large_icon_width = 2131099965;
			
			// aapt resource value: 0x7f05013e
			public const int notification_main_column_padding_top = 2131099966;
			
			// aapt resource value: 0x7f05013f
			public const int notification_media_narrow_margin = 2131099967;
			
			// aapt resource value: 0x7f050140
			public const int notification_right_icon_size = 2131099968;
			
			// aapt resource value: 0x7f050141
			public const int notification_right_side_padding_top = 2131099969;
			
			// aapt resource value: 0x7f050142
			public const int notification_small_icon_background_padding = 2131099970;
			
			// aapt resource value: 0x7f050143
			public const int notification_small_icon_size_as_large = 2131099971;
			
			// aapt resource value: 0x7f050144
			public const int notification_subtext_size = 2131099972;
			
			// aapt resource value: 0x7f050145
			public const int notification_top_pad = 2131099973;
			
			// aapt resource value: 0x7f050146
			public const int notification_top_pad_large_text = 2131099974;
			
			// aapt resource value: 0x7f050042
			public const int OverviewPageFragmentHeaderHeight = 2131099714;
			
			// aapt resource value: 0x7f050147
			public const int player_icon_small = 2131099975;
			
			// aapt resource value: 0x7f050148
			public const int player_notfiication_height = 2131099976;
			
			// aapt resource value: 0x7f050149
			public const int player_notfiication_width = 2131099977;
			
			// aapt resource value: 0x7f05014a
			public const int preference_category_padding_start = 2131099978;
			
			// aapt resource value: 0x7f05014b
			public const int preference_icon_minWidth = 2131099979;
			
			// aapt resource value: 0x7f05014c
			public const int preference_no_icon_padding_start = 2131099980;
			
			// aapt resource value: 0x7f05014d
			public const int preference_seekbar_padding_end = 2131099981;
			
			// aapt resource value: 0x7f05014e
			public const int preference_seekbar_padding_start = 2131099982;
			
			// aapt resource value: 0x7f05014f
			public const int preference_seekbar_value_width = 2131099983;
			
			// aapt resource value: 0x7f050043
			public const int ProgressBarPadding = 2131099715;
			
			// aapt resource value: 0x7f050150
			public const int rm_switch_android_height = 2131099984;
			
			// aapt resource value: 0x7f050151
			public const int rm_switch_android_width = 2131099985;
			
			// aapt resource value: 0x7f050152
			public const int rm_switch_standard_height = 2131099986;
			
			// aapt resource value: 0x7f050153
			public const int rm_switch_standard_width = 2131099987;
			
			// aapt resource value: 0x7f050154
			public const int rm_triswitch_android_width = 2131099988;
			
			// aapt resource value: 0x7f050155
			public const int rm_triswitch_standard_width = 2131099989;
			
			// aapt resource value: 0x7f050156
			public const int slim_design_height = 2131099990;
			
			// aapt resource value: 0x7f050157
			public const int spacing_default = 2131099991;
			
			// aapt resource value: 0x7f050158
			public const int spacing_large = 2131099992;
			
			// aapt resource value: 0x7f050159
			public const int spacing_xlarge = 2131099993;
			
			// aapt resource value: 0x7f05015a
			public const int spacing_xxlarge = 2131099994;
			
			// aapt resource value: 0x7f05015b
			public const int subtitle_corner_radius = 2131099995;
			
			// aapt resource value: 0x7f05015c
			public const int subtitle_outline_width = 2131099996;
			
			// aapt resource value: 0x7f05015d
			public const int subtitle_shadow_offset = 2131099997;
			
			// aapt resource value: 0x7f05015e
			public const int subtitle_shadow_radius = 2131099998;
			
			// aapt resource value: 0x7f050044
			public const int TabBarHeight = 2131099716;
			
			// aapt resource value: 0x7f050045
			public const int TabHorizontalPadding = 2131099717;
			
			// aapt resource value: 0x7f050046
			public const int TabIndicatorHeight = 2131099718;
			
			// aapt resource value: 0x7f050047
			public const int TabIndicatorTopMargin = 2131099719;
			
			// aapt resource value: 0x7f050048
			public const int TabTextHorizontalPadding = 2131099720;
			
			// aapt resource value: 0x7f050049
			public const int TagListDividerHeight = 2131099721;
			
			// aapt resource value: 0x7f05004a
			public const int TagListitemHeight = 2131099722;
			
			// aapt resource value: 0x7f05004b
			public const int TagListitemPadding = 2131099723;
			
			// aapt resource value: 0x7f05004c
			public const int TagMargin = 2131099724;
			
			// aapt resource value: 0x7f05004d
			public const int TagPaddingHorizontal = 2131099725;
			
			// aapt resource value: 0x7f05004e
			public const int TagPaddingVertical = 2131099726;
			
			// aapt resource value: 0x7f05004f
			public const int TagTitleListitemPadding = 2131099727;
			
			// aapt resource value: 0x7f05015f
			public const int textsize_default = 2131099999;
			
			// aapt resource value: 0x7f050160
			public const int textsize_h1 = 2131100000;
			
			// aapt resource value: 0x7f050161
			public const int textsize_h2 = 2131100001;
			
			// aapt resource value: 0x7f050162
			public const int textsize_h3 = 2131100002;
			
			// aapt resource value: 0x7f050163
			public const int textsize_subheader = 2131100003;
			
			// aapt resource value: 0x7f050050
			public const int ToolbarButtonPadding = 2131099728;
			
			// aapt resource value: 0x7f050051
			public const int ToolbarButtonSize = 2131099729;
			
			// aapt resource value: 0x7f050052
			public const int ToolbarHeight = 2131099730;
			
			// aapt resource value: 0x7f050164
			public const int tooltip_corner_radius = 2131100004;
			
			// aapt resource value: 0x7f050165
			public const int tooltip_horizontal_padding = 2131100005;
			
			// aapt resource value: 0x7f050166
			public const int tooltip_margin = 2131100006;
			
			// aapt resource value: 0x7f050167
			public const int tooltip_precise_anchor_extra_offset = 2131100007;
			
			// aapt resource value: 0x7f050168
			public const int tooltip_precise_anchor_threshold = 2131100008;
			
			// aapt resource value: 0x7f050169
			public const int tooltip_vertical_padding = 2131100009;
			
			// aapt resource value: 0x7f05016a
			public const int tooltip_y_offset_non_touch = 2131100010;
			
			// aapt resource value: 0x7f05016b
			public const int tooltip_y_offset_touch = 2131100011;
			
			// aapt resource value: 0x7f050053
			public const int TrendingArticleTitleMarginBottom = 2131099731;
			
			// aapt resource value: 0x7f050054
			public const int TrendingArticleTitleMarginRight = 2131099732;
			
			// aapt resource value: 0x7f050055
			public const int TrendingArticleTitleMarginTop = 2131099733;
			
			// aapt resource value: 0x7f050056
			public const int TrendingHeaderArticleTitleMarginRight = 2131099734;
			
			// aapt resource value: 0x7f050057
			public const int TrendingHeaderArticleTitleMarginTopBottom = 2131099735;
			
			// aapt resource value: 0x7f050058
			public const int TrendingNumberWidth = 2131099736;
			
			// aapt resource value: 0x7f050059
			public const int TrendingSeperatorHeight = 2131099737;
			
			// aapt resource value: 0x7f05005a
			public const int TrendingTitleMargin = 2131099738;
			
			// aapt resource value: 0x7f05005b
			public const int WebviewMargin = 2131099739;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
	}
}
#pragma warning restore 1591
