/*
 * Wraps a Java object of class com/dalnonix/integration/IntegrationEventsDispatcher so managed
 * code can register listeners and fire its send* events through JNI. Each Java method follows the
 * same two-part pattern. A public virtual method marshals its arguments and calls into Java using
 * a cached method ID. A static n_ callback, reached through a lazily created delegate, lets Java
 * call back into a managed override. The class reference, method IDs and callback delegates are
 * cached in static fields that start empty and are filled on first use. ThresholdType and
 * ThresholdClass decide whether each call dispatches virtually or non-virtually.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnonix.Integration
{
	/// <summary>
	/// Binds this managed type to an existing Java class, and DoNotGenerateAcw stops a Java wrapper
	/// class from being produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/integration/IntegrationEventsDispatcher", DoNotGenerateAcw=true)]
	public class IntegrationEventsDispatcher : global::Java.Lang.Object {
		/// <summary>
		/// Starts as zero; FindClass stores the class reference here on first lookup so later
		/// accesses reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and instance creation below resolves the Java class through this
		/// property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/integration/IntegrationEventsDispatcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is invoked when a managed subclass is
		/// making the call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Method calls compare GetType() against this type to tell an exact instance from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IntegrationEventsDispatcher); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected IntegrationEventsDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor method ID for the signature taking one com/dalnonix/Dalnonix argument
		/// and returning void.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_;
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;)V", "")]
		public unsafe IntegrationEventsDispatcher (global::Com.Dalnonix.Dalnonix p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when Java
			// created the object first, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack, so it is valid only for the JNI calls made
			// inside this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java class is resolved from the subclass type itself, so
			// the Java peer belongs to that subclass rather than to the base class.
			if (GetType () != typeof (IntegrationEventsDispatcher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps: StartCreateInstance allocates the object and
				// SetHandle attaches it to this wrapper before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;)V", __args);
				return;
			}

			// The constructor ID is looked up only once and then reused by every later exact-type
			// construction.
			if (id_ctor_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args);
		}

		/// <summary>
		/// Holds the marshaling delegate for addListener, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_addListener_Lcom_dalnonix_integration_DalnonixEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddListener names this method, and the runtime calls it by
		/// that name, which is why the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetAddListener_Lcom_dalnonix_integration_DalnonixEventListener_Handler ()
		{
			if (cb_addListener_Lcom_dalnonix_integration_DalnonixEventListener_ == null)
				cb_addListener_Lcom_dalnonix_integration_DalnonixEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_dalnonix_integration_DalnonixEventListener_);
			return cb_addListener_Lcom_dalnonix_integration_DalnonixEventListener_;
		}

		/// <summary>
		/// Runs when Java invokes addListener on an object whose managed type overrides
		/// AddListener; it looks up the managed wrappers for both handles without taking ownership,
		/// then forwards the call.
		/// </summary>
		static void n_AddListener_Lcom_dalnonix_integration_DalnonixEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Integration.IDalnonixEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IDalnonixEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override receives the call.
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addListener_Lcom_dalnonix_integration_DalnonixEventListener_;
		[Register ("addListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V", "GetAddListener_Lcom_dalnonix_integration_DalnonixEventListener_Handler")]
		public virtual unsafe void AddListener (global::Com.Dalnonix.Integration.IDalnonixEventListener p0)
		{
			// The method ID is cached on first use and shared by every later call on an exact-type
			// instance.
			if (id_addListener_Lcom_dalnonix_integration_DalnonixEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_dalnonix_integration_DalnonixEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Example: on a plain IntegrationEventsDispatcher the first branch makes a normal
			// virtual Java call. On a managed subclass whose override calls base.AddListener, the
			// non-virtual call runs this class's Java code instead of routing back into the
			// override, which would recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_dalnonix_integration_DalnonixEventListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V"), __args);
		}

		/// <summary>
		/// Holds the marshaling delegate for removeListener, built on first request and shared by
		/// all instances.
		/// </summary>
		static Delegate cb_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_dalnonix_integration_DalnonixEventListener_Handler ()
		{
			if (cb_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_ == null)
				cb_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_dalnonix_integration_DalnonixEventListener_);
			return cb_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_;
		}

		/// <summary>
		/// Resolves the dispatcher and the listener from Java handles without taking ownership of
		/// either, then forwards the call to RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_dalnonix_integration_DalnonixEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Integration.IDalnonixEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IDalnonixEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_;
		[Register ("removeListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V", "GetRemoveListener_Lcom_dalnonix_integration_DalnonixEventListener_Handler")]
		public virtual unsafe void RemoveListener (global::Com.Dalnonix.Integration.IDalnonixEventListener p0)
		{
			// Same caching and dispatch pattern as AddListener, applied to the removeListener
			// signature.
			if (id_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_dalnonix_integration_DalnonixEventListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V"), __args);
		}

		/// <summary>
		/// Holds the delegate for the zero-argument sendDataFileLoadedEvent, whose signature ()V
		/// takes nothing and returns void.
		/// </summary>
		static Delegate cb_sendDataFileLoadedEvent;
#pragma warning disable 0169
		static Delegate GetSendDataFileLoadedEventHandler ()
		{
			if (cb_sendDataFileLoadedEvent == null)
				cb_sendDataFileLoadedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendDataFileLoadedEvent);
			return cb_sendDataFileLoadedEvent;
		}

		/// <summary>
		/// Takes only the environment and the object handle, because the Java method has no
		/// parameters.
		/// </summary>
		static void n_SendDataFileLoadedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendDataFileLoadedEvent ();
		}
#pragma warning restore 0169

		static IntPtr id_sendDataFileLoadedEvent;
		[Register ("sendDataFileLoadedEvent", "()V", "GetSendDataFileLoadedEventHandler")]
		public virtual void SendDataFileLoadedEvent ()
		{
			// No argument array is needed here; the call passes only the cached method ID.
			if (id_sendDataFileLoadedEvent == IntPtr.Zero)
				id_sendDataFileLoadedEvent = JNIEnv.GetMethodID (class_ref, "sendDataFileLoadedEvent", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendDataFileLoadedEvent);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendDataFileLoadedEvent", "()V"));
		}

		/// <summary>
		/// Holds the delegate for sendGoalTriggeredEvent, whose Java signature takes a String and a
		/// java.util.List.
		/// </summary>
		static Delegate cb_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_ == null)
				cb_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_);
			return cb_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_;
		}

		static void n_SendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings arrive as handles and are copied into a managed string before the
			// override runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Exposes the Java list as a managed IList of DalnonixExperimentData without taking
			// ownership of the incoming handle.
			global::System.Collections.Generic.IList<global::Com.Dalnonix.Integration.DalnonixExperimentData> p1 = global::Android.Runtime.JavaList<global::Com.Dalnonix.Integration.DalnonixExperimentData>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendGoalTriggeredEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_;
		[Register ("sendGoalTriggeredEvent", "(Ljava/lang/String;Ljava/util/List;)V", "GetSendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void SendGoalTriggeredEvent (string p0, global::System.Collections.Generic.IList<global::Com.Dalnonix.Integration.DalnonixExperimentData> p1)
		{
			if (id_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "sendGoalTriggeredEvent", "(Ljava/lang/String;Ljava/util/List;)V");
			// Converts both managed arguments to new JNI local references, which this method owns
			// and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Dalnonix.Integration.DalnonixExperimentData>.ToLocalJniHandle (p1);
			// The try/finally releases both local references even if the Java call throws, so
			// repeated calls do not accumulate references.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendGoalTriggeredEvent_Ljava_lang_String_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendGoalTriggeredEvent", "(Ljava/lang/String;Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate for sendMessage, whose signature takes two Strings and an
		/// android.os.Bundle.
		/// </summary>
		static Delegate cb_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_SendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Bundle is resolved as a managed wrapper object, unlike the two string arguments,
			// which are copied into managed strings.
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		[Register ("sendMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V", "GetSendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SendMessage (string p0, string p1, global::Android.OS.Bundle p2)
		{
			if (id_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V");
			// Only the two strings get new local references; the Bundle is handed to Java through
			// its existing wrapper.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Because p2 is passed as a wrapper, the finally block frees only native_p0 and
				// native_p1 and never the Bundle.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate for the parameterless sendDalnonixEditorEnabled callback.
		/// </summary>
		static Delegate cb_sendDalnonixEditorEnabled;
#pragma warning disable 0169
		static Delegate GetSendDalnonixEditorEnabledHandler ()
		{
			if (cb_sendDalnonixEditorEnabled == null)
				cb_sendDalnonixEditorEnabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendDalnonixEditorEnabled);
			return cb_sendDalnonixEditorEnabled;
		}

		static void n_SendDalnonixEditorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendDalnonixEditorEnabled ();
		}
#pragma warning restore 0169

		static IntPtr id_sendDalnonixEditorEnabled;
		[Register ("sendDalnonixEditorEnabled", "()V", "GetSendDalnonixEditorEnabledHandler")]
		public virtual void SendDalnonixEditorEnabled ()
		{
			// Uses the same cached-ID and threshold dispatch as the other parameterless send
			// methods.
			if (id_sendDalnonixEditorEnabled == IntPtr.Zero)
				id_sendDalnonixEditorEnabled = JNIEnv.GetMethodID (class_ref, "sendDalnonixEditorEnabled", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendDalnonixEditorEnabled);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendDalnonixEditorEnabled", "()V"));
		}

		/// <summary>
		/// Holds the delegate for sendDalnonixFailedToStart, which carries one String argument.
		/// </summary>
		static Delegate cb_sendDalnonixFailedToStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendDalnonixFailedToStart_Ljava_lang_String_Handler ()
		{
			if (cb_sendDalnonixFailedToStart_Ljava_lang_String_ == null)
				cb_sendDalnonixFailedToStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendDalnonixFailedToStart_Ljava_lang_String_);
			return cb_sendDalnonixFailedToStart_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string before forwarding it to the virtual method.
		/// </summary>
		static void n_SendDalnonixFailedToStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendDalnonixFailedToStart (p0);
		}
#pragma warning restore 0169

		static IntPtr id_sendDalnonixFailedToStart_Ljava_lang_String_;
		[Register ("sendDalnonixFailedToStart", "(Ljava/lang/String;)V", "GetSendDalnonixFailedToStart_Ljava_lang_String_Handler")]
		public virtual unsafe void SendDalnonixFailedToStart (string p0)
		{
			if (id_sendDalnonixFailedToStart_Ljava_lang_String_ == IntPtr.Zero)
				id_sendDalnonixFailedToStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendDalnonixFailedToStart", "(Ljava/lang/String;)V");
			// Creates a local reference for the string, which the finally block below deletes
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendDalnonixFailedToStart_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendDalnonixFailedToStart", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate for the parameterless sendDalnonixStarted callback.
		/// </summary>
		static Delegate cb_sendDalnonixStarted;
#pragma warning disable 0169
		static Delegate GetSendDalnonixStartedHandler ()
		{
			if (cb_sendDalnonixStarted == null)
				cb_sendDalnonixStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendDalnonixStarted);
			return cb_sendDalnonixStarted;
		}

		static void n_SendDalnonixStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Integration.IntegrationEventsDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.IntegrationEventsDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendDalnonixStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_sendDalnonixStarted;
		[Register ("sendDalnonixStarted", "()V", "GetSendDalnonixStartedHandler")]
		public virtual void SendDalnonixStarted ()
		{
			// The method ID is looked up once and cached; the non-virtual branch below still looks
			// up its own ID on every call.
			if (id_sendDalnonixStarted == IntPtr.Zero)
				id_sendDalnonixStarted = JNIEnv.GetMethodID (class_ref, "sendDalnonixStarted", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendDalnonixStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendDalnonixStarted", "()V"));
		}
		
		/// <summary>
		/// Returns a new IDalnonixEventListenerImplementor constructed with this dispatcher as its
		/// argument.
		/// </summary>
		IDalnonixEventListenerImplementor __CreateIDalnonixEventListenerImplementor ()
		{
			return new IDalnonixEventListenerImplementor (this);
		}
	}
}
