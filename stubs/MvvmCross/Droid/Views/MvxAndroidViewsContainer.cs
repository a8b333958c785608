// Replacement for MvvmCross 4's Android views container: finds the view of a view model by name (XViewModel
// shown by XView, an Mvx activity or fragment), turns a request into an Intent for that activity, and
// loads the view model an activity's Intent asks for.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;

namespace MvvmCross.Droid.Views
{
    public class MvxAndroidViewsContainer
    {
        /// <summary>The Intent extra holding the key of the request it was made for.</summary>
        public const string ExtrasKey = "MvxLaunchData";

        private static readonly ConcurrentDictionary<string, MvxViewModelRequest> Requests = new ConcurrentDictionary<string, MvxViewModelRequest>();
        private readonly Context _applicationContext;
        private readonly List<Type> _viewTypes;
        private readonly List<Type> _viewModelTypes;

        public MvxAndroidViewsContainer(Context applicationContext, IEnumerable<Assembly> viewAssemblies, IEnumerable<Assembly> viewModelAssemblies)
        {
            _applicationContext = applicationContext;
            _viewTypes = viewAssemblies.SelectMany(a => a.GetTypes()).Where(t => !t.IsAbstract && typeof(IMvxView).IsAssignableFrom(t)).ToList();
            _viewModelTypes = viewModelAssemblies.SelectMany(a => a.GetTypes()).Where(t => !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t)).ToList();
        }

        public Type GetViewType(Type viewModelType)
        {
            var name = viewModelType.Name.EndsWith("ViewModel", StringComparison.Ordinal) ? viewModelType.Name.Substring(0, viewModelType.Name.Length - 5) : null;
            var viewType = _viewTypes.FirstOrDefault(t => t.Name == name);
            if (viewType == null)
                throw new InvalidOperationException("View type not found for " + viewModelType.FullName);
            return viewType;
        }

        /// <summary>Null when the view has no view model by that name.</summary>
        public Type GetViewModelType(Type viewType)
        {
            return _viewModelTypes.FirstOrDefault(t => t.Name == viewType.Name + "Model");
        }

        public Intent GetIntentFor(MvxViewModelRequest request)
        {
            var intent = new Intent(_applicationContext, GetViewType(request.ViewModelType));
            var key = Guid.NewGuid().ToString("N");
            Requests[key] = request;
            intent.PutExtra(ExtrasKey, key);
            return intent;
        }

        /// <summary>The view model of the request that made the Intent, else of the view's by name; null when neither.</summary>
        public IMvxViewModel Load(Intent intent, Type viewType)
        {
            var key = intent == null ? null : intent.GetStringExtra(ExtrasKey);
            MvxViewModelRequest request;
            if (key == null || !Requests.TryGetValue(key, out request))
            {
                var viewModelType = GetViewModelType(viewType);
                if (viewModelType == null)
                    return null;
                request = new MvxViewModelRequest(viewModelType, null, null, null);
            }
            return MvxViewModelLoader.LoadViewModel(request);
        }
    }
}
