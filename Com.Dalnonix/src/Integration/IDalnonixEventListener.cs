/*
 * Declares callbacks that Java code invokes on a managed listener, bound through Xamarin.Android.
 * Each RegisterAttribute names the Java callback, its JNI signature and a connector on
 * IDalnonixEventListenerInvoker in Dalnonix.Core. Every signature ends in V, so no callback
 * returns a value. Parameters arrive already marshalled: Java strings as string, java/util/List as
 * IList, and android/os/Bundle as Bundle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;

namespace Com.Dalnonix.Integration
{
	[global::Android.Runtime.RegisterAttribute("com/dalnonix/integration/DalnonixEventListener", "", "Com.Dalnonix.Integration.IDalnonixEventListenerInvoker")]
	public partial interface IDalnonixEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The java/util/List in the signature becomes an IList of DalnonixExperimentData, passed
		/// alongside the string p0.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onGoalTriggered", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnGoalTriggered_Ljava_lang_String_Ljava_util_List_Handler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnGoalTriggered (string p0, global::System.Collections.Generic.IList<DalnonixExperimentData> p1);

		/// <summary>
		/// Two strings and an android.os.Bundle, the Android key-value container, are delivered
		/// together.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnMessage (string p0, string p1, global::Android.OS.Bundle p2);

		/// <summary>
		/// ()V means neither arguments nor a result, the same shape as OnDalnonixEditorEnabled and
		/// OnDalnonixStarted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onDalnonixDataFileLoaded", "()V", "GetOnDalnonixDataFileLoadedHandler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnDalnonixDataFileLoaded ();

		[global::Android.Runtime.RegisterAttribute("onDalnonixEditorEnabled", "()V", "GetOnDalnonixEditorEnabledHandler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnDalnonixEditorEnabled ();

		/// <summary>
		/// Both the Viewed and the Visited callbacks take a single DalnonixExperimentData, which
		/// the signature references by its Java name
		/// com/dalnonix/integration/DalnonixExperimentData.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onDalnonixExperimentViewed", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V", "GetOnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_Handler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnDalnonixExperimentViewed (DalnonixExperimentData p0);

		[global::Android.Runtime.RegisterAttribute("onDalnonixExperimentVisited", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V", "GetOnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_Handler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnDalnonixExperimentVisited (DalnonixExperimentData p0);

		/// <summary>
		/// The single string argument comes straight from the Java callback onDalnonixFailedToStart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("onDalnonixFailedToStart", "(Ljava/lang/String;)V", "GetOnDalnonixFailedToStart_Ljava_lang_String_Handler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnDalnonixFailedToStart (string p0);

		[global::Android.Runtime.RegisterAttribute("onDalnonixStarted", "()V", "GetOnDalnonixStartedHandler:Com.Dalnonix.Integration.IDalnonixEventListenerInvoker, Dalnonix.Core")]
		void OnDalnonixStarted ();
	}
}
