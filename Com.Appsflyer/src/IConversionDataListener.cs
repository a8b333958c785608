using System;

using Android.Runtime;

namespace Com.Appsflyer {

	/// <summary>
	/// The deprecated conversion-data listener taken by AppsFlyerLib.GetConversionData. Only its
	/// type is bound; nothing here calls its methods.
	/// </summary>
	[Register("com/appsflyer/ConversionDataListener", "", "Com.Appsflyer.IConversionDataListenerInvoker")]
	public interface IConversionDataListener : IJavaObject {
	}

}
