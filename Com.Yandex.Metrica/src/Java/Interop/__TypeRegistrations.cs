/*
 * Tells the Android runtime how to map Java class names in two packages, the library's root
 * package and its impl subpackage, to managed types. RegisterPackages gives TypeManager the
 * package prefixes together with one lookup function per prefix. Each function builds its table of
 * "javaName:managedName" entries on its first call and resolves the managed name with
 * Type.GetType. A class that has no entry resolves to null.
 */
using System;
using Java.Interop;


namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Both tables stay null until the first lookup for their package fills them.
		/// </summary>
		private static string[] package_com_yandex_metrica_mappings;
		private static string[] package_com_yandex_metrica_impl_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are paired by index, so the first prefix uses the first converter and
			// the second prefix uses the second.
			TypeManager.RegisterPackages (
					new string[] { "com/yandex/metrica", "com/yandex/metrica/impl" },
					new Converter<string, Type>[] { lookup_com_yandex_metrica_package, lookup_com_yandex_metrica_impl_package }
			);
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping returns null when the Java name has no entry, and that null is
			// passed straight back to the runtime.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		private static Type lookup_com_yandex_metrica_package (string klass)
		{
			if (package_com_yandex_metrica_mappings == null) {
				// Example: the entry for IIdentifierCallback$Reason maps that Java nested class ($
				// marks nesting) to the IdentifierCallbackReason wrapper.
				package_com_yandex_metrica_mappings = new string[]{
					"com/yandex/metrica/IIdentifierCallback$Reason:Com.Yandex.Metrica.IdentifierCallbackReason",
					"com/yandex/metrica/IMetricaService$Stub:Com.Yandex.Metrica.MetricaServiceStub",
					"com/yandex/metrica/IMetricaService$Stub$Proxy:Com.Yandex.Metrica.MetricaServiceStub/Proxy",
				};
			}
			return Lookup (package_com_yandex_metrica_mappings, klass);
		}

		private static Type lookup_com_yandex_metrica_impl_package (string klass)
		{
			if (package_com_yandex_metrica_impl_mappings == null) {
				package_com_yandex_metrica_impl_mappings = new string[]{
					"com/yandex/metrica/impl/GoogleAdvertisingIdGetter$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder:Com.Yandex.Metrica.Impl.GoogleAdvertisingIdGetter/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder",
					"com/yandex/metrica/impl/GoogleAdvertisingIdGetter$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation:Com.Yandex.Metrica.Impl.GoogleAdvertisingIdGetter/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder/GoogleAdvertisingInfoImplementation",
				};
			}
			return Lookup (package_com_yandex_metrica_impl_mappings, klass);
		}
	}
}
