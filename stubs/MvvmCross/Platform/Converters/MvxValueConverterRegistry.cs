// Replacement for MvvmCross 4's converter registry: converters by name, as bindings name them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.Converters
{
    public class MvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            lock (_converters)
                _converters[name] = converter;
        }

        /// <summary>
        /// Every creatable converter class of the assembly, under its class name less a leading "Mvx" and a
        /// trailing "ValueConverter" or "Converter" (a name ending in neither keeps its end).
        /// </summary>
        public void AddOrOverwriteFrom(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                && typeof(IMvxValueConverter).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null))
                AddOrOverwrite(NameOf(type), (IMvxValueConverter)Activator.CreateInstance(type));
        }

        /// <summary>Null when no converter has that name.</summary>
        public IMvxValueConverter Find(string name)
        {
            lock (_converters)
                return _converters.TryGetValue(name, out var converter) ? converter : null;
        }

        private static string NameOf(Type type)
        {
            var name = type.Name.StartsWith("Mvx", StringComparison.Ordinal) ? type.Name.Substring(3) : type.Name;
            foreach (var suffix in new[] { "ValueConverter", "Converter" })
            {
                if (name.EndsWith(suffix, StringComparison.Ordinal) && name.Length > suffix.Length)
                    return name.Substring(0, name.Length - suffix.Length);
            }
            return name;
        }
    }
}
