// Replacement for MvvmCross 4's view-model loader: builds the requested view model through the IoC
// container and calls each of its public Init methods with the request's values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Core.Platform;
using MvvmCross.Platform;

namespace MvvmCross.Core.ViewModels
{
    public static class MvxViewModelLoader
    {
        public static IMvxViewModel LoadViewModel(MvxViewModelRequest request)
        {
            var viewModel = (IMvxViewModel)Mvx.IocConstruct(request.ViewModelType);
            var values = new Dictionary<string, string>(request.ParameterValues, StringComparer.OrdinalIgnoreCase);
            foreach (var init in viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == "Init" && !m.IsAbstract))
                init.Invoke(viewModel, Arguments(init.GetParameters(), values));
            return viewModel;
        }

        /// <summary>
        /// Parameters are matched by name, ignoring case; a missing one gets its type's default. A single
        /// parameter of a non-simple type is an object whose writable properties are filled the same way.
        /// </summary>
        private static object[] Arguments(ParameterInfo[] parameters, IDictionary<string, string> values)
        {
            if (parameters.Length == 1 && !MvxSimplePropertyDictionaryExtensions.IsSimple(parameters[0].ParameterType))
            {
                var parameterObject = Activator.CreateInstance(parameters[0].ParameterType);
                foreach (var property in parameterObject.GetType().GetProperties().Where(p => p.CanWrite && MvxSimplePropertyDictionaryExtensions.IsSimple(p.PropertyType) && values.ContainsKey(p.Name)))
                    property.SetValue(parameterObject, MvxSimplePropertyDictionaryExtensions.Parse(property.PropertyType, values[property.Name]));
                return new[] { parameterObject };
            }
            return parameters.Select(p => MvxSimplePropertyDictionaryExtensions.Parse(p.ParameterType, values.TryGetValue(p.Name, out var value) ? value : null)).ToArray();
        }
    }
}
