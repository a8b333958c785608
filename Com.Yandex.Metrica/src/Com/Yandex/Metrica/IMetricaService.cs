/*
 * Declares a C# view of a Java binder interface through which callers send data to the Java side:
 * one call takes a Bundle alone, the other a string, an int, a string and a Bundle. Calls from
 * Java reach implementations through the invoker type named in each Register attribute.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Com.Yandex.Metrica {

	/// <java-name>
	/// com/yandex/metrica/IMetricaService
	/// </java-name>
	[Register ("com/yandex/metrica/IMetricaService", "", "Com.Yandex.Metrica.IMetricaServiceInvoker")]
	public interface IMetricaService : global::Android.OS.IInterface, IJavaObject, IDisposable {
		[Register ("reportData", "(Landroid/os/Bundle;)V", "GetReportData_Landroid_os_Bundle_Handler:Com.Yandex.Metrica.IMetricaServiceInvoker, Yandex.Metrica.Bindings")]
		void ReportData (global::Android.OS.Bundle p0);

		/// <summary>
		/// The JNI signature fixes the argument order as string, int, string, Bundle, so the C#
		/// parameters must stay in that order.
		/// </summary>
		[Register ("reportEvent", "(Ljava/lang/String;ILjava/lang/String;Landroid/os/Bundle;)V", "GetReportEvent_Ljava_lang_String_ILjava_lang_String_Landroid_os_Bundle_Handler:Com.Yandex.Metrica.IMetricaServiceInvoker, Yandex.Metrica.Bindings")]
		void ReportEvent (string p0, int p1, string p2, global::Android.OS.Bundle p3);
	}
}
