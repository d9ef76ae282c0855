/*
 * Maps Android resource names to the integer IDs that platform APIs take, with one nested class
 * per resource kind: Boolean holds bool resource IDs, Color holds color resource IDs, and
 * Attribute declares only its constructors. Every ID is a C# const, so any code that reads one has
 * the number built into it where it is used, with no lookup at run time. Each nested class pairs a
 * static constructor, which asks the Xamarin.Android runtime's ResourceIdManager to update ID
 * values, with a private constructor so the class only holds static members. Within each class the
 * numbers rise in the character-code order of the names, which is not always the order in which
 * they are listed.
 */
using System;

#pragma warning disable 1591

namespace OBDEZA.MobileApps.NewsApp.Android
{
	// This file is auto-generated
	public partial class Resource
	{
		public partial class Attribute
		{
			/// <summary>
			/// C# runs a static constructor once, before the first access to a static member that
			/// is not a constant or before the first instance is created. Reading a const never
			/// runs it, because the value is placed directly where it is used.
			/// </summary>
			static Attribute()
			{
				// Hands the update of resource ID values to the Xamarin.Android runtime. Boolean
				// and Color make the same call, so whichever class is initialized first makes it.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			/// <summary>
			/// Private and empty, so no code outside the class can create an instance and the class
			/// works only as a container for static members.
			/// </summary>
			private Attribute()
			{
			}
		}

		/// <summary>
		/// Inside Resource, this nested name hides System.Boolean. Unqualified Boolean here means
		/// this class, so the value type has to be written as bool or System.Boolean.
		/// </summary>
		public class Boolean
		{
			/// <summary>
			/// Same initialization pattern as Attribute. Reading only the constants below does not
			/// run this constructor.
			/// </summary>
			static Boolean()
			{
				// Uses the same runtime call as the other nested classes.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			/// <summary>
			/// Blocks instantiation, the same way as in Attribute.
			/// </summary>
			private Boolean()
			{
			}

			/// <summary>
			/// First of ten consecutive bool IDs, 2130968576 to 2130968585. In hex the range is
			/// 0x7F040000 to 0x7F040009, so the low 16 bits count the entries from zero in name
			/// order.
			/// </summary>
			public const int abc_action_bar_embed_tabs = 2130968576;
			public const int abc_allow_stacked_button_bar = 2130968577;
			public const int abc_config_actionMenuItemAllCaps = 2130968578;
			/// <summary>
			/// Sorting example: config_... comes after the three abc_ names because 'c' sorts after
			/// 'a', so it gets offset 3, which is 2130968576 + 3 = 2130968579.
			/// </summary>
			public const int config_materialPreferenceIconSpaceReserved = 2130968579;
			public const int enable_system_alarm_service_default = 2130968580;
			public const int enable_system_foreground_service_default = 2130968581;
			public const int enable_system_job_service_default = 2130968582;
			/// <summary>
			/// Like every member here, this is the ID of the resource, not its true/false value.
			/// Testing the constant therefore tests a number, and the actual bool has to be read
			/// through the Android resources API using this ID.
			/// </summary>
			public const int isTablet = 2130968583;
			public const int mtrl_btn_textappearance_all_caps = 2130968584;
			/// <summary>
			/// Last bool entry, at offset 9 (2130968585). A new name sorted before it would shift
			/// its number after regeneration, which is harmless only because callers use the name.
			/// </summary>
			public const int workmanager_test_configuration = 2130968585;
		}

		public partial class Color
		{
			/// <summary>
			/// First lowercase color, 2131034132 (0x7F050014, offset 20). The twenty names that
			/// begin with an uppercase letter, AppWidget... through WindowBackground, have lower
			/// character codes than any lowercase name, so they take offsets 0 to 19.
			/// </summary>
			public const int abc_background_cache_hint_selector_material_dark = 2131034132;

			public const int abc_background_cache_hint_selector_material_light = 2131034133;

			public const int abc_btn_colored_borderless_text_material = 2131034134;

			public const int abc_btn_colored_text_material = 2131034135;

			public const int abc_color_highlight_material = 2131034136;

			public const int abc_decor_view_status_guard = 2131034137;

			public const int abc_decor_view_status_guard_light = 2131034138;

			public const int abc_hint_foreground_material_dark = 2131034139;

			public const int abc_hint_foreground_material_light = 2131034140;

			public const int abc_primary_text_disable_only_material_dark = 2131034141;

			public const int abc_primary_text_disable_only_material_light = 2131034142;

			public const int abc_primary_text_material_dark = 2131034143;

			public const int abc_primary_text_material_light = 2131034144;

			public const int abc_search_url_text = 2131034145;

