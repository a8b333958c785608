/*
 * Receives the outcome of a Java download: an int on error, or an object on completion.
 */
using System;
using Android.Runtime;
using Android.OS;
using Java.Lang;

namespace Com.Dalnonix.Network
{
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[global::Android.Runtime.RegisterAttribute("com/dalnonix/Network/DalnonixNetworkResult", "", "Com.Dalnonix.Network.IDalnonixNetworkResultInvoker")]
	public partial interface IDalnonixNetworkResult : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.RegisterAttribute("onDownloadError", "(I)V", "GetOnDownloadError_IHandler:Com.Dalnonix.Network.IDalnonixNetworkResultInvoker, Dalnonix.Core")]
		void OnDownloadError (int p0);

		// The Java interface is generic over T but the C# interface is not, so the finished value
		// arrives as Java.Lang.Object and the implementer must convert it.
		[global::Android.Runtime.RegisterAttribute("onDownloadFinished", "(Ljava/lang/Object;)V", "GetOnDownloadFinished_Ljava_lang_Object_Handler:Com.Dalnonix.Network.IDalnonixNetworkResultInvoker, Dalnonix.Core")]
		void OnDownloadFinished (global::Java.Lang.Object p0);
	}
}
