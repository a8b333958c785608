using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Yandex.Metrica {
	/// <summary>
	/// <para>This interface is used to get metrica identifier. If it returns error no identifier can be obtained</para>
	/// </summary>
	/// <java-name>
	/// com/yandex/metrica/IIdentifierCallback
	/// </java-name>
	[Register ("com/yandex/metrica/IIdentifierCallback", "", "Com.Yandex.Metrica.IIdentifierCallbackInvoker")]
	public interface IIdentifierCallback : IJavaObject, IDisposable {

		/// <summary>
		/// <para>Called when metrica calculates id correctly</para>
		/// </summary>
		/// <java-name>
		/// onReceive
		/// </java-name>
		[Register ("onReceive", "(Ljava/util/Map;)V", "GetOnReceive_Ljava_util_Map_Handler:Com.Yandex.Metrica.IIdentifierCallbackInvoker, Yandex.Metrica.Bindings")]
		void OnReceive (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// <para>Called when metrica can't calculate id by any reason. The reason param can give exact info.</para>
		/// </summary>
		/// <java-name>
		/// onRequestError
		/// </java-name>
		[Register ("onRequestError", "(Lcom/yandex/metrica/IIdentifierCallback$Reason;)V", "GetOnRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_Handler:Com.Yandex.Metrica.IIdentifierCallbackInvoker, Yandex.Metrica.Bindings")]
		void OnRequestError (global::Com.Yandex.Metrica.IdentifierCallbackReason p0);

	}
}
