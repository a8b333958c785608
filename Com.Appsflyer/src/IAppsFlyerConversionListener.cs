/*
 * Declares the managed side of a Java callback interface. Java calls each method through the
 * connector named in the third Register argument, passing attribution data as a string map or a
 * failure as a string.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Appsflyer {

	/// <summary>
	/// Java listener for attribution and install-conversion results. An app implements it on a
	/// Java.Lang.Object subclass and registers it with AppsFlyerLib.RegisterConversionListener.
	/// </summary>
	[Register("com/appsflyer/AppsFlyerConversionListener", "", "Com.Appsflyer.IAppsFlyerConversionListenerInvoker")]
	public interface IAppsFlyerConversionListener : IJavaObject {

		/// <summary>
		/// Signature (Ljava/util/Map;)V means a Java Map comes in and nothing goes back; C#
		/// receives the map as a string dictionary.
		/// </summary>
		[Register("onAppOpenAttribution", "(Ljava/util/Map;)V", "GetOnAppOpenAttribution_Ljava_util_Map_Handler:Com.Appsflyer.IAppsFlyerConversionListenerInvoker")]
		void OnAppOpenAttribution(IDictionary<string, string> p0);

		/// <summary>
		/// Failure callbacks carry a single Java string instead of a map.
		/// </summary>
		[Register("onAttributionFailure", "(Ljava/lang/String;)V", "GetOnAttributionFailure_Ljava_lang_String_Handler:Com.Appsflyer.IAppsFlyerConversionListenerInvoker")]
		void OnAttributionFailure(string p0);

		[Register("onInstallConversionDataLoaded", "(Ljava/util/Map;)V", "GetOnInstallConversionDataLoaded_Ljava_util_Map_Handler:Com.Appsflyer.IAppsFlyerConversionListenerInvoker")]
		void OnInstallConversionDataLoaded(IDictionary<string, string> p0);

		[Register("onInstallConversionFailure", "(Ljava/lang/String;)V", "GetOnInstallConversionFailure_Ljava_lang_String_Handler:Com.Appsflyer.IAppsFlyerConversionListenerInvoker")]
		void OnInstallConversionFailure(string p0);
	}

}
