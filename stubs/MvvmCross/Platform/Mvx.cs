// Replacement for MvvmCross 4's Mvx static class: a small IoC container with constructor
// injection and lazy singletons, and the trace calls. Written from the app's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform.Platform;

namespace MvvmCross.Platform
{
    public static class Mvx
    {
        static readonly object Sync = new object();
        static readonly Dictionary<Type, Func<object>> Factories = new Dictionary<Type, Func<object>>();

        public static T Resolve<T>() where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public static object Resolve(Type type)
        {
            Func<object> factory;
            lock (Sync)
            {
                // An unregistered type throws InvalidOperationException in this stub, where
                // MvvmCross throws its own MvxIoCResolveException.
                if (!Factories.TryGetValue(type, out factory))
                    throw new InvalidOperationException("Failed to resolve type " + type.FullName);
            }
            return factory();
        }

        public static bool CanResolve<T>() where T : class
        {
            lock (Sync)
                return Factories.ContainsKey(typeof(T));
        }

        public static void RegisterType<T>(Func<T> constructor) where T : class
        {
            RegisterType(typeof(T), () => constructor());
        }

        public static void RegisterType<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterType(typeof(TInterface), () => IocConstruct(typeof(TType)));
        }

        public static void RegisterType(Type type, Func<object> constructor)
        {
            lock (Sync)
                Factories[type] = constructor;
        }

        public static void RegisterSingleton<T>(T instance) where T : class
        {
            RegisterType(typeof(T), () => instance);
        }

        public static void RegisterSingleton<T>(Func<T> constructor) where T : class
        {
            RegisterSingleton(typeof(T), () => constructor());
        }

        /// <summary>The constructor runs once, on the first Resolve.</summary>
        public static void RegisterSingleton(Type type, Func<object> constructor)
        {
            var instance = new Lazy<object>(constructor);
            RegisterType(type, () => instance.Value);
        }

        public static void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterSingleton(typeof(TInterface), () => IocConstruct(typeof(TType)));
        }

        public static void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterSingleton<TInterface>((TInterface)IocConstruct(typeof(TType)));
        }

        public static T IocConstruct<T>() where T : class
        {
            return (T)IocConstruct(typeof(T));
        }

        /// <summary>Builds the type through its public constructor with the most parameters, each resolved from the container.</summary>
        public static object IocConstruct(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }

        /// <summary>Empties the container; the platform's setup calls it before it registers anything.</summary>
        public static void ClearAll()
        {
            lock (Sync)
                Factories.Clear();
        }

        public static void Trace(string message, params object[] args)
        {
            MvxTrace.Trace(MvxTraceLevel.Diagnostic, message, args);
        }

        public static void Trace(MvxTraceLevel level, string message, params object[] args)
        {
            MvxTrace.Trace(level, message, args);
        }

        public static void Warning(string message, params object[] args)
        {
            MvxTrace.Trace(MvxTraceLevel.Warning, message, args);
        }

        public static void Error(string message, params object[] args)
        {
            MvxTrace.Trace(MvxTraceLevel.Error, message, args);
        }

        public static Exception Exception(Exception innerException, string message, params object[] args)
        {
            var exception = new Exception(MvxTrace.Format(message, args), innerException);
            MvxTrace.Trace(MvxTraceLevel.Error, exception.ToString());
            return exception;
        }
    }
}
