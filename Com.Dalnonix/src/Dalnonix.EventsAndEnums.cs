/*
 * Exposes a Java class and two of its nested Java enums to managed code over JNI. Managed calls to
 * verboseLog look up and cache a method ID, turn their arguments into Java local references, and
 * release them afterwards. A registered callback sends Java calls on verboseLog back into managed
 * overrides. Eight managed events share one listener implementor, which is registered with the
 * Java object through AddDalnonixEventListener and unregistered through
 * RemoveDalnonixEventListener. The two enum wrappers read their constants from Java static fields
 * and pass valueOf and values through to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalnonix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']"
	[global::Android.Runtime.Register ("com/dalnonix/Dalnonix", DoNotGenerateAcw=true)]
	public partial class Dalnonix : global::Java.Lang.Object {

		/// <summary>
		/// Calls Java verboseLog with a boolean ahead of the two strings and the argument array.
		/// Because p3 is params, a call with no trailing arguments, such as VerboseLog(true, "a",
		/// "b"), sends an empty array rather than null.
		/// </summary>
		[global::Android.Runtime.Register ("verboseLog", "(ZLjava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetVerboseLog_ZLjava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void VerboseLog (bool p0, string? p1, string? p2, params global::Java.Lang.Object[]? p3)
		{
			// The method ID is looked up on first use and kept in the static field, so later calls
			// skip the JNI lookup.
			if (id_verboseLog_ZLjava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_verboseLog_ZLjava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "verboseLog", "(ZLjava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V");
			// Each string is turned into a new Java local reference, which the finally block must
			// delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The managed elements are put into a new Java Object array, so Java works on that
			// array and not on p3 itself.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// There is one stack slot per Java parameter, in signature order: Z, String,
				// String, Object[].
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// When the runtime type is exactly this class, a normal virtual call is enough.
				// For a managed subclass, the Java method is called nonvirtually on
				// ThresholdClass. A virtual call would reach the subclass's Java side and come
				// back into its managed override, so an override that calls base.VerboseLog would
				// recurse without end.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_verboseLog_ZLjava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verboseLog", "(ZLjava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V"), __args);
			} finally {
				// These deletes are in finally, so they run even when the Java call throws.
				// Without them, repeated calls would keep filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// The array reference is copied back and deleted only when p3 was not null.
				if (p3 != null) {
					// Copying back makes any element that Java replaced visible in the caller's p3
					// before the Java array is dropped.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that the runtime binds to the native verboseLog callback, once, and
		/// caches it in the cb_ field. It is found through the connector name in the Register
		/// attribute of the three-argument overload, not through a direct call.
		/// </summary>
		static Delegate GetVerboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			// Later calls return the cached delegate, so the same wrapper is handed out each time.
			if (cb_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_VerboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java calls this when verboseLog runs on an object whose Java side belongs to a managed
		/// instance. It turns the raw handles back into managed values and calls the managed
		/// method.
		/// </summary>
		static void n_VerboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves ownership of each incoming handle with the Java caller, so this
			// method wraps the handles but never deletes them.
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each element of the Java array is wrapped as a Java.Lang.Object in a new managed
			// array.
			global::Java.Lang.Object[]? p2 = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// This is a virtual call to the three-argument overload, so a managed override of it
			// receives the Java call.
			__this.VerboseLog (p0, p1, p2);
			// Any element that the managed code replaced is written back into the Java array, so
			// the Java caller sees the change.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same steps as the boolean overload, without the flag, using three stack
		/// slots. This overload's connector name matches the handler above, which links Java calls
		/// on this signature to n_VerboseLog.
		/// </summary>
		[global::Android.Runtime.Register ("verboseLog", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetVerboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void VerboseLog (string? p0, string? p1, params global::Java.Lang.Object[]? p2)
		{
			// The method ID is cached separately from the boolean overload's, because the two JNI
			// signatures differ.
			if (id_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "verboseLog", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The same exact-type check picks a virtual or a nonvirtual call, for the same
				// recursion reason as the boolean overload.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "verboseLog", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// A null p2 skips the copy back and the delete, as in the other overload.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Every event below shares one listener implementor, kept through a weak reference. The
		/// first handler added to any of these events creates it and registers it with
		/// AddDalnonixEventListener. Later handlers only attach to the existing implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Dalnonix.Integration.GoalTriggeredEventArgs> GoalTriggered {
			add {
				// The lambda receives the shared implementor, whether it was just created or
				// already existed, and attaches value only to OnGoalTriggeredHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnGoalTriggeredHandler += value);
			}
			remove {
				// The implementor is unregistered through RemoveDalnonixEventListener only when
				// __IsEmpty reports that no handler remains on any of its events. Removing the
				// last handler for one event while others remain keeps the listener registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnGoalTriggeredHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and the weak reference with GoalTriggered, so subscribing here
		/// alone is enough to register the Java listener.
		/// </summary>
		public event global::System.EventHandler<global::Com.Dalnonix.Integration.MessageEventArgs> Message {
			add {
				// A handler added here goes only onto OnMessageHandler and does not fire for the
				// other callbacks.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnMessageHandler += value);
			}
			remove {
				// As with GoalTriggered, the listener stays registered until every event on the
				// implementor is empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnMessageHandler -= value);
			}
		}

		/// <summary>
		/// Uses the non-generic EventHandler, so subscribers get no event-specific argument type
		/// for this callback.
		/// </summary>
		public event global::System.EventHandler DalnonixDataFileLoaded {
			add {
				// Attaches to OnDalnonixDataFileLoadedHandler on the shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnDalnonixDataFileLoadedHandler += value);
			}
			remove {
				// Detaching the last handler here unregisters the Java listener only if the other
				// seven events are also empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnDalnonixDataFileLoadedHandler -= value);
			}
		}

		/// <summary>
		/// Like DalnonixDataFileLoaded, this event carries no specific argument type.
		/// </summary>
		public event global::System.EventHandler DalnonixEditorEnabled {
			add {
				// Creates the shared implementor only if no live one is held yet; otherwise it
				// just attaches the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnDalnonixEditorEnabledHandler += value);
			}
			remove {
				// Removes the handler from OnDalnonixEditorEnabledHandler through the same shared
				// remove path.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnDalnonixEditorEnabledHandler -= value);
			}
		}

		/// <summary>
		/// Subscribers receive DalnonixExperimentViewedEventArgs from the shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Dalnonix.Integration.DalnonixExperimentViewedEventArgs> DalnonixExperimentViewed {
			add {
				// Adds the handler to OnDalnonixExperimentViewedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnDalnonixExperimentViewedHandler += value);
			}
			remove {
				// The shared __IsEmpty check decides whether RemoveDalnonixEventListener is
				// called.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnDalnonixExperimentViewedHandler -= value);
			}
		}

		/// <summary>
		/// This event is separate from DalnonixExperimentViewed. A handler on one is not called for
		/// the other.
		/// </summary>
		public event global::System.EventHandler<global::Com.Dalnonix.Integration.DalnonixExperimentVisitedEventArgs> DalnonixExperimentVisited {
			add {
				// Adds the handler to OnDalnonixExperimentVisitedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnDalnonixExperimentVisitedHandler += value);
			}
			remove {
				// Removes the handler from OnDalnonixExperimentVisitedHandler through the shared
				// remove path.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnDalnonixExperimentVisitedHandler -= value);
			}
		}

		/// <summary>
		/// Subscribers receive DalnonixFailedToStartEventArgs from the shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Dalnonix.Integration.DalnonixFailedToStartEventArgs> DalnonixFailedToStart {
			add {
				// Adds the handler to OnDalnonixFailedToStartHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnDalnonixFailedToStartHandler += value);
			}
			remove {
				// Removes the handler from OnDalnonixFailedToStartHandler through the shared
				// remove path.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnDalnonixFailedToStartHandler -= value);
			}
		}

		/// <summary>
		/// Carries no specific argument type, like the other plain EventHandler events.
		/// </summary>
		public event global::System.EventHandler DalnonixStarted {
			add {
				// Adds the handler to OnDalnonixStartedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						__CreateIDalnonixEventListenerImplementor,
						AddDalnonixEventListener,
						__h => __h.OnDalnonixStartedHandler += value);
			}
			remove {
				// Removes the handler from OnDalnonixStartedHandler through the shared remove
				// path.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Dalnonix.Integration.IDalnonixEventListener, global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor>(
						ref weak_implementor_AddDalnonixEventListener,
						global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor.__IsEmpty,
						RemoveDalnonixEventListener,
						__h => __h.OnDalnonixStartedHandler -= value);
			}
		}

		/// <summary>
		/// This is the factory that every add accessor passes to AddEventHandler. It builds the
		/// implementor around this instance.
		/// </summary>
		global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor __CreateIDalnonixEventListenerImplementor ()
		{
			return new global::Com.Dalnonix.Integration.IDalnonixEventListenerImplementor (this);
		}

		/// <summary>
		/// This flag starts as true. Being static, it is shared by every instance in the process
		/// rather than held per object.
		/// </summary>
		static bool _editGestureEnabled = true;
		/// <summary>
		/// This flag also starts as true and is static, like _editGestureEnabled.
		/// </summary>
		static bool _visualExperimentsEnabled = true;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixRunningMode']"
		[global::Android.Runtime.Register ("com/dalnonix/Dalnonix$DalnonixRunningMode", DoNotGenerateAcw=true)]
		public sealed partial class DalnonixRunningMode : global::Java.Lang.Enum {
			/// <summary>
			/// Holds the JNI field ID for EDIT. It starts as IntPtr.Zero and is filled on the first
			/// read of Edit.
			/// </summary>
			static IntPtr EDIT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixRunningMode']/field[@name='EDIT']"
			[global::Android.Runtime.Register ("EDIT")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixRunningMode? Edit {
				get {
					// Only the field ID is cached. The field itself is read from Java on every
					// access.
					if (EDIT_jfieldId == IntPtr.Zero)
						EDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EDIT", "Lcom/dalnonix/Dalnonix$DalnonixRunningMode;");
					// TransferLocalRef hands the local reference returned by GetStaticObjectField
					// to GetObject, so the wrapper takes it over and nothing here deletes it.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixRunningMode> (JNIEnv.GetStaticObjectField (class_ref, EDIT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the JNI field ID for NORMAL, filled on the first read of Normal.
			/// </summary>
			static IntPtr NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixRunningMode']/field[@name='NORMAL']"
			[global::Android.Runtime.Register ("NORMAL")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixRunningMode? Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/dalnonix/Dalnonix$DalnonixRunningMode;");
					// Reads NORMAL and wraps it the same way as Edit.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixRunningMode> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the JNI field ID for PREVIEW, filled on the first read of Preview.
			/// </summary>
			static IntPtr PREVIEW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixRunningMode']/field[@name='PREVIEW']"
			[global::Android.Runtime.Register ("PREVIEW")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixRunningMode? Preview {
				get {
					if (PREVIEW_jfieldId == IntPtr.Zero)
						PREVIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREVIEW", "Lcom/dalnonix/Dalnonix$DalnonixRunningMode;");
					// Reads PREVIEW and wraps it the same way as Edit.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixRunningMode> (JNIEnv.GetStaticObjectField (class_ref, PREVIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FindClass fills this handle through its ref parameter.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Each member of this enum, including its cached field and method IDs, resolves
			/// against this class handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalnonix/Dalnonix$DalnonixRunningMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the class and type that the base wrapper uses
			/// for its exact-type dispatch check. Because this class is sealed, GetType always
			/// matches ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DalnonixRunningMode); }
			}

			/// <summary>
			/// This is the only constructor, and it is internal. Instances come only from wrapping
			/// Java handles, as GetObject does here, never from new in user code.
			/// </summary>
			internal DalnonixRunningMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixRunningMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalnonix/Dalnonix$DalnonixRunningMode;", "")]
			public static unsafe global::Com.Dalnonix.Dalnonix.DalnonixRunningMode? ValueOf (string? p0)
			{
				// Forwards to Java's Enum.valueOf, which matches constant names exactly.
				// ValueOf("EDIT") yields the same constant as Edit, while ValueOf("edit") names no
				// constant and Java rejects it.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalnonix/Dalnonix$DalnonixRunningMode;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned local reference is passed to GetObject with TransferLocalRef,
					// so only the argument string needs deleting.
					var __rm = GetObject<global::Com.Dalnonix.Dalnonix.DalnonixRunningMode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// This runs in finally, so the argument string is released even when valueOf
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixRunningMode']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/dalnonix/Dalnonix$DalnonixRunningMode;", "")]
			public static unsafe global::Com.Dalnonix.Dalnonix.DalnonixRunningMode[]? Values ()
			{
				// Only the method ID is cached. Each call asks Java for a new array.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalnonix/Dalnonix$DalnonixRunningMode;");
				// The array's local reference is consumed by GetArray. Each element is wrapped as
				// an DalnonixRunningMode, in the Java declaration order.
				var __rm = (global::Com.Dalnonix.Dalnonix.DalnonixRunningMode[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalnonix.Dalnonix.DalnonixRunningMode));
				return __rm;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']"
		[global::Android.Runtime.Register ("com/dalnonix/Dalnonix$DalnonixStartState", DoNotGenerateAcw=true)]
		public sealed partial class DalnonixStartState : global::Java.Lang.Enum {
			/// <summary>
			/// Holds the JNI field ID for NOT_STARTED. It starts as IntPtr.Zero and is filled on
			/// the first read of NotStarted.
			/// </summary>
			static IntPtr NOT_STARTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']/field[@name='NOT_STARTED']"
			[global::Android.Runtime.Register ("NOT_STARTED")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixStartState? NotStarted {
				get {
					if (NOT_STARTED_jfieldId == IntPtr.Zero)
						NOT_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_STARTED", "Lcom/dalnonix/Dalnonix$DalnonixStartState;");
					// The local reference goes to GetObject with TransferLocalRef, as with the
					// running-mode constants.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixStartState> (JNIEnv.GetStaticObjectField (class_ref, NOT_STARTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the JNI field ID for RESTARTING, filled on the first read of Restarting.
			/// </summary>
			static IntPtr RESTARTING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']/field[@name='RESTARTING']"
			[global::Android.Runtime.Register ("RESTARTING")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixStartState? Restarting {
				get {
					if (RESTARTING_jfieldId == IntPtr.Zero)
						RESTARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTARTING", "Lcom/dalnonix/Dalnonix$DalnonixStartState;");
					// Reads RESTARTING and wraps it the same way as NotStarted.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixStartState> (JNIEnv.GetStaticObjectField (class_ref, RESTARTING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the JNI field ID for STARTED, filled on the first read of Started.
			/// </summary>
			static IntPtr STARTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']/field[@name='STARTED']"
			[global::Android.Runtime.Register ("STARTED")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixStartState? Started {
				get {
					if (STARTED_jfieldId == IntPtr.Zero)
						STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lcom/dalnonix/Dalnonix$DalnonixStartState;");
					// Reads STARTED and wraps it the same way as NotStarted.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixStartState> (JNIEnv.GetStaticObjectField (class_ref, STARTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the JNI field ID for STARTING, filled on the first read of Starting.
			/// </summary>
			static IntPtr STARTING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']/field[@name='STARTING']"
			[global::Android.Runtime.Register ("STARTING")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixStartState? Starting {
				get {
					if (STARTING_jfieldId == IntPtr.Zero)
						STARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTING", "Lcom/dalnonix/Dalnonix$DalnonixStartState;");
					// Reads STARTING and wraps it the same way as NotStarted.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixStartState> (JNIEnv.GetStaticObjectField (class_ref, STARTING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Holds the JNI field ID for STOPPED, filled on the first read of Stopped.
			/// </summary>
			static IntPtr STOPPED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']/field[@name='STOPPED']"
			[global::Android.Runtime.Register ("STOPPED")]
			public static global::Com.Dalnonix.Dalnonix.DalnonixStartState? Stopped {
				get {
					if (STOPPED_jfieldId == IntPtr.Zero)
						STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/dalnonix/Dalnonix$DalnonixStartState;");
					// Reads STOPPED and wraps it the same way as NotStarted.
					return GetObject<global::Com.Dalnonix.Dalnonix.DalnonixStartState> (JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class through its binary name, with the dollar sign, and
			/// keeps the handle in java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalnonix/Dalnonix$DalnonixStartState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Together with ThresholdType, this gives the base wrapper the class to compare
			/// against. The class is sealed, so the exact-type branch is the one taken.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DalnonixStartState); }
			}

			/// <summary>
			/// This internal constructor is how GetObject wraps a Java handle for this enum. User
			/// code cannot create new states.
			/// </summary>
			internal DalnonixStartState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/dalnonix/Dalnonix$DalnonixStartState;", "")]
			public static unsafe global::Com.Dalnonix.Dalnonix.DalnonixStartState? ValueOf (string? p0)
			{
				// Java matches names exactly here too, so ValueOf("STOPPED") yields Stopped and
				// any other spelling is rejected by Java.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalnonix/Dalnonix$DalnonixStartState;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The result's local reference is given to the wrapper through
					// TransferLocalRef.
					var __rm = GetObject<global::Com.Dalnonix.Dalnonix.DalnonixStartState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Only the argument string is deleted here, because the result reference now
					// belongs to the wrapper.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix.DalnonixStartState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/dalnonix/Dalnonix$DalnonixStartState;", "")]
			public static unsafe global::Com.Dalnonix.Dalnonix.DalnonixStartState[]? Values ()
			{
				// As with DalnonixRunningMode.Values, the method ID is cached once and a new array
				// is fetched on every call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalnonix/Dalnonix$DalnonixStartState;");
				// Elements come back in the Java declaration order, each wrapped as an
				// DalnonixStartState.
				var __rm = (global::Com.Dalnonix.Dalnonix.DalnonixStartState[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalnonix.Dalnonix.DalnonixStartState));
				return __rm;
			}

		}

	}
}
