/*
 * Maps Java class names in five com/tealium packages to managed type names, so the Android runtime
 * can find the managed peer type for a Java object. RegisterPackages gives the runtime the package
 * prefixes and one lookup function per package. When a class from one of those packages needs a
 * peer, that package's lookup builds its name table on first use. It then passes the table and the
 * Java name to Lookup, which resolves the managed name to a Type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// The two arrays pair by index, so adding a package means adding its prefix and its lookup
		/// at the same position. Here com/tealium/library and lookup_com_tealium_library_package
		/// are both fifth.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
						"com/tealium/collect/attribute",
						"com/tealium/internal/data",
						"com/tealium/internal/dispatcher",
						"com/tealium/internal/tagbridge",
						"com/tealium/library",
					},
					new Converter<string, Type>[]{
						lookup_com_tealium_collect_attribute_package,
						lookup_com_tealium_internal_data_package,
						lookup_com_tealium_internal_dispatcher_package,
						lookup_com_tealium_internal_tagbridge_package,
						lookup_com_tealium_library_package,
					}
			);
		}

		/// <summary>
		/// Null until the first lookup in this package fills it; later calls reuse the same array.
		/// </summary>
		private static string[] package_com_tealium_collect_attribute_mappings;

		static Type lookup_com_tealium_collect_attribute_package (string klass)
		{
			if (package_com_tealium_collect_attribute_mappings == null) {
				// Each entry is "java/name:Managed.Name". Nested Java classes keep their $ on the
				// left and use / on the right. Entries are in ordinal order of the Java name, as
				// in every table here, and new ones should keep that order.
				package_com_tealium_collect_attribute_mappings =
						new string[]{
							"com/tealium/collect/attribute/AttributeGroup:AlraRen.Tealium.Android.Attribute.AttributeGroup",
							"com/tealium/collect/attribute/AudienceAttribute:AlraRen.Tealium.Android.Attribute.AudienceAttribute",
							"com/tealium/collect/attribute/BadgeAttribute:AlraRen.Tealium.Android.Attribute.BadgeAttribute",
							"com/tealium/collect/attribute/BaseAttribute:AlraRen.Tealium.Android.Attribute.BaseAttribute",
							"com/tealium/collect/attribute/DateAttribute:AlraRen.Tealium.Android.Attribute.DateAttribute",
							"com/tealium/collect/attribute/FlagAttribute:AlraRen.Tealium.Android.Attribute.FlagAttribute",
							"com/tealium/collect/attribute/MetricAttribute:AlraRen.Tealium.Android.Attribute.MetricAttribute",
							"com/tealium/collect/attribute/PropertyAttribute:AlraRen.Tealium.Android.Attribute.PropertyAttribute",
				};
			}
			// A class in this package with no entry in the table gives null.
			return Lookup (package_com_tealium_collect_attribute_mappings, klass);
		}

		private static string[] package_com_tealium_internal_data_mappings;

		static Type lookup_com_tealium_internal_data_package (string klass)
		{
			if (package_com_tealium_internal_data_mappings == null) {
				package_com_tealium_internal_data_mappings =
						new string[]{
							"com/tealium/internal/data/Dispatch:AlraRen.Tealium.Android.Internal.Data.Dispatch",
							"com/tealium/internal/data/DispatchStoreImpl:AlraRen.Tealium.Android.Internal.Data.DispatchStoreImpl",
							"com/tealium/internal/data/PublishSettings:AlraRen.Tealium.Android.Internal.Data.PublishSettings",
							"com/tealium/internal/data/PublishSettings$DisabledLibraryException:AlraRen.Tealium.Android.Internal.Data.PublishSettings/DisabledLibraryException",
							"com/tealium/internal/data/UserConsentPreferences:AlraRen.Tealium.Android.Internal.Data.UserConsentPreferences",
				};
			}
			return Lookup (package_com_tealium_internal_data_mappings, klass);
		}

		private static string[] package_com_tealium_internal_dispatcher_mappings;

		static Type lookup_com_tealium_internal_dispatcher_package (string klass)
		{
			if (package_com_tealium_internal_dispatcher_mappings == null) {
				package_com_tealium_internal_dispatcher_mappings =
						new string[]{
							"com/tealium/internal/dispatcher/CollectDispatcher:AlraRen.Tealium.Android.Internal.Dispatcher.CollectDispatcher",
							"com/tealium/internal/dispatcher/S2SLegacyDispatcher:AlraRen.Tealium.Android.Internal.Dispatcher.S2SLegacyDispatcher",
							"com/tealium/internal/dispatcher/WebViewDispatcher:AlraRen.Tealium.Android.Internal.Dispatcher.WebViewDispatcher",
				};
			}
			return Lookup (package_com_tealium_internal_dispatcher_mappings, klass);
		}

		private static string[] package_com_tealium_internal_tagbridge_mappings;

		static Type lookup_com_tealium_internal_tagbridge_package (string klass)
		{
			if (package_com_tealium_internal_tagbridge_mappings == null) {
				package_com_tealium_internal_tagbridge_mappings =
						new string[]{
							"com/tealium/internal/tagbridge/RemoteCommand:AlraRen.Tealium.Android.Internal.Tagbridge.RemoteCommand",
							"com/tealium/internal/tagbridge/RemoteCommand$Response:AlraRen.Tealium.Android.Internal.Tagbridge.RemoteCommand/Response",
				};
			}
			return Lookup (package_com_tealium_internal_tagbridge_mappings, klass);
		}

		private static string[] package_com_tealium_library_mappings;

		static Type lookup_com_tealium_library_package (string klass)
		{
			if (package_com_tealium_library_mappings == null) {
				// Example: for klass "com/tealium/library/Tealium$Config" the matching entry
				// yields "AlraRen.Tealium.Android.Tealium/Config", which Lookup passes to
				// Type.GetType.
				package_com_tealium_library_mappings =
						new string[]{
							"com/tealium/library/BuildConfig:AlraRen.Tealium.Android.BuildConfig",
							"com/tealium/library/ConsentManager:AlraRen.Tealium.Android.ConsentManager",
							"com/tealium/library/ConsentManager$ConsentCategory:AlraRen.Tealium.Android.ConsentManager/ConsentCategory",
							"com/tealium/library/ConsentManager$ConsentStatus:AlraRen.Tealium.Android.ConsentManager/ConsentStatus",
							"com/tealium/library/DataSources:AlraRen.Tealium.Android.DataSources",
							"com/tealium/library/DataSources$EventTypeValue:AlraRen.Tealium.Android.DataSources/EventTypeValue",
							"com/tealium/library/DataSources$Key:AlraRen.Tealium.Android.DataSources/Key",
							"com/tealium/library/DispatchValidator:AlraRen.Tealium.Android.DispatchValidator",
							"com/tealium/library/Tealium:AlraRen.Tealium.Android.Tealium",
							"com/tealium/library/Tealium$Config:AlraRen.Tealium.Android.Tealium/Config",
				};
			}
			return Lookup (package_com_tealium_library_mappings, klass);
		}


		/// <summary>
		/// A name that LookupTypeMapping does not match returns null without calling Type.GetType.
		/// A matched name yields whatever Type.GetType returns for it, which is null if no loaded
		/// type has that name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}

	}
}
