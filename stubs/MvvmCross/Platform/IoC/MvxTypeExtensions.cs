// Replacement for MvvmCross 4's convention registration: CreatableTypes().EndingWith(..).AsInterfaces()
// .RegisterAsLazySingleton() registers each type, once built, under every interface it implements.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Platform.IoC
{
    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }
        public Type ImplementationType { get; private set; }
    }

    public static class MvxTypeExtensions
    {
        /// <summary>Non-abstract classes of the assembly that have a public constructor.</summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            return assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructors().Any());
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string postfix)
        {
            return types.Where(t => t.Name.EndsWith(postfix, StringComparison.Ordinal));
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));
        }

        /// <summary>One instance per implementation, built on the first Resolve of any of its interfaces.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            foreach (var pair in pairs)
            {
                var implementationType = pair.ImplementationType;
                var instance = new Lazy<object>(() => Mvx.IocConstruct(implementationType));
                foreach (var serviceType in pair.ServiceTypes)
                    Mvx.RegisterType(serviceType, () => instance.Value);
            }
        }
    }
}
