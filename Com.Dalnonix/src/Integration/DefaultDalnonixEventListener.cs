/*
 * Exposes a Java listener class to managed code so that calls travel in both directions over JNI.
 * A managed call to a public virtual method looks up and caches a Java method ID, packs the
 * arguments into JValue slots, and invokes the Java method on the peer referenced by Handle. A
 * call from Java reaches a static n_ callback, found through the handler getter named in the
 * method's Register attribute, which turns the JNI handles back into managed strings, lists and
 * objects and then calls the virtual method. Method IDs, callback delegates and the class
 * reference are static and filled on first use, so every instance shares them.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Dalnonix.Integration
{
	/// <summary>
	/// DoNotGenerateAcw = true tells the toolchain not to emit a Java callable wrapper for this
	/// type, because the Java class named here is used as it stands.
	/// </summary>
	[Register ("com/dalnonix/integration/DefaultDalnonixEventListener", DoNotGenerateAcw = true)]
	public class DefaultDalnonixEventListener : Java.Lang.Object, IDalnonixEventListener
	{
		/// <summary>
		/// Holds the global class reference once FindClass has resolved it. It stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes java_class_handle by ref, so the first read does the lookup and stores
		/// the result, and later reads return the stored reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/integration/DefaultDalnonixEventListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark the boundary between this bound class and
		/// any managed subclass. Each virtual method compares GetType() with ThresholdType to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DefaultDalnonixEventListener); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists, for example when GetObject in the
		/// n_ callbacks needs a managed peer for an incoming handle; transfer states who owns that
		/// handle.
		/// </summary>
		protected DefaultDalnonixEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor, used only on the path where
		/// the exact type is constructed.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public DefaultDalnonixEventListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so creating another would
			// leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from GetType() so that the Java
			// object is of the subclass's own Java type rather than the base class. That lets Java
			// calls on it reach the subclass's overrides.
			if (GetType () != typeof (DefaultDalnonixEventListener)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Only the exact type reaches here; it calls the bound class's own constructor by its
			// cached ID, and SetHandle takes over the local reference that StartCreateInstance
			// returns.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Cached delegate handed to the runtime as the native entry point for onGoalTriggered, so
		/// the delegate is built at most once.
		/// </summary>
		static Delegate cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_;
		/// <summary>
		/// Named as the third argument of the Register attribute on OnGoalTriggered; the runtime
		/// calls it to get the delegate that Java invocations are routed to.
		/// </summary>
		static Delegate GetOnGoalTriggered_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ == null)
				cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGoalTriggered_Ljava_lang_String_Ljava_util_List_);
			return cb_onGoalTriggered_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point from Java; jnienv and native__this come first, followed by one handle per
		/// Java parameter.
		/// </summary>
		static void n_OnGoalTriggered_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used for every incoming handle because the Java caller still owns
			// these references; the wrapper must not release them.
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java List handle is wrapped as a JavaList of DalnonixExperimentData so the
			// managed override receives an IList without the caller copying elements by hand.
			IList<DalnonixExperimentData> p1 = JavaList<DalnonixExperimentData>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnGoalTriggered (p0, p1);
		}

		static IntPtr id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_;
		/// <summary>
		/// The signature string must match the Java method exactly, since it is used both for
		/// registration and for every GetMethodID lookup below.
		/// </summary>
		[Register ("onGoalTriggered", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnGoalTriggered_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void OnGoalTriggered (string p0, IList<DalnonixExperimentData> p1)
		{
			// The ID is resolved against class_ref, the bound class, so one cached value serves
			// every instance.
			if (id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onGoalTriggered", "(Ljava/lang/String;Ljava/util/List;)V");
			// NewString and ToLocalJniHandle each create a JNI local reference; both are released
			// in the finally block so repeated calls do not fill the local reference table, even
			// when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaList<DalnonixExperimentData>.ToLocalJniHandle (p1);
			try {
				// stackalloc puts the two argument slots on the stack, so no heap allocation is
				// made; they stay valid for the duration of the JNI call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				// Example: a managed subclass overrides OnGoalTriggered and calls
				// base.OnGoalTriggered. GetType() is then the subclass, not ThresholdType, so the
				// else branch makes a non-virtual call that runs the Java body of this class. A
				// virtual call would dispatch back to the override. In that case the method ID is
				// looked up anew on each call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onGoalTriggered_Ljava_lang_String_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGoalTriggered", "(Ljava/lang/String;Ljava/util/List;)V"), __args);
			} finally {
				// Release happens only after the call returns, because the Java method receives
				// these local references through __args.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		static Delegate GetOnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_OnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Bundle keeps its existing Java reference through GetObject instead of being
			// converted to a managed copy.
			Bundle p2 = Java.Lang.Object.GetObject<Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0, p1, p2);
		}

		static IntPtr id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		[Register ("onMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V", "GetOnMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnMessage (string p0, string p1, Bundle p2)
		{
			if (id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V");
			// Only the two strings become new local references; the Bundle in slot 2 goes in
			// through its existing handle, which is why just native_p0 and native_p1 are deleted
			// in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// JValue is built from the Bundle object itself, reusing its handle without
				// creating a local reference that would need releasing.
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onDalnonixDataFileLoaded;
		static Delegate GetOnDalnonixDataFileLoadedHandler ()
		{
			if (cb_onDalnonixDataFileLoaded == null)
				cb_onDalnonixDataFileLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDalnonixDataFileLoaded);
			return cb_onDalnonixDataFileLoaded;
		}

		/// <summary>
		/// A parameterless callback has only the environment and receiver handles, so the managed
		/// call needs no argument conversion.
		/// </summary>
		static void n_OnDalnonixDataFileLoaded (IntPtr jnienv, IntPtr native__this)
		{
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixDataFileLoaded ();
		}

		static IntPtr id_onDalnonixDataFileLoaded;
		[Register ("onDalnonixDataFileLoaded", "()V", "GetOnDalnonixDataFileLoadedHandler")]
		public virtual void OnDalnonixDataFileLoaded ()
		{
			// Without arguments there is no JValue array and no local reference to release, so no
			// try/finally is needed here.
			if (id_onDalnonixDataFileLoaded == IntPtr.Zero)
				id_onDalnonixDataFileLoaded = JNIEnv.GetMethodID (class_ref, "onDalnonixDataFileLoaded", "()V");

			// The same threshold test as above keeps base calls from a managed override from
			// dispatching back into that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDalnonixDataFileLoaded);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDalnonixDataFileLoaded", "()V"));
		}

		static Delegate cb_onDalnonixEditorEnabled;
		static Delegate GetOnDalnonixEditorEnabledHandler ()
		{
			if (cb_onDalnonixEditorEnabled == null)
				cb_onDalnonixEditorEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDalnonixEditorEnabled);
			return cb_onDalnonixEditorEnabled;
		}

		static void n_OnDalnonixEditorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixEditorEnabled ();
		}

		static IntPtr id_onDalnonixEditorEnabled;
		[Register ("onDalnonixEditorEnabled", "()V", "GetOnDalnonixEditorEnabledHandler")]
		public virtual void OnDalnonixEditorEnabled ()
		{
			if (id_onDalnonixEditorEnabled == IntPtr.Zero)
				id_onDalnonixEditorEnabled = JNIEnv.GetMethodID (class_ref, "onDalnonixEditorEnabled", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDalnonixEditorEnabled);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDalnonixEditorEnabled", "()V"));
		}

		static Delegate cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_;
		static Delegate GetOnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_Handler ()
		{
			if (cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ == null)
				cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_);
			return cb_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_;
		}

		static void n_OnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The experiment data arrives as its Java handle and is wrapped through GetObject, so
			// the override sees the same underlying Java object.
			DalnonixExperimentData p0 = Java.Lang.Object.GetObject<DalnonixExperimentData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixExperimentViewed (p0);
		}

		static IntPtr id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_;
		[Register ("onDalnonixExperimentViewed", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V", "GetOnDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_Handler")]
		public virtual unsafe void OnDalnonixExperimentViewed (DalnonixExperimentData p0)
		{
			if (id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ == IntPtr.Zero)
				id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNIEnv.GetMethodID (class_ref, "onDalnonixExperimentViewed", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V");
			// The DalnonixExperimentData argument is passed through its own handle, so nothing is
			// allocated that has to be freed afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDalnonixExperimentViewed_Lcom_dalnonix_integration_DalnonixExperimentData_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDalnonixExperimentViewed", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V"), __args);
		}

		static Delegate cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_;
		static Delegate GetOnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_Handler ()
		{
			if (cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ == null)
				cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_);
			return cb_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_;
		}

		static void n_OnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DalnonixExperimentData p0 = Java.Lang.Object.GetObject<DalnonixExperimentData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixExperimentVisited (p0);
		}

		static IntPtr id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_;
		[Register ("onDalnonixExperimentVisited", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V", "GetOnDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_Handler")]
		public virtual unsafe void OnDalnonixExperimentVisited (DalnonixExperimentData p0)
		{
			if (id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ == IntPtr.Zero)
				id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_ = JNIEnv.GetMethodID (class_ref, "onDalnonixExperimentVisited", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDalnonixExperimentVisited_Lcom_dalnonix_integration_DalnonixExperimentData_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDalnonixExperimentVisited", "(Lcom/dalnonix/integration/DalnonixExperimentData;)V"), __args);
		}

		static Delegate cb_onDalnonixFailedToStart_Ljava_lang_String_;
		static Delegate GetOnDalnonixFailedToStart_Ljava_lang_String_Handler ()
		{
			if (cb_onDalnonixFailedToStart_Ljava_lang_String_ == null)
				cb_onDalnonixFailedToStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDalnonixFailedToStart_Ljava_lang_String_);
			return cb_onDalnonixFailedToStart_Ljava_lang_String_;
		}

		static void n_OnDalnonixFailedToStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without taking ownership of native_p0,
			// which Java still holds.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixFailedToStart (p0);
		}

		static IntPtr id_onDalnonixFailedToStart_Ljava_lang_String_;
		[Register ("onDalnonixFailedToStart", "(Ljava/lang/String;)V", "GetOnDalnonixFailedToStart_Ljava_lang_String_Handler")]
		public virtual unsafe void OnDalnonixFailedToStart (string p0)
		{
			if (id_onDalnonixFailedToStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onDalnonixFailedToStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDalnonixFailedToStart", "(Ljava/lang/String;)V");
			// The single string argument is the only local reference this method creates.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onDalnonixFailedToStart_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDalnonixFailedToStart", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleted in finally so the local reference is freed whether the Java call returns
				// normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onDalnonixStarted;
		static Delegate GetOnDalnonixStartedHandler ()
		{
			if (cb_onDalnonixStarted == null)
				cb_onDalnonixStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDalnonixStarted);
			return cb_onDalnonixStarted;
		}

		/// <summary>
		/// This callback and OnDalnonixStarted follow the same pattern as the other parameterless
		/// pair above.
		/// </summary>
		static void n_OnDalnonixStarted (IntPtr jnienv, IntPtr native__this)
		{
			DefaultDalnonixEventListener __this = Java.Lang.Object.GetObject<DefaultDalnonixEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDalnonixStarted ();
		}

		static IntPtr id_onDalnonixStarted;
		[Register ("onDalnonixStarted", "()V", "GetOnDalnonixStartedHandler")]
		public virtual void OnDalnonixStarted ()
		{
			// First use resolves and stores the method ID; later calls skip the lookup.
			if (id_onDalnonixStarted == IntPtr.Zero)
				id_onDalnonixStarted = JNIEnv.GetMethodID (class_ref, "onDalnonixStarted", "()V");

			// Example: when an instance of this exact class is used, GetType() equals
			// ThresholdType and CallVoidMethod dispatches virtually on the Java object. When a
			// managed subclass is used, the else branch runs the Java method of this class itself,
			// without dispatching back to the subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDalnonixStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDalnonixStarted", "()V"));
		}
	}
}
