/*
 * Tells the type manager how to map Java class names in the com/dalnonix/LogAndEvent package to
 * managed types. RegisterPackages pairs the package name with a lookup callback. That callback
 * builds its mapping table on its first call, then resolves the name through Lookup, which returns
 * null when the Java name has no mapping.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_com_dalnonix_LogAndEvent_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
			new string[]{"com/dalnonix/LogAndEvent"},
			new Converter<string, Type> [] {
							lookup_com_dalnonix_LogAndEvent_package}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
			return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_dalnonix_LogAndEvent_package (string klass)
		{
			if (package_com_dalnonix_LogAndEvent_mappings == null) {
			// Each entry is a Java name and a managed type name joined by a colon, and nested Java
			// classes ($) map to flattened managed names.
			package_com_dalnonix_LogAndEvent_mappings = new string[]{
						"com/dalnonix/LogAndEvent/Stopwatch$InvalidSplitException:Com.Dalnonix.LogAndEvent.StopwatchInvalidSplitException",
						"com/dalnonix/LogAndEvent/Stopwatch$InvalidStartTimestampException:Com.Dalnonix.LogAndEvent.StopwatchInvalidStartTimestampException",
						"com/dalnonix/LogAndEvent/Stopwatch$Unit:Com.Dalnonix.LogAndEvent.StopwatchUnit"};
			}
			return Lookup (package_com_dalnonix_LogAndEvent_mappings, klass);
		}
	}
}
