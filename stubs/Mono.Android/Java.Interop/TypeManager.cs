// Android stand-in: Java-to-managed type name maps; nothing looks types up by Java name here.
using System;

namespace Java.Interop
{
    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
                if (mapping.StartsWith(javaType + ":")) return mapping.Substring(javaType.Length + 1);
            return null;
        }
    }
}
