/*
 * Passes TypeManager empty package and converter arrays, and resolves a Java type name to a
 * managed Type through its mapping table.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
					},
					new Converter<string, Type>[] {
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// With no mapping, return null without calling Type.GetType.
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