			public const int abc_search_url_text_normal = 2131034146;

			public const int abc_search_url_text_pressed = 2131034147;

			public const int abc_search_url_text_selected = 2131034148;

			public const int abc_secondary_text_material_dark = 2131034149;

			public const int abc_secondary_text_material_light = 2131034150;

			public const int abc_tint_btn_checkable = 2131034151;

			public const int abc_tint_default = 2131034152;

			public const int abc_tint_edittext = 2131034153;

			public const int abc_tint_seek_thumb = 2131034154;

			public const int abc_tint_spinner = 2131034155;

			public const int abc_tint_switch_track = 2131034156;

			public const int accent_material_dark = 2131034157;

			public const int accent_material_light = 2131034158;

			public const int androidx_core_ripple_material_light = 2131034159;

			public const int androidx_core_secondary_text_default_material_light = 2131034160;

			/// <summary>
			/// Listed among the a-names but numbered 2131034112 (0x7F050000), the lowest color ID,
			/// because uppercase letters sort before lowercase. The seven AppWidget names take
			/// 2131034112 to 2131034118.
			/// </summary>
			public const int AppWidgetItemPositionTextColor = 2131034112;

			public const int AppWidgetItemTitleTextColor = 2131034113;

			public const int AppWidgetListBackground = 2131034114;

			public const int AppWidgetLoadingTextColor = 2131034115;

			public const int AppWidgetTitleBackground = 2131034116;

			public const int AppWidgetTitleFullImageTextColor = 2131034117;

			public const int AppWidgetTitleTextColor = 2131034118;

			/// <summary>
			/// Next uppercase entry after the AppWidget group: 2131034119, offset 7.
			/// </summary>
			public const int ArticleDetailTagBackground = 2131034119;

			public const int background_floating_material_dark = 2131034161;

			public const int background_floating_material_light = 2131034162;

			public const int background_material_dark = 2131034163;

			public const int background_material_light = 2131034164;

			public const int BadgeBackground = 2131034120;

			public const int bordeaux_red = 2131034165;

			public const int bright_foreground_disabled_material_dark = 2131034166;

			public const int bright_foreground_disabled_material_light = 2131034167;

			public const int bright_foreground_inverse_material_dark = 2131034168;

			public const int bright_foreground_inverse_material_light = 2131034169;

			public const int bright_foreground_material_dark = 2131034170;

			public const int bright_foreground_material_light = 2131034171;

			public const int browser_actions_bg_grey = 2131034172;

			public const int browser_actions_divider_color = 2131034173;

			public const int browser_actions_text_color = 2131034174;

			public const int browser_actions_title_color = 2131034175;

			public const int button_material_dark = 2131034176;

			public const int button_material_light = 2131034177;

			public const int cardview_dark_background = 2131034178;

			public const int cardview_light_background = 2131034179;

			public const int cardview_shadow_end_color = 2131034180;

			public const int cardview_shadow_start_color = 2131034181;

			public const int colorAccent = 2131034182;

			public const int colorPrimary = 2131034183;

			public const int colorPrimaryDark = 2131034184;

			/// <summary>
			/// The common_ names start at 2131034202, after the com_ names below, which run from
			/// 2131034185 to 2131034201. At the fourth character '_' (code 95) sorts before 'm'
			/// (code 109), so com_ comes first in ID order even though it is listed second.
			/// </summary>
			public const int common_google_signin_btn_text_dark = 2131034202;

			public const int common_google_signin_btn_text_dark_default = 2131034203;

			public const int common_google_signin_btn_text_dark_disabled = 2131034204;

			public const int common_google_signin_btn_text_dark_focused = 2131034205;

			public const int common_google_signin_btn_text_dark_pressed = 2131034206;

			public const int common_google_signin_btn_text_light = 2131034207;

			public const int common_google_signin_btn_text_light_default = 2131034208;

			public const int common_google_signin_btn_text_light_disabled = 2131034209;

			public const int common_google_signin_btn_text_light_focused = 2131034210;

			public const int common_google_signin_btn_text_light_pressed = 2131034211;

			public const int common_google_signin_btn_tint = 2131034212;

			public const int com_facebook_blue = 2131034185;

			public const int com_facebook_button_background_color = 2131034186;

			public const int com_facebook_button_background_color_disabled = 2131034187;

			public const int com_facebook_button_background_color_pressed = 2131034188;

			public const int com_facebook_button_send_background_color = 2131034189;

			public const int com_facebook_button_send_background_color_pressed = 2131034190;

			public const int com_facebook_button_text_color = 2131034191;

			public const int com_facebook_device_auth_text = 2131034192;

			public const int com_facebook_likeboxcountview_border_color = 2131034193;

