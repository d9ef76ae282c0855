/*
 * Tells the Android type manager how to find the managed wrapper type for a Java class in twelve
 * Java packages. RegisterPackages hands over two parallel arrays, package names and lookup
 * functions, matched by position. When a package's lookup function first runs, it builds that
 * package's table of "javaName:managedName" entries and keeps it in a static field. The shared
 * Lookup then turns the Java name into a Type, or into null when no entry or no loaded type
 * matches.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each of the twelve fields holds one package's table. A field stays null until that
		/// package's lookup function first runs, and the same array is reused on every later call.
		/// </summary>
		static string[] package_com_iabtcf_decoder_mappings;		
		static string[] package_com_iabtcf_encoder_mappings;		
		static string[] package_io_didomi_sdk_apiEvents_mappings;		
		static string[] package_io_didomi_sdk_mappings;		
		static string[] package_io_didomi_sdk_common_mappings;		
		static string[] package_io_didomi_sdk_config_mappings;		
		static string[] package_io_didomi_sdk_events_mappings;		
		static string[] package_io_didomi_sdk_exceptions_mappings;		
		static string[] package_io_didomi_sdk_notice_mappings;		
		static string[] package_io_didomi_sdk_purpose_mappings;		
		static string[] package_io_didomi_sdk_remote_mappings;		
		static string[] package_io_didomi_sdk_vendors_mappings;		

		public static void RegisterPackages ()
		{
			// The two arrays are matched by index, so both hold twelve items in the same order.
			// The first name, "com/iabtcf/decoder", goes with lookup_com_iabtcf_decoder_package,
			// and the fourth, "io/didomi/sdk", goes with lookup_io_didomi_sdk_package. Adding a
			// package means inserting its name and its lookup function at the same position in
			// both arrays; otherwise every later pair is shifted.
			TypeManager.RegisterPackages (
				new string[] { "com/iabtcf/decoder", "com/iabtcf/encoder", "io/didomi/sdk/apiEvents", "io/didomi/sdk", "io/didomi/sdk/common", "io/didomi/sdk/config", "io/didomi/sdk/events", "io/didomi/sdk/exceptions", "io/didomi/sdk/notice", "io/didomi/sdk/purpose", "io/didomi/sdk/remote", "io/didomi/sdk/vendors" },
				new Converter<string, Type> [] {
					lookup_com_iabtcf_decoder_package,					lookup_com_iabtcf_encoder_package,					lookup_io_didomi_sdk_apiEvents_package,					lookup_io_didomi_sdk_package,					lookup_io_didomi_sdk_common_package,					lookup_io_didomi_sdk_config_package,					lookup_io_didomi_sdk_events_package,					lookup_io_didomi_sdk_exceptions_package,					lookup_io_didomi_sdk_notice_package,					lookup_io_didomi_sdk_purpose_package,					lookup_io_didomi_sdk_remote_package,					lookup_io_didomi_sdk_vendors_package				}
			);
		}

		/// <summary>
		/// Resolves one JNI name, such as "io/didomi/sdk/apiEvents/Token$ConsentStatus", against a
		/// package table. With the entry
		/// "io/didomi/sdk/apiEvents/Token$ConsentStatus:AlraRen.Didomi.Android.ApiEvents.Token/ConsentStatus",
		/// the managed name after the colon is handed to Type.GetType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping picks the managed name for javaType out of the table. A null
			// result means the table has no such Java name, and the lookup stops here.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null) {
				return null;
			}
			// Type.GetType(string) returns null rather than throwing when the name does not
			// resolve. An entry whose managed type cannot be found therefore also yields null.
			return Type.GetType (managedType);
		}
				/// <summary>
				/// The table holds a single entry, "com/iabtcf/decoder/TCString$Util", which gives
				/// "Com.Iabtcf.Decoder.TCStringUtil". The nested Java class becomes one flat
				/// managed name, and the com/iabtcf packages map into the Com.Iabtcf namespace, not
				/// AlraRen.Didomi.Android.
				/// </summary>
				static Type lookup_com_iabtcf_decoder_package (string klass)
		{
			if (package_com_iabtcf_decoder_mappings == null) {
				package_com_iabtcf_decoder_mappings = new string [] {
							"com/iabtcf/decoder/TCString$Util:Com.Iabtcf.Decoder.TCStringUtil",				};
			}
			return Lookup (package_com_iabtcf_decoder_mappings, klass);
		}
		
		/// <summary>
		/// The table holds four entries, all nested in TCStringEncoder. Each managed name joins the
		/// outer and inner names; for example, TCStringEncoder$Builder becomes
		/// Com.Iabtcf.Encoder.TCStringEncoderBuilder. Any other class in this package resolves to
		/// null.
		/// </summary>
		static Type lookup_com_iabtcf_encoder_package (string klass)
		{
			if (package_com_iabtcf_encoder_mappings == null) {
				package_com_iabtcf_encoder_mappings = new string [] {
							"com/iabtcf/encoder/TCStringEncoder$Builder:Com.Iabtcf.Encoder.TCStringEncoderBuilder",							"com/iabtcf/encoder/TCStringEncoder$TCStringEncoderV1:Com.Iabtcf.Encoder.TCStringEncoderTCStringEncoderV1",							"com/iabtcf/encoder/TCStringEncoder$TCStringEncoderV2:Com.Iabtcf.Encoder.TCStringEncoderTCStringEncoderV2",							"com/iabtcf/encoder/TCStringEncoder$Util:Com.Iabtcf.Encoder.TCStringEncoderUtil",				};
			}
			return Lookup (package_com_iabtcf_encoder_mappings, klass);
		}
		
		/// <summary>
		/// The table holds twenty entries under the namespace AlraRen.Didomi.Android.ApiEvents.
		/// Nested classes keep their nesting with a slash; for example,
		/// ConsentGivenApiEventParameters$ConsentStatus becomes
		/// AlraRen.Didomi.Android.ApiEvents.ConsentGivenApiEventParameters/ConsentStatus.
		/// </summary>
		static Type lookup_io_didomi_sdk_apiEvents_package (string klass)
		{
			if (package_io_didomi_sdk_apiEvents_mappings == null) {
				package_io_didomi_sdk_apiEvents_mappings = new string [] {
							"io/didomi/sdk/apiEvents/ApiEvent:AlraRen.Didomi.Android.ApiEvents.ApiEvent",							"io/didomi/sdk/apiEvents/ApiEventParameters:AlraRen.Didomi.Android.ApiEvents.ApiEventParameters",							"io/didomi/sdk/apiEvents/ApiEventsFactory:AlraRen.Didomi.Android.ApiEvents.ApiEventsFactory",							"io/didomi/sdk/apiEvents/ApiEventsRepository:AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository",							"io/didomi/sdk/apiEvents/ApiEventType:AlraRen.Didomi.Android.ApiEvents.ApiEventType",							"io/didomi/sdk/apiEvents/ConsentAskedApiEvent:AlraRen.Didomi.Android.ApiEvents.ConsentAskedApiEvent",							"io/didomi/sdk/apiEvents/ConsentAskedApiEventParameters:AlraRen.Didomi.Android.ApiEvents.ConsentAskedApiEventParameters",							"io/didomi/sdk/apiEvents/ConsentGivenApiEvent:AlraRen.Didomi.Android.ApiEvents.ConsentGivenApiEvent",							"io/didomi/sdk/apiEvents/ConsentGivenApiEventParameters:AlraRen.Didomi.Android.ApiEvents.ConsentGivenApiEventParameters",							"io/didomi/sdk/apiEvents/ConsentGivenApiEventParameters$ConsentStatus:AlraRen.Didomi.Android.ApiEvents.ConsentGivenApiEventParameters/ConsentStatus",							"io/didomi/sdk/apiEvents/PageViewApiEvent:AlraRen.Didomi.Android.ApiEvents.PageViewApiEvent",							"io/didomi/sdk/apiEvents/Source:AlraRen.Didomi.Android.ApiEvents.Source",							"io/didomi/sdk/apiEvents/Token:AlraRen.Didomi.Android.ApiEvents.Token",							"io/didomi/sdk/apiEvents/Token$ConsentStatus:AlraRen.Didomi.Android.ApiEvents.Token/ConsentStatus",							"io/didomi/sdk/apiEvents/UIActionApiEventParameters:AlraRen.Didomi.Android.ApiEvents.UIActionApiEventParameters",							"io/didomi/sdk/apiEvents/UIActionPurposeChangedApiEvent:AlraRen.Didomi.Android.ApiEvents.UIActionPurposeChangedApiEvent",							"io/didomi/sdk/apiEvents/UIActionShownPurposesApiEvent:AlraRen.Didomi.Android.ApiEvents.UIActionShownPurposesApiEvent",							"io/didomi/sdk/apiEvents/UIActionShownVendorsApiEvent:AlraRen.Didomi.Android.ApiEvents.UIActionShownVendorsApiEvent",							"io/didomi/sdk/apiEvents/UIActionVendorChangedApiEvent:AlraRen.Didomi.Android.ApiEvents.UIActionVendorChangedApiEvent",							"io/didomi/sdk/apiEvents/User:AlraRen.Didomi.Android.ApiEvents.User",				};
			}
			return Lookup (package_io_didomi_sdk_apiEvents_mappings, klass);
		}
		
		/// <summary>
		/// The table covers classes that sit directly in io/didomi/sdk. Its one nested class,
		/// GoogleRepository$Companion, maps to AlraRen.Didomi.Android.GoogleRepository/Companion.
		/// Names from subpackages such as io/didomi/sdk/common are not in this table; they are
		/// listed by their own lookup functions.
		/// </summary>
		static Type lookup_io_didomi_sdk_package (string klass)
		{
			if (package_io_didomi_sdk_mappings == null) {
				package_io_didomi_sdk_mappings = new string [] {
							"io/didomi/sdk/BuildConfig:AlraRen.Didomi.Android.BuildConfig",							"io/didomi/sdk/ConsentNoticeBottomFragment:AlraRen.Didomi.Android.ConsentNoticeBottomFragment",							"io/didomi/sdk/ConsentNoticePopupFragment:AlraRen.Didomi.Android.ConsentNoticePopupFragment",							"io/didomi/sdk/ConsentRepository:AlraRen.Didomi.Android.ConsentRepository",							"io/didomi/sdk/ConsentStatus:AlraRen.Didomi.Android.ConsentStatus",							"io/didomi/sdk/ConsentToken:AlraRen.Didomi.Android.ConsentToken",							"io/didomi/sdk/ContextHelper:AlraRen.Didomi.Android.ContextHelper",							"io/didomi/sdk/CountryHelper:AlraRen.Didomi.Android.CountryHelper",							"io/didomi/sdk/CustomPurpose:AlraRen.Didomi.Android.CustomPurpose",							"io/didomi/sdk/DateHelper:AlraRen.Didomi.Android.DateHelper",							"io/didomi/sdk/Didomi:AlraRen.Didomi.Android.Didomi",							"io/didomi/sdk/DidomiException:AlraRen.Didomi.Android.DidomiException",							"io/didomi/sdk/DidomiExecutor:AlraRen.Didomi.Android.DidomiExecutor",							"io/didomi/sdk/GoogleRepository:AlraRen.Didomi.Android.GoogleRepository",							"io/didomi/sdk/GoogleRepository$Companion:AlraRen.Didomi.Android.GoogleRepository/Companion",							"io/didomi/sdk/JSONHelper:AlraRen.Didomi.Android.JSONHelper",							"io/didomi/sdk/LanguagesHelper:AlraRen.Didomi.Android.LanguagesHelper",							"io/didomi/sdk/Log:AlraRen.Didomi.Android.Log",							"io/didomi/sdk/Purpose:AlraRen.Didomi.Android.Purpose",							"io/didomi/sdk/PurposeDetailFragment:AlraRen.Didomi.Android.PurposeDetailFragment",							"io/didomi/sdk/PurposesAdapter:AlraRen.Didomi.Android.PurposesAdapter",							"io/didomi/sdk/PurposesFragment:AlraRen.Didomi.Android.PurposesFragment",							"io/didomi/sdk/UserRepository:AlraRen.Didomi.Android.UserRepository",							"io/didomi/sdk/VendorDetailFragment:AlraRen.Didomi.Android.VendorDetailFragment",							"io/didomi/sdk/VendorRepository:AlraRen.Didomi.Android.VendorRepository",							"io/didomi/sdk/VendorsFragment:AlraRen.Didomi.Android.VendorsFragment",				};
			}
			return Lookup (package_io_didomi_sdk_mappings, klass);
		}
		
		/// <summary>
		/// The table holds five entries from io/didomi/sdk/common. Each keeps its simple name under
		/// AlraRen.Didomi.Android.Common, for example ColorHelper becomes
		/// AlraRen.Didomi.Android.Common.ColorHelper.
		/// </summary>
		static Type lookup_io_didomi_sdk_common_package (string klass)
		{
			if (package_io_didomi_sdk_common_mappings == null) {
				package_io_didomi_sdk_common_mappings = new string [] {
							"io/didomi/sdk/common/ButtonThemeHelper:AlraRen.Didomi.Android.Common.ButtonThemeHelper",							"io/didomi/sdk/common/ColorHelper:AlraRen.Didomi.Android.Common.ColorHelper",							"io/didomi/sdk/common/DidomiConstants:AlraRen.Didomi.Android.Common.DidomiConstants",							"io/didomi/sdk/common/PurposeAndVendorViewModelUtils:AlraRen.Didomi.Android.Common.PurposeAndVendorViewModelUtils",							"io/didomi/sdk/common/ViewModelsFactory:AlraRen.Didomi.Android.Common.ViewModelsFactory",				};
			}
			return Lookup (package_io_didomi_sdk_common_mappings, klass);
		}
		
		/// <summary>
		/// This table has the deepest nesting: a chain of $ segments becomes a chain of / segments.
		/// For example,
		/// AppConfiguration$App$Vendors$IABVendors$PublisherRestriction$RestrictionVendors maps to
		/// AppConfiguration/App/Vendors/IABVendors/PublisherRestriction/RestrictionVendors.
		/// SDKConfiguration$Languages differs: it becomes the flat SDKConfigurationLanguages, and
		/// its nested Translation then hangs off that flat name as
		/// SDKConfigurationLanguages/Translation.
		/// </summary>
		static Type lookup_io_didomi_sdk_config_package (string klass)
		{
			if (package_io_didomi_sdk_config_mappings == null) {
				package_io_didomi_sdk_config_mappings = new string [] {
							"io/didomi/sdk/config/AppConfiguration:AlraRen.Didomi.Android.Config.AppConfiguration",							"io/didomi/sdk/config/AppConfiguration$App:AlraRen.Didomi.Android.Config.AppConfiguration/App",							"io/didomi/sdk/config/AppConfiguration$App$Vendors:AlraRen.Didomi.Android.Config.AppConfiguration/App/Vendors",							"io/didomi/sdk/config/AppConfiguration$App$Vendors$IABVendors:AlraRen.Didomi.Android.Config.AppConfiguration/App/Vendors/IABVendors",							"io/didomi/sdk/config/AppConfiguration$App$Vendors$IABVendors$PublisherRestriction:AlraRen.Didomi.Android.Config.AppConfiguration/App/Vendors/IABVendors/PublisherRestriction",							"io/didomi/sdk/config/AppConfiguration$App$Vendors$IABVendors$PublisherRestriction$RestrictionVendors:AlraRen.Didomi.Android.Config.AppConfiguration/App/Vendors/IABVendors/PublisherRestriction/RestrictionVendors",							"io/didomi/sdk/config/AppConfiguration$Languages:AlraRen.Didomi.Android.Config.AppConfiguration/Languages",							"io/didomi/sdk/config/AppConfiguration$Notice:AlraRen.Didomi.Android.Config.AppConfiguration/Notice",							"io/didomi/sdk/config/AppConfiguration$Notice$Content:AlraRen.Didomi.Android.Config.AppConfiguration/Notice/Content",							"io/didomi/sdk/config/AppConfiguration$Preferences:AlraRen.Didomi.Android.Config.AppConfiguration/Preferences",							"io/didomi/sdk/config/AppConfiguration$Preferences$Content:AlraRen.Didomi.Android.Config.AppConfiguration/Preferences/Content",							"io/didomi/sdk/config/AppConfiguration$Theme:AlraRen.Didomi.Android.Config.AppConfiguration/Theme",							"io/didomi/sdk/config/AppConfiguration$Theme$ButtonsThemeConfig:AlraRen.Didomi.Android.Config.AppConfiguration/Theme/ButtonsThemeConfig",							"io/didomi/sdk/config/AppConfiguration$Theme$ButtonsThemeConfig$ButtonTheme:AlraRen.Didomi.Android.Config.AppConfiguration/Theme/ButtonsThemeConfig/ButtonTheme",							"io/didomi/sdk/config/AppConfiguration$User:AlraRen.Didomi.Android.Config.AppConfiguration/User",							"io/didomi/sdk/config/ConfigurationRepository:AlraRen.Didomi.Android.Config.ConfigurationRepository",							"io/didomi/sdk/config/ConfigurationRepositoryFactory:AlraRen.Didomi.Android.Config.ConfigurationRepositoryFactory",							"io/didomi/sdk/config/IABConfigurationHelper:AlraRen.Didomi.Android.Config.IABConfigurationHelper",							"io/didomi/sdk/config/IABConfigurationTCFV1:AlraRen.Didomi.Android.Config.IABConfigurationTCFV1",							"io/didomi/sdk/config/IABConfigurationTCFV2:AlraRen.Didomi.Android.Config.IABConfigurationTCFV2",							"io/didomi/sdk/config/SDKConfiguration$Languages:AlraRen.Didomi.Android.Config.SDKConfigurationLanguages",							"io/didomi/sdk/config/SDKConfiguration$Languages$Translation:AlraRen.Didomi.Android.Config.SDKConfigurationLanguages/Translation",							"io/didomi/sdk/config/SDKConfigurationHelper:AlraRen.Didomi.Android.Config.SDKConfigurationHelper",							"io/didomi/sdk/config/SDKConfigurationTCFV1:AlraRen.Didomi.Android.Config.SDKConfigurationTCFV1",							"io/didomi/sdk/config/SDKConfigurationTCFV2:AlraRen.Didomi.Android.Config.SDKConfigurationTCFV2",				};
			}
			return Lookup (package_io_didomi_sdk_config_mappings, klass);
		}
		
		/// <summary>
		/// The table has no nested types. Each event class and listener keeps its simple name under
		/// AlraRen.Didomi.Android.Events; for example, ReadyEvent becomes
		/// AlraRen.Didomi.Android.Events.ReadyEvent.
		/// </summary>
		static Type lookup_io_didomi_sdk_events_package (string klass)
		{
			if (package_io_didomi_sdk_events_mappings == null) {
				package_io_didomi_sdk_events_mappings = new string [] {
							"io/didomi/sdk/events/ConsentChangedEvent:AlraRen.Didomi.Android.Events.ConsentChangedEvent",							"io/didomi/sdk/events/ErrorEvent:AlraRen.Didomi.Android.Events.ErrorEvent",							"io/didomi/sdk/events/Event:AlraRen.Didomi.Android.Events.Event",							"io/didomi/sdk/events/EventListener:AlraRen.Didomi.Android.Events.EventListener",							"io/didomi/sdk/events/EventsRepository:AlraRen.Didomi.Android.Events.EventsRepository",							"io/didomi/sdk/events/HideNoticeEvent:AlraRen.Didomi.Android.Events.HideNoticeEvent",							"io/didomi/sdk/events/InitializationEventListener:AlraRen.Didomi.Android.Events.InitializationEventListener",							"io/didomi/sdk/events/NoticeClickAgreeEvent:AlraRen.Didomi.Android.Events.NoticeClickAgreeEvent",							"io/didomi/sdk/events/NoticeClickMoreInfoEvent:AlraRen.Didomi.Android.Events.NoticeClickMoreInfoEvent",							"io/didomi/sdk/events/PreferencesClickAgreeToAllEvent:AlraRen.Didomi.Android.Events.PreferencesClickAgreeToAllEvent",							"io/didomi/sdk/events/PreferencesClickDisagreeToAllEvent:AlraRen.Didomi.Android.Events.PreferencesClickDisagreeToAllEvent",							"io/didomi/sdk/events/PreferencesClickPurposeAgreeEvent:AlraRen.Didomi.Android.Events.PreferencesClickPurposeAgreeEvent",							"io/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent:AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent",							"io/didomi/sdk/events/PreferencesClickSaveChoicesEvent:AlraRen.Didomi.Android.Events.PreferencesClickSaveChoicesEvent",							"io/didomi/sdk/events/PreferencesClickVendorAgreeEvent:AlraRen.Didomi.Android.Events.PreferencesClickVendorAgreeEvent",							"io/didomi/sdk/events/PreferencesClickVendorDisagreeEvent:AlraRen.Didomi.Android.Events.PreferencesClickVendorDisagreeEvent",							"io/didomi/sdk/events/PreferencesClickVendorLegIntAgreeEvent:AlraRen.Didomi.Android.Events.PreferencesClickVendorLegIntAgreeEvent",							"io/didomi/sdk/events/PreferencesClickVendorLegIntDisagreeEvent:AlraRen.Didomi.Android.Events.PreferencesClickVendorLegIntDisagreeEvent",							"io/didomi/sdk/events/PreferencesClickVendorSaveChoicesEvent:AlraRen.Didomi.Android.Events.PreferencesClickVendorSaveChoicesEvent",							"io/didomi/sdk/events/PreferencesClickViewVendorsEvent:AlraRen.Didomi.Android.Events.PreferencesClickViewVendorsEvent",							"io/didomi/sdk/events/ReadyEvent:AlraRen.Didomi.Android.Events.ReadyEvent",							"io/didomi/sdk/events/ShowNoticeEvent:AlraRen.Didomi.Android.Events.ShowNoticeEvent",				};
			}
			return Lookup (package_io_didomi_sdk_events_mappings, klass);
		}
		
		/// <summary>
		/// The table holds a single entry, DidomiNotReadyException, so any other name in this
		/// package resolves to null.
		/// </summary>
		static Type lookup_io_didomi_sdk_exceptions_package (string klass)
		{
			if (package_io_didomi_sdk_exceptions_mappings == null) {
				package_io_didomi_sdk_exceptions_mappings = new string [] {
							"io/didomi/sdk/exceptions/DidomiNotReadyException:AlraRen.Didomi.Android.Exceptions.DidomiNotReadyException",				};
			}
			return Lookup (package_io_didomi_sdk_exceptions_mappings, klass);
		}
		
		/// <summary>
		/// The table holds a single entry, ConsentNoticeViewModel, which maps to the
		/// AlraRen.Didomi.Android.Notice namespace.
		/// </summary>
		static Type lookup_io_didomi_sdk_notice_package (string klass)
		{
			if (package_io_didomi_sdk_notice_mappings == null) {
				package_io_didomi_sdk_notice_mappings = new string [] {
							"io/didomi/sdk/notice/ConsentNoticeViewModel:AlraRen.Didomi.Android.Notice.ConsentNoticeViewModel",				};
			}
			return Lookup (package_io_didomi_sdk_notice_mappings, klass);
		}
		
		/// <summary>
		/// The Java package is io/didomi/sdk/purpose, but the managed namespace is
		/// AlraRen.Didomi.Android.SubPurpose. Renaming that namespace requires changing all four
		/// entries here.
		/// </summary>
		static Type lookup_io_didomi_sdk_purpose_package (string klass)
		{
			if (package_io_didomi_sdk_purpose_mappings == null) {
				package_io_didomi_sdk_purpose_mappings = new string [] {
							"io/didomi/sdk/purpose/PurposeCategory:AlraRen.Didomi.Android.SubPurpose.PurposeCategory",							"io/didomi/sdk/purpose/PurposeCategoryComparator:AlraRen.Didomi.Android.SubPurpose.PurposeCategoryComparator",							"io/didomi/sdk/purpose/PurposeNameComparator:AlraRen.Didomi.Android.SubPurpose.PurposeNameComparator",							"io/didomi/sdk/purpose/PurposesViewModel:AlraRen.Didomi.Android.SubPurpose.PurposesViewModel",				};
			}
			return Lookup (package_io_didomi_sdk_purpose_mappings, klass);
		}
		
		/// <summary>
		/// The table holds eight entries under AlraRen.Didomi.Android.Remote. Factory classes such
		/// as HttpRequestHelperFactory are listed separately from the classes they are named after.
		/// </summary>
		static Type lookup_io_didomi_sdk_remote_package (string klass)
		{
			if (package_io_didomi_sdk_remote_mappings == null) {
				package_io_didomi_sdk_remote_mappings = new string [] {
							"io/didomi/sdk/remote/ConnectivityHelper:AlraRen.Didomi.Android.Remote.ConnectivityHelper",							"io/didomi/sdk/remote/ConnectivityHelperFactory:AlraRen.Didomi.Android.Remote.ConnectivityHelperFactory",							"io/didomi/sdk/remote/GSONInterfaceAdapter:AlraRen.Didomi.Android.Remote.GSONInterfaceAdapter",							"io/didomi/sdk/remote/HttpRequestHelper:AlraRen.Didomi.Android.Remote.HttpRequestHelper",							"io/didomi/sdk/remote/HttpRequestHelperFactory:AlraRen.Didomi.Android.Remote.HttpRequestHelperFactory",							"io/didomi/sdk/remote/RemoteFile:AlraRen.Didomi.Android.Remote.RemoteFile",							"io/didomi/sdk/remote/RemoteFilesHelper:AlraRen.Didomi.Android.Remote.RemoteFilesHelper",							"io/didomi/sdk/remote/WebViewHelper:AlraRen.Didomi.Android.Remote.WebViewHelper",				};
			}
			return Lookup (package_io_didomi_sdk_remote_mappings, klass);
		}
		
		/// <summary>
		/// The table holds a single entry, VendorsViewModel, which maps to
		/// AlraRen.Didomi.Android.Vendors.VendorsViewModel.
		/// </summary>
		static Type lookup_io_didomi_sdk_vendors_package (string klass)
		{
			if (package_io_didomi_sdk_vendors_mappings == null) {
				package_io_didomi_sdk_vendors_mappings = new string [] {
							"io/didomi/sdk/vendors/VendorsViewModel:AlraRen.Didomi.Android.Vendors.VendorsViewModel",				};
			}
			return Lookup (package_io_didomi_sdk_vendors_mappings, klass);
		}
	}
}
