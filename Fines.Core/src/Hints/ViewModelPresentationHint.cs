/*
 * Base for presentation hints that name a view-model type plus optional parameters. It turns them
 * into an MvxViewModelRequest that a presenter can use to show that view model.
 */
using System;
using MvvmCross.Core.Platform;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Hints
{
    public abstract class ViewModelPresentationHint : MvxPresentationHint
    {
        private readonly Type _viewModelType;
        private readonly object _parameters;

        protected ViewModelPresentationHint(Type viewModelType, object parameters = null)
        {
            _viewModelType = viewModelType;
            _parameters = parameters;
        }

        public MvxViewModelRequest CreateViewModelRequest()
        {
            IMvxBundle mvxBundle = null;
            // With no parameters the request gets a null bundle; otherwise the object's simple
            // properties become the bundle's key-value pairs.
            if (_parameters != null)
            {
                mvxBundle = new MvxBundle(_parameters.ToSimplePropertyDictionary());
            }
            return new MvxViewModelRequest(_viewModelType, mvxBundle, null, null);
        }

    }
}