			public const int com_facebook_likeboxcountview_text_color = 2131034194;

			public const int com_facebook_likeview_text_color = 2131034195;

			public const int com_facebook_messenger_blue = 2131034196;

			public const int com_facebook_primary_button_disabled_text_color = 2131034197;

			public const int com_facebook_primary_button_pressed_text_color = 2131034198;

			public const int com_facebook_primary_button_text_color = 2131034199;

			public const int com_facebook_send_button_text_color = 2131034200;

			/// <summary>
			/// Last of the com_ block at 2131034201. The next ID, 2131034202, belongs to
			/// common_google_signin_btn_text_dark above.
			/// </summary>
			public const int com_smart_login_code = 2131034201;

			/// <summary>
			/// The trailing digit is part of the name. The name sorts among the uppercase entries,
			/// so it has offset 9 (2131034121).
			/// </summary>
			public const int DarkShadedBackground50 = 2131034121;

			public const int dark_red = 2131034213;

			public const int design_bottom_navigation_shadow_color = 2131034214;

			public const int design_default_color_primary = 2131034215;

			public const int design_default_color_primary_dark = 2131034216;

			public const int design_error = 2131034217;

			public const int design_fab_shadow_end_color = 2131034218;

			public const int design_fab_shadow_mid_color = 2131034219;

			public const int design_fab_shadow_start_color = 2131034220;

			public const int design_fab_stroke_end_inner_color = 2131034221;

			public const int design_fab_stroke_end_outer_color = 2131034222;

			public const int design_fab_stroke_top_inner_color = 2131034223;

			public const int design_fab_stroke_top_outer_color = 2131034224;

			public const int design_snackbar_background_color = 2131034225;

			public const int design_tint_password_toggle = 2131034226;

			public const int didomi_body_text = 2131034227;

			public const int didomi_header_small = 2131034228;

			public const int didomi_iab_tag_background = 2131034229;

			public const int didomi_item_description = 2131034230;

			public const int didomi_light_text = 2131034231;

			public const int didomi_notice_text = 2131034232;

			public const int didomi_purpose_switch_bg = 2131034233;

			public const int didomi_purpose_title = 2131034234;

			public const int didomi_tint = 2131034235;

			public const int didomi_vendors_policy_btn = 2131034236;

			public const int didomi_vendors_top_bg = 2131034237;

			public const int dim_foreground_disabled_material_dark = 2131034238;

			public const int dim_foreground_disabled_material_light = 2131034239;

			public const int dim_foreground_material_dark = 2131034240;

			public const int dim_foreground_material_light = 2131034241;

			public const int error_color_material_dark = 2131034242;

			public const int error_color_material_light = 2131034243;

			public const int exo_edit_mode_background_color = 2131034244;

			public const int exo_error_message_background_color = 2131034245;

			public const int FacebookBlue = 2131034122;

			public const int foreground_material_dark = 2131034246;

			public const int foreground_material_light = 2131034247;

			public const int GradientDark = 2131034123;

			public const int GradientLight = 2131034124;

			public const int grey = 2131034248;

			public const int grey_dark = 2131034249;

			public const int highlighted_text_material_dark = 2131034250;

			public const int highlighted_text_material_light = 2131034251;

			public const int ic_launcher_background = 2131034252;

			public const int LegacyStatusBarColor = 2131034125;

			public const int LightGrey = 2131034126;

			public const int material_blue_grey_800 = 2131034253;

			public const int material_blue_grey_900 = 2131034254;

			public const int material_blue_grey_950 = 2131034255;

			public const int material_deep_teal_200 = 2131034256;

			public const int material_deep_teal_500 = 2131034257;

			public const int material_grey_100 = 2131034258;

			public const int material_grey_300 = 2131034259;

			/// <summary>
			/// Numeric suffixes sort as text, not as numbers. material_grey_50 gets 2131034260,
			/// after _300 (2131034259) and before _600 (2131034261), because '5' sorts after '3'.
			/// </summary>
			public const int material_grey_50 = 2131034260;

			public const int material_grey_600 = 2131034261;

			public const int material_grey_800 = 2131034262;

			public const int material_grey_850 = 2131034263;

			public const int material_grey_900 = 2131034264;

			public const int mineshaft = 2131034265;

			public const int mtrl_bottom_nav_colored_item_tint = 2131034266;

			public const int mtrl_bottom_nav_item_tint = 2131034267;

			public const int mtrl_btn_bg_color_disabled = 2131034268;

			public const int mtrl_btn_bg_color_selector = 2131034269;

			public const int mtrl_btn_ripple_color = 2131034270;

			public const int mtrl_btn_stroke_color_selector = 2131034271;

			public const int mtrl_btn_text_btn_ripple_color = 2131034272;

