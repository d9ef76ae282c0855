/*
 * Registers a lookup with the interop TypeManager that maps Java class names of one package to
 * managed types. The lookup delegate fills its mapping array on its first call and then resolves
 * each name through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {

		static string [] package_com_cybetor_sdk_adocean_internal_common_mappings;

		static Converter<string, Type> lookup_com_cybetor_sdk_adocean_internal_common_package = klass => {
			if (__TypeRegistrations.package_com_cybetor_sdk_adocean_internal_common_mappings == null) {
				__TypeRegistrations.package_com_cybetor_sdk_adocean_internal_common_mappings = new string [] {
					"com/cybetor/sdk/adocean/internal/common/Ad:Com.Cybetor.Sdk.Adocean.Internal.Common.Ad",
				};
			}
			return Lookup (__TypeRegistrations.package_com_cybetor_sdk_adocean_internal_common_mappings, klass);
		};

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string [] {
					"com/cybetor/sdk/adocean/internal/common",
				},
				new Converter<string, Type> [] {
					lookup_com_cybetor_sdk_adocean_internal_common_package,
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when the name has no mapping and also when Type.GetType cannot load the
			// mapped type name.
			return managedType == null ? null : Type.GetType(managedType);
		}
	}
}
