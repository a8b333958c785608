/*
 * Wraps a Java object that implements the IIdentifierCallback interface so managed code can call
 * it, and lets Java call managed implementations back. The constructor first checks that the
 * handle is an instance of the Java interface, then keeps the object's own class as a global
 * reference, which is used for method lookups and released in Dispose. Outgoing calls look up
 * their JNI method ID on first use, cache it, and pass the argument through a one-slot JValue
 * array. Incoming calls arrive at static n_ methods through delegates that are created once and
 * cached; these wrap the raw handles as managed objects and forward to the managed OnReceive or
 * OnRequestError.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;
namespace Com.Yandex.Metrica
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.metrica']/interface[@name='IIdentifierCallback']"
	[global::Android.Runtime.Register ("com/yandex/metrica/IIdentifierCallback", DoNotGenerateAcw=true)]
	internal class IIdentifierCallbackInvoker : global::Java.Lang.Object, global::Com.Yandex.Metrica.IIdentifierCallback {
		/// <summary>
		/// Class handle of the Java interface, looked up once during type initialization and used
		/// only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/yandex/metrica/IIdentifierCallback");
		/// <summary>
		/// Global reference to the wrapped object's concrete class, nonzero from construction until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer tells whether this call takes over
		/// the handle's reference.
		/// </summary>
		public static global::Com.Yandex.Metrica.IIdentifierCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IIdentifierCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor argument, so a handle of the wrong Java
			// type raises InvalidCastException, naming its actual class, before the base ever
			// stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.metrica.IIdentifierCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only while nonzero and then zeroed, so a second Dispose
			// deletes nothing twice before the base releases the handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdentifierCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IIdentifierCallbackInvoker); }
		}

		static Delegate cb_onReceive_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshaling delegate on the first request and returns that same instance on
		/// every later one.
		/// </summary>
		static Delegate GetOnReceive_Ljava_util_Map_Handler ()
		{
			if (cb_onReceive_Ljava_util_Map_ == null)
				cb_onReceive_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceive_Ljava_util_Map_);
			return cb_onReceive_Ljava_util_Map_;
		}

		static void n_OnReceive_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the Java caller (DoNotTransfer), so the wrappers made
			// here do not free them.
			global::Com.Yandex.Metrica.IIdentifierCallback __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IIdentifierCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReceive_Ljava_util_Map_;
		public unsafe void OnReceive (System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The method ID is resolved against class_ref on the first call and kept per instance;
			// the signature takes a java.util.Map and returns void.
			if (id_onReceive_Ljava_util_Map_ == IntPtr.Zero)
				id_onReceive_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Ljava/util/Map;)V");
			// The dictionary becomes a new local Java reference that this method owns and deletes
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onReceive_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_;
#pragma warning disable 0169
		static Delegate GetOnRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_Handler ()
		{
			if (cb_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_ == null)
				cb_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_);
			return cb_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_;
		}

		static void n_OnRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Metrica.IIdentifierCallback __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IIdentifierCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Metrica.IdentifierCallbackReason p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IdentifierCallbackReason> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_;
		public unsafe void OnRequestError (global::Com.Yandex.Metrica.IdentifierCallbackReason p0)
		{
			if (id_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_ == IntPtr.Zero)
				id_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_ = JNIEnv.GetMethodID (class_ref, "onRequestError", "(Lcom/yandex/metrica/IIdentifierCallback$Reason;)V");
			JValue* __args = stackalloc JValue [1];
			// The reason wrapper goes in directly as a JValue, and no new local reference is made,
			// so nothing has to be freed afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRequestError_Lcom_yandex_metrica_IIdentifierCallback_Reason_, __args);
		}

	}
}