			public const int mtrl_btn_text_color_disabled = 2131034273;

			public const int mtrl_btn_text_color_selector = 2131034274;

			public const int mtrl_btn_transparent_bg_color = 2131034275;

			public const int mtrl_chip_background_color = 2131034276;

			public const int mtrl_chip_close_icon_tint = 2131034277;

			public const int mtrl_chip_ripple_color = 2131034278;

			public const int mtrl_chip_text_color = 2131034279;

			public const int mtrl_fab_ripple_color = 2131034280;

			public const int mtrl_scrim_color = 2131034281;

			public const int mtrl_tabs_colored_ripple_color = 2131034282;

			public const int mtrl_tabs_icon_color_selector = 2131034283;

			public const int mtrl_tabs_icon_color_selector_colored = 2131034284;

			public const int mtrl_tabs_legacy_text_color_selector = 2131034285;

			public const int mtrl_tabs_ripple_color = 2131034286;

			/// <summary>
			/// Listed before mtrl_text_btn_text_color_selector, but its ID, 2131034288, comes one
			/// after that entry's 2131034287, because '_' (95) sorts before 'i' (105). Neighbouring
			/// lines do not always have neighbouring IDs.
			/// </summary>
			public const int mtrl_textinput_default_box_stroke_color = 2131034288;

			public const int mtrl_textinput_disabled_color = 2131034289;

			public const int mtrl_textinput_filled_box_default_background_color = 2131034290;

			public const int mtrl_textinput_hovered_box_stroke_color = 2131034291;

			/// <summary>
			/// Shows the same ordering: the lower number sits on the later line.
			/// </summary>
			public const int mtrl_text_btn_text_color_selector = 2131034287;

			public const int notification_action_color_filter = 2131034292;

			public const int notification_icon_bg_color = 2131034293;

			public const int notification_material_background_media_default_color = 2131034294;

			public const int preference_fallback_accent_color = 2131034295;

			public const int primary_dark_material_dark = 2131034296;

			public const int primary_dark_material_light = 2131034297;

			public const int primary_material_dark = 2131034298;

			public const int primary_material_light = 2131034299;

			public const int primary_text_default_material_dark = 2131034300;

			public const int primary_text_default_material_light = 2131034301;

			public const int primary_text_disabled_material_dark = 2131034302;

			public const int primary_text_disabled_material_light = 2131034303;

			/// <summary>
			/// Uppercase, so its ID is low: offset 15, 2131034127. The lowercase color names have
			/// offsets 20 and up.
			/// </summary>
			public const int Red = 2131034127;

			public const int ripple_material_dark = 2131034304;

			public const int ripple_material_light = 2131034305;

			public const int secondary_text_default_material_dark = 2131034306;

			public const int secondary_text_default_material_light = 2131034307;

			public const int secondary_text_disabled_material_dark = 2131034308;

			public const int secondary_text_disabled_material_light = 2131034309;

			public const int SplashBackground = 2131034128;

			public const int StatusBarColor = 2131034129;

			public const int switch_thumb_disabled_material_dark = 2131034310;

			public const int switch_thumb_disabled_material_light = 2131034311;

			public const int switch_thumb_material_dark = 2131034312;

			public const int switch_thumb_material_light = 2131034313;

			public const int switch_thumb_normal_material_dark = 2131034314;

			public const int switch_thumb_normal_material_light = 2131034315;

			public const int tooltip_background_dark = 2131034316;

			public const int tooltip_background_light = 2131034317;

			/// <summary>
			/// A name that is a prefix of another sorts first: transparent is 2131034318 and
			/// transparent_white is 2131034319.
			/// </summary>
			public const int transparent = 2131034318;

			public const int transparent_white = 2131034319;

			public const int VeryLightGrey = 2131034130;

			/// <summary>
			/// The highest color ID here, 2131034320 (0x7F0500D0). That makes offset 208, or 209
			/// color entries counting offset 0.
			/// </summary>
			public const int white = 2131034320;

			/// <summary>
			/// Last uppercase name, offset 19 (2131034131). It sits just below
			/// abc_background_cache_hint_selector_material_dark at offset 20.
			/// </summary>
			public const int WindowBackground = 2131034131;
			
			/// <summary>
			/// Its place after the constants has no effect. Constants need no run-time setup, and
			/// when this runs depends on the static-constructor rules, not on where it appears in
			/// the source.
			/// </summary>
			static Color()
			{
				// Same runtime call as in Attribute and Boolean.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			/// <summary>
			/// Keeps Color from being instantiated, like the other nested classes.
			/// </summary>
			private Color()
			{
			}
		}
	}
}
#pragma warning restore 1591
