// Replacement for MvvmCross 4's navigation request, bundles and presentation hints.
using System;
using System.Collections.Generic;

namespace MvvmCross.Core.ViewModels
{
    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle(IDictionary<string, string> data = null)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; private set; }
    }

    /// <summary>
    /// This class is empty here. MvvmCross's MvxRequestedBy carries a Type and AdditionalInfo, with
    /// static values such as UserAction.
    /// </summary>
    public class MvxRequestedBy
    {
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType, IMvxBundle parameterBundle, IMvxBundle presentationBundle, MvxRequestedBy requestedBy)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterBundle == null ? new Dictionary<string, string>() : parameterBundle.Data;
            PresentationValues = presentationBundle == null ? null : presentationBundle.Data;
            RequestedBy = requestedBy;
        }

        public Type ViewModelType { get; private set; }
        public IDictionary<string, string> ParameterValues { get; private set; }
        /// <summary>Null when no presentation bundle was given; e.g. {"NavigationMode": "ClearStack"}.</summary>
        public IDictionary<string, string> PresentationValues { get; private set; }
        public MvxRequestedBy RequestedBy { get; private set; }
    }

    public class MvxPresentationHint
    {
    }

    /// <summary>What Close(viewModel) sends to the presenter.</summary>
    public class MvxClosePresentationHint : MvxPresentationHint
    {
        public MvxClosePresentationHint(IMvxViewModel viewModelToClose)
        {
            ViewModelToClose = viewModelToClose;
        }

        public IMvxViewModel ViewModelToClose { get; private set; }
    }
}
