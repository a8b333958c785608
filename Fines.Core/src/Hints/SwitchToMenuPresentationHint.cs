/*
 * Another ViewModelPresentationHint subtype; it forwards the view-model type and optional
 * parameters to the base unchanged.
 */
using System;

namespace Fines.Core.Hints
{
    public class SwitchToMenuPresentationHint : ViewModelPresentationHint
    {
        public SwitchToMenuPresentationHint(Type menuViewModelType, object parameters = null) : base(menuViewModelType, parameters)
        {           
        }
    }
}
