/*
 * Presentation hint that passes a view-model type and optional parameters to
 * ViewModelPresentationHint and adds nothing of its own.
 */
using System;

namespace Fines.Core.Hints
{
    public class ShowMenuRootPresentationHint : ViewModelPresentationHint
    {
        public ShowMenuRootPresentationHint(Type viewModelType, object parameters = null)
            : base(viewModelType, parameters)
        {
        }
    }
}
