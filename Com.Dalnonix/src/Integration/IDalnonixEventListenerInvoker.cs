/*
 * Connects a Java listener interface with C# in both directions through JNI.
 * IDalnonixEventListenerInvoker wraps a Java object that implements the interface: each public
 * method looks up and caches a Java method ID against the object's class, turns its arguments into
 * JNI values and calls into Java. Its static n_ methods go the other way, turning raw JNI handles
 * into managed values and dispatching to the managed peer of the receiving object; the Get…Handler
 * methods wrap these in cached delegates. IDalnonixEventListenerImplementor is a Java-visible
 * object that turns each callback into a .NET EventHandler call, wrapping the arguments in the
 * EventArgs classes and passing a stored sender.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Java.Lang;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Graphics.Drawables;
using Android.Graphics;
namespace Com.Dalnonix.Integration {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']"
	[Register("com/dalnonix/integration/DalnonixEventListener", DoNotGenerateAcw=true)]
	internal class IDalnonixEventListenerInvoker : Java.Lang.Object, IDalnonixEventListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface.
		/// It is created in the constructor and released in Dispose, and every lazy method-ID
		/// lookup below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer decides whether the peer takes
		/// ownership of that reference.
		/// </summary>
		public static IDalnonixEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDalnonixEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement the Java
		/// interface fails with InvalidCastException before any peer exists. It checks against the
		/// static java_class_ref, which is set by the static initializer before first use.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalnonix.integration.DalnonixEventListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a second Dispose skip the delete rather than
		/// free the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so Handle is already valid when the body
		/// runs.
		/// </summary>
		public IDalnonixEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one so the cached method IDs and later calls can
			// keep using it. The local one is then deleted so it does not hold a local-reference
			// slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the class reference and managed type that it uses for this object's
		/// JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IDalnonixEventListenerInvoker); }
		}

		/// <summary>
		/// The delegate cache is static and shared by all instances, while the method ID is per
		/// instance because it is looked up against each instance's own class_ref.
		/// </summary>
		static Delegate cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_;
		IntPtr id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnGoalTriggered on first request and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetOnGoalTriggered_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGoalTriggered_Ljava_lang_String_Ljava_util_List_);
			return cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for a Java call. Every argument is converted with DoNotTransfer because the
		/// caller still owns the references passed in. The list comes back as a JavaList wrapper
		/// over the Java list, and the call goes to whatever managed object is the peer of
		/// native__this.
		/// </summary>
		static void n_OnGoalTriggered_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IList<DalnonixExperimentData> p1 = global::Android.Runtime.JavaList<DalnonixExperimentData>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnGoalTriggered (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onGoalTriggered' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.dalnonix.integration.DalnonixExperimentData&gt;']]"
		public unsafe void OnGoalTriggered (string p0, System.Collections.Generic.IList<DalnonixExperimentData> p1)
		{
			// The ID is looked up once per instance, on first call. The name and signature string
			// must match the Java method exactly, or the lookup fails.
			if (id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onGoalTriggered", "(Ljava/lang/String;Ljava/util/List;)V");
			// Both conversions create local references that this method owns, so both are deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<DalnonixExperimentData>.ToLocalJniHandle (p1);
			// Slot order must follow the signature: the String first, then the List.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		IntPtr id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Same pattern as n_OnGoalTriggered, with two strings and a Bundle; the Bundle is looked
		/// up as a managed peer of its handle.
		/// </summary>
		static void n_OnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Bundle']]"
		public unsafe void OnMessage (string p0, string p1, Android.OS.Bundle p2)
		{
			// Cached on first use, like the other method IDs.
			if (id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V");
			// The two strings get new local references, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The Bundle is passed by its existing handle, so there is no new reference for it and
			// nothing to delete.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Static delegate cache and per-instance method ID for the no-argument callback.
		/// </summary>
		static Delegate cb_onDalnonixDataFileLoaded;
		IntPtr id_onDalnonixDataFileLoaded;
#pragma warning disable 0169
		static Delegate GetOnDalnonixDataFileLoadedHandler ()
		{
			if (cb_onDalnonixDataFileLoaded == null)
				cb_onDalnonixDataFileLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDalnonixDataFileLoaded);
			return cb_onDalnonixDataFileLoaded;
		}

		/// <summary>
		/// Takes no arguments, so it only resolves the managed peer and forwards the call.
		/// </summary>
		static void n_OnDalnonixDataFileLoaded (IntPtr jnienv, IntPtr native__this)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixDataFileLoaded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onDalnonixDataFileLoaded' and count(parameter)=0]"
		public void OnDalnonixDataFileLoaded ()
		{
			// The signature ()V takes no arguments, so the call passes no argument array.
			if (id_onDalnonixDataFileLoaded == IntPtr.Zero)
				id_onDalnonixDataFileLoaded = JNIEnv.GetMethodID (class_ref, "onDalnonixDataFileLoaded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDalnonixDataFileLoaded);
		}

		/// <summary>
		/// Same arrangement as onDalnonixDataFileLoaded.
		/// </summary>
		static Delegate cb_onDalnonixEditorEnabled;
		IntPtr id_onDalnonixEditorEnabled;
#pragma warning disable 0169
		static Delegate GetOnDalnonixEditorEnabledHandler ()
		{
			if (cb_onDalnonixEditorEnabled == null)
				cb_onDalnonixEditorEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDalnonixEditorEnabled);
			return cb_onDalnonixEditorEnabled;
		}

		static void n_OnDalnonixEditorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixEditorEnabled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onDalnonixEditorEnabled' and count(parameter)=0]"
		public void OnDalnonixEditorEnabled ()
		{
			if (id_onDalnonixEditorEnabled == IntPtr.Zero)
				id_onDalnonixEditorEnabled = JNIEnv.GetMethodID (class_ref, "onDalnonixEditorEnabled", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDalnonixEditorEnabled);
		}

		/// <summary>
		/// Delegate cache and method ID for the callback that carries one DalnonixExperimentData.
		/// </summary>
		static Delegate cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_;
		IntPtr id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_;
#pragma warning disable 0169
		static Delegate GetOnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_Handler ()
		{
			if (cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ == null)
				cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_);
			return cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_;
		}

		/// <summary>
		/// The experiment data arrives as a Java object handle and is mapped to its managed peer
		/// without taking ownership.
		/// </summary>
		static void n_OnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DalnonixExperimentData p0 = Java.Lang.Object.GetObject<DalnonixExperimentData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixExperimentViewed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onDalnonixExperimentViewed' and count(parameter)=1 and parameter[1][@type='com.dalnonix.integration.DalnonixExperimentData']]"
		public unsafe void OnDalnonixExperimentViewed (DalnonixExperimentData p0)
		{
			// Looked up once per instance against class_ref.
			if (id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ == IntPtr.Zero)
				id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNIEnv.GetMethodID (class_ref, "onDalnonixExperimentViewed", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the existing handle of p0, so no local reference is created and nothing
			// is deleted afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_, __args);
		}

		static Delegate cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_;
		IntPtr id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_;
#pragma warning disable 0169
		static Delegate GetOnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_Handler ()
		{
			if (cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ == null)
				cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_);
			return cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_;
		}

		/// <summary>
		/// Mirrors n_OnDalnonixExperimentViewed for the Visited callback.
		/// </summary>
		static void n_OnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DalnonixExperimentData p0 = Java.Lang.Object.GetObject<DalnonixExperimentData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixExperimentVisited (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onDalnonixExperimentVisited' and count(parameter)=1 and parameter[1][@type='com.dalnonix.integration.DalnonixExperimentData']]"
		public unsafe void OnDalnonixExperimentVisited (DalnonixExperimentData p0)
		{
			// Same argument handling as OnDalnonixExperimentViewed.
			if (id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ == IntPtr.Zero)
				id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNIEnv.GetMethodID (class_ref, "onDalnonixExperimentVisited", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_, __args);
		}

		static Delegate cb_onDalnonixFailedToStart_Ljava_lang_String_;
		IntPtr id_onDalnonixFailedToStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnDalnonixFailedToStart_Ljava_lang_String_Handler ()
		{
			if (cb_onDalnonixFailedToStart_Ljava_lang_String_ == null)
				cb_onDalnonixFailedToStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalnonixFailedToStart_Ljava_lang_String_);
			return cb_onDalnonixFailedToStart_Ljava_lang_String_;
		}

		/// <summary>
		/// The single string is copied into a managed string; the Java reference stays with the
		/// caller.
		/// </summary>
		static void n_OnDalnonixFailedToStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixFailedToStart (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onDalnonixFailedToStart' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe void OnDalnonixFailedToStart (string p0)
		{
			// The method ID is cached on first call.
			if (id_onDalnonixFailedToStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onDalnonixFailedToStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDalnonixFailedToStart", "(Ljava/lang/String;)V");
			// The string is the only new local reference here and is deleted right after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDalnonixFailedToStart_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onDalnonixStarted;
		IntPtr id_onDalnonixStarted;
#pragma warning disable 0169
		static Delegate GetOnDalnonixStartedHandler ()
		{
			if (cb_onDalnonixStarted == null)
				cb_onDalnonixStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDalnonixStarted);
			return cb_onDalnonixStarted;
		}

		/// <summary>
		/// Forwards the no-argument start callback to the managed peer.
		/// </summary>
		static void n_OnDalnonixStarted (IntPtr jnienv, IntPtr native__this)
		{
			IDalnonixEventListener __this = Java.Lang.Object.GetObject<IDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixStarted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/interface[@name='DalnonixEventListener']/method[@name='onDalnonixStarted' and count(parameter)=0]"
		public void OnDalnonixStarted ()
		{
			// The no-argument call needs no argument array.
			if (id_onDalnonixStarted == IntPtr.Zero)
				id_onDalnonixStarted = JNIEnv.GetMethodID (class_ref, "onDalnonixStarted", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDalnonixStarted);
		}

		/// <summary>
		/// Set once by FindClass when the type is first used and shared by all instances. It is
		/// used only by Validate for the instance check and is not released in this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalnonix/integration/DalnonixEventListener");
	}

	/// <summary>
	/// Immutable holder for the two onGoalTriggered arguments: P0 is the string and P1 is the
	/// experiment-data list, in Java parameter order.
	/// </summary>
	public class GoalTriggeredEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the references as given; the list is not copied, so P1 is the same list instance
		/// that was passed in.
		/// </summary>
		public GoalTriggeredEventArgs (string p0, global::System.Collections.Generic.IList<global::Com.Dalnonix.Integration.DalnonixExperimentData> p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::System.Collections.Generic.IList<global::Com.Dalnonix.Integration.DalnonixExperimentData> p1;
		public global::System.Collections.Generic.IList<global::Com.Dalnonix.Integration.DalnonixExperimentData> P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Immutable holder for the three onMessage arguments: P0 and P1 are the two strings and P2 is
	/// the Bundle, in parameter order.
	/// </summary>
	public class MessageEventArgs : global::System.EventArgs {

		/// <summary>
		/// Keeps the given references without copying; P2 is the same Bundle object that was passed
		/// in.
		/// </summary>
		public MessageEventArgs (string p0, string p1, global::Android.OS.Bundle p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		global::Android.OS.Bundle p2;
		public global::Android.OS.Bundle P2 {
			get { return p2; }
		}
	}
	/// <summary>
	/// Holds the experiment data from onDalnonixExperimentViewed.
	/// </summary>
	public class DalnonixExperimentViewedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the experiment data as received; P0 returns that same reference.
		/// </summary>
		public DalnonixExperimentViewedEventArgs (global::Com.Dalnonix.Integration.DalnonixExperimentData p0)
		{
			this.p0 = p0;
		}

		global::Com.Dalnonix.Integration.DalnonixExperimentData p0;
		public global::Com.Dalnonix.Integration.DalnonixExperimentData P0 {
			get { return p0; }
		}
	}
	/// <summary>
	/// Holds the experiment data from onDalnonixExperimentVisited.
	/// </summary>
	public class DalnonixExperimentVisitedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the experiment data as received; P0 returns that same reference.
		/// </summary>
		public DalnonixExperimentVisitedEventArgs (global::Com.Dalnonix.Integration.DalnonixExperimentData p0)
		{
			this.p0 = p0;
		}

		global::Com.Dalnonix.Integration.DalnonixExperimentData p0;
		public global::Com.Dalnonix.Integration.DalnonixExperimentData P0 {
			get { return p0; }
		}
	}
	/// <summary>
	/// Holds the single string that onDalnonixFailedToStart passed.
	/// </summary>
	public class DalnonixFailedToStartEventArgs : global::System.EventArgs {

		/// <summary>
		/// A null string is stored as is, and P0 then returns null.
		/// </summary>
		public DalnonixFailedToStartEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registers this type under a Java class name, so the Java side sees an object that implements
	/// the listener interface and whose calls reach the managed methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dalnonix/integration/DalnonixEventListenerImplementor")]
	sealed class IDalnonixEventListenerImplementor : global::Java.Lang.Object, global::Com.Dalnonix.Integration.IDalnonixEventListener {

		/// <summary>
		/// Passed as the sender argument to every handler, whichever callback fires.
		/// </summary>
		object sender;

		/// <summary>
		/// Construction happens in two steps around the base constructor. StartCreateInstance gives
		/// the base a local reference that it takes over through TransferLocalRef, and
		/// FinishCreateInstance then completes the Java object with the no-argument constructor.
		/// </summary>
		public IDalnonixEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalnonix/integration/DalnonixEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// This step needs Handle, which exists only after the base constructor has run, so it
			// cannot move before it.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Public delegate field, not an event: callers assign or combine handlers directly, and
		/// null means the callback is ignored.
		/// </summary>
		public global::System.EventHandler<global::Com.Dalnonix.Integration.GoalTriggeredEventArgs> OnGoalTriggeredHandler;
		public void OnGoalTriggered (string p0, global::System.Collections.Generic.IList<global::Com.Dalnonix.Integration.DalnonixExperimentData> p1)
		{
			// Copying the field to a local first means a handler cleared between the check and the
			// call cannot cause a NullReferenceException.
			var __h = OnGoalTriggeredHandler;
			if (__h != null)
				__h (sender, new global::Com.Dalnonix.Integration.GoalTriggeredEventArgs (p0, p1));
		}

		/// <summary>
		/// Handler for onMessage; its arguments are wrapped in a new MessageEventArgs on each call.
		/// </summary>
		public global::System.EventHandler<global::Com.Dalnonix.Integration.MessageEventArgs> OnMessageHandler;
		public void OnMessage (string p0, string p1, global::Android.OS.Bundle p2)
		{
			var __h = OnMessageHandler;
			if (__h != null)
				__h (sender, new global::Com.Dalnonix.Integration.MessageEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// No-argument callbacks use the plain EventHandler and get a new EventArgs instance on
		/// each call.
		/// </summary>
		public global::System.EventHandler OnDalnonixDataFileLoadedHandler;
		public void OnDalnonixDataFileLoaded ()
		{
			var __h = OnDalnonixDataFileLoadedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler OnDalnonixEditorEnabledHandler;
		public void OnDalnonixEditorEnabled ()
		{
			var __h = OnDalnonixEditorEnabledHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// Each call creates a new DalnonixExperimentViewedEventArgs around the data it receives.
		/// </summary>
		public global::System.EventHandler<global::Com.Dalnonix.Integration.DalnonixExperimentViewedEventArgs> OnDalnonixExperimentViewedHandler;
		public void OnDalnonixExperimentViewed (global::Com.Dalnonix.Integration.DalnonixExperimentData p0)
		{
			var __h = OnDalnonixExperimentViewedHandler;
			if (__h != null)
				__h (sender, new global::Com.Dalnonix.Integration.DalnonixExperimentViewedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Dalnonix.Integration.DalnonixExperimentVisitedEventArgs> OnDalnonixExperimentVisitedHandler;
		public void OnDalnonixExperimentVisited (global::Com.Dalnonix.Integration.DalnonixExperimentData p0)
		{
			var __h = OnDalnonixExperimentVisitedHandler;
			if (__h != null)
				__h (sender, new global::Com.Dalnonix.Integration.DalnonixExperimentVisitedEventArgs (p0));
		}

		/// <summary>
		/// Each call creates a new DalnonixFailedToStartEventArgs around the string it receives.
		/// </summary>
		public global::System.EventHandler<global::Com.Dalnonix.Integration.DalnonixFailedToStartEventArgs> OnDalnonixFailedToStartHandler;
		public void OnDalnonixFailedToStart (string p0)
		{
			var __h = OnDalnonixFailedToStartHandler;
			if (__h != null)
				__h (sender, new global::Com.Dalnonix.Integration.DalnonixFailedToStartEventArgs (p0));
		}

		public global::System.EventHandler OnDalnonixStartedHandler;
		public void OnDalnonixStarted ()
		{
			var __h = OnDalnonixStartedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// Returns true only when all eight handler fields are null, meaning no callback would
		/// reach any handler. A null value throws NullReferenceException on the first field access.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor value)
		{
			return value.OnGoalTriggeredHandler == null && value.OnMessageHandler == null && value.OnDalnonixDataFileLoadedHandler == null && value.OnDalnonixEditorEnabledHandler == null && value.OnDalnonixExperimentViewedHandler == null && value.OnDalnonixExperimentVisitedHandler == null && value.OnDalnonixFailedToStartHandler == null && value.OnDalnonixStartedHandler == null;
		}
	}

}
