/*
 * Exposes a Java event-manager class, its nested Java enum of metric kinds and its nested
 * AsyncTask subclass to .NET code through JNI. Each managed call looks up a Java method or field
 * ID once, caches it in a static field, and then calls into Java. The call is virtual when the
 * object's runtime type is exactly the wrapper type, and nonvirtual on the wrapper's own Java
 * class when a managed subclass is in use. Calls from Java reach managed overrides through the
 * static n_ methods, which the runtime reaches via the handler name given in each Register
 * attribute. Those methods look up the managed peer of the Java object and forward the call to it.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.LogAndEvent {
	/// <summary>
	/// Binds this type to the existing Java class of the same name. DoNotGenerateAcw stops a second
	/// Java wrapper class from being emitted for this exact type.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager", DoNotGenerateAcw=true)]
	public class DalnonixTimeSeriesEventsManager : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference once JNIEnv.FindClass has resolved it. `new` hides the member
		/// of the same name on Java.Lang.Object.
		/// </summary>
		internal 	new 	static 	IntPtr 		java_class_handle;
		/// <summary>
		/// Resolves the Java class on the first read and returns the cached handle afterwards.
		/// Every method-ID lookup in this class goes through it.
		/// </summary>
		internal 	new 	static 			IntPtr 		class_ref {
			         get {
				return JNIEnv.FindClass ("com/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType. When a managed subclass is running, its calls are made
		/// nonvirtually against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(). When they are equal there is no managed
		/// subclass, so a plain virtual Java call cannot land back in managed code.
		/// </summary>
		protected override global::System.Type ThresholdType  {
			get { return typeof (DalnonixTimeSeriesEventsManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected DalnonixTimeSeriesEventsManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Constructor method ID. It is filled only on the exact-type path below, because the
		/// subclass path finds its constructor by signature string.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;)V", "")]
		public unsafe DalnonixTimeSeriesEventsManager (global::Com.Dalnonix.Dalnonix p0, global::Com.Dalnonix.LogAndEvent.DalnonixDataStore p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this peer, for example when Java
			// created the object and the runtime is building the managed side. Creating a second
			// Java object would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments are placed in the order of the JNI signature (Dalnonix, then
			// DalnonixDataStore). The stackalloc buffer lives only for the length of this
			// constructor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the instance is created from the subclass's own Java type,
			// so the Java class that routes overrides back to .NET is the one instantiated.
			if (GetType () != typeof (DalnonixTimeSeriesEventsManager)) {
				// TransferLocalRef lets the wrapper take the local reference that
				// StartCreateInstance returns, instead of leaking it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps so that Handle is already set when the Java
				// constructor body runs. Any override Java calls from its constructor therefore
				// already maps to this object.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;)V", __args);
				return;
			}

			// Exact-type path: the constructor is resolved on this class's Java class by the name
			// "<init>" and its signature, once per process.
			if (id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_ == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_, __args);
		}


		/// <summary>
		/// Caches the callback delegate, so the wrapper around n_GetDataStore is built at most
		/// once.
		/// </summary>
		static Delegate cb_getDataStore;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DataStore. When native methods are registered for a
		/// Java subclass, the runtime calls this handler to get the entry point that Java invokes
		/// for getDataStore.
		/// </summary>
		static Delegate GetGetDataStoreHandler ()
		{
			if (cb_getDataStore == null)
				cb_getDataStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataStore);
			return cb_getDataStore;
		}

		/// <summary>
		/// Java-to-.NET entry for getDataStore. DoNotTransfer is used because the JNI reference to
		/// `this` still belongs to Java. The result is handed back as a new local reference, which
		/// Java then receives as the method's return value.
		/// </summary>
		static IntPtr n_GetDataStore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataStore);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call path only. The nonvirtual path below looks its ID up
		/// again on every call.
		/// </summary>
		static IntPtr id_getDataStore;
		/// <summary>
		/// Reads the data store from the Java object. The Java local reference returned is taken
		/// over by the managed wrapper (TransferLocalRef).
		/// </summary>
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.DalnonixDataStore DataStore {
			[Register ("getDataStore", "()Lcom/dalnonix/LogAndEvent/DalnonixDataStore;", "GetGetDataStoreHandler")]
			get {
				if (id_getDataStore == IntPtr.Zero)
					id_getDataStore = JNIEnv.GetMethodID (class_ref, "getDataStore", "()Lcom/dalnonix/LogAndEvent/DalnonixDataStore;");
				// Example: a subclass overrides DataStore and calls base.DataStore. A virtual Java
				// call would dispatch to the Java subclass, then to n_GetDataStore, and then to
				// the override again, recursing without end. The nonvirtual call on ThresholdClass
				// runs this class's Java implementation instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (JNIEnv.CallObjectMethod (Handle, id_getDataStore), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataStore", "()Lcom/dalnonix/LogAndEvent/DalnonixDataStore;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as DataStore, for flushEvents, which returns an object.
		/// </summary>
		static Delegate cb_flushEvents;
#pragma warning disable 0169
		static Delegate GetFlushEventsHandler ()
		{
			if (cb_flushEvents == null)
				cb_flushEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FlushEvents);
			return cb_flushEvents;
		}

		/// <summary>
		/// Java-to-.NET entry that runs a managed FlushEvents override and returns its Result to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_FlushEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FlushEvents ());
		}
#pragma warning restore 0169

		static IntPtr id_flushEvents;
		/// <summary>
		/// Calls the Java flushEvents and wraps the returned Result. A null Java result gives null
		/// here.
		/// </summary>
		[Register ("flushEvents", "()Lcom/dalnonix/LogAndEvent/Result;", "GetFlushEventsHandler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result FlushEvents ()
		{
			if (id_flushEvents == IntPtr.Zero)
				id_flushEvents = JNIEnv.GetMethodID (class_ref, "flushEvents", "()Lcom/dalnonix/LogAndEvent/Result;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod (Handle, id_flushEvents), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushEvents", "()Lcom/dalnonix/LogAndEvent/Result;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the void flushEventsWithExponentialBackoff. Its shape is Action, not
		/// Func, because nothing is returned.
		/// </summary>
		static Delegate cb_flushEventsWithExponentialBackoff;
#pragma warning disable 0169
		static Delegate GetFlushEventsWithExponentialBackoffHandler ()
		{
			if (cb_flushEventsWithExponentialBackoff == null)
				cb_flushEventsWithExponentialBackoff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushEventsWithExponentialBackoff);
			return cb_flushEventsWithExponentialBackoff;
		}

		/// <summary>
		/// Java-to-.NET entry that forwards to a managed override. Any retry or delay behaviour
		/// lives in the Java implementation or in that override.
		/// </summary>
		static void n_FlushEventsWithExponentialBackoff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushEventsWithExponentialBackoff ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the "()V" signature, which takes no arguments and returns void.
		/// </summary>
		static IntPtr id_flushEventsWithExponentialBackoff;
		[Register ("flushEventsWithExponentialBackoff", "()V", "GetFlushEventsWithExponentialBackoffHandler")]
		public virtual unsafe void FlushEventsWithExponentialBackoff ()
		{
			if (id_flushEventsWithExponentialBackoff == IntPtr.Zero)
				id_flushEventsWithExponentialBackoff = JNIEnv.GetMethodID (class_ref, "flushEventsWithExponentialBackoff", "()V");
			// Same virtual-versus-nonvirtual choice as DataStore, which keeps base calls from
			// managed overrides from recursing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flushEventsWithExponentialBackoff);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushEventsWithExponentialBackoff", "()V"));
		}

		/// <summary>
		/// The two trackEventWithMetric overloads share one Java name and are told apart only by
		/// JNI signature. Each overload therefore has its own delegate, handler and ID field.
		/// </summary>
		static Delegate cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_;
#pragma warning disable 0169
		static Delegate GetTrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_Handler ()
		{
			if (cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_ == null)
				cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_);
			return cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_;
		}

		/// <summary>
		/// Converts the incoming Java enum reference into its managed wrapper without taking
		/// ownership, since the reference belongs to the Java call frame.
		/// </summary>
		static void n_TrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackEventWithMetric (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the one-argument overload, signature (DalnonixTimeSeriesMetric)V.
		/// </summary>
		static IntPtr id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_;
		[Register ("trackEventWithMetric", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;)V", "GetTrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_Handler")]
		public virtual unsafe void TrackEventWithMetric (global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric p0)
		{
			if (id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_ == IntPtr.Zero)
				id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_ = JNIEnv.GetMethodID (class_ref, "trackEventWithMetric", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;)V");
			// The metric is passed as its Java object reference. A null metric is passed on to
			// Java as a null reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackEventWithMetric", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the overload that also takes a Java long (J in the signature).
		/// </summary>
		static Delegate cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J;
#pragma warning disable 0169
		static Delegate GetTrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_JHandler ()
		{
			if (cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J == null)
				cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_TrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J);
			return cb_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J;
		}

		/// <summary>
		/// Java-to-.NET entry for the two-argument overload. The long arrives as a plain value and
		/// is passed on unchanged.
		/// </summary>
		static void n_TrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackEventWithMetric (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for signature (DalnonixTimeSeriesMetric;J)V. Changing the C# parameter type to
		/// anything other than long would stop it matching this Java method.
		/// </summary>
		static IntPtr id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J;
		[Register ("trackEventWithMetric", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;J)V", "GetTrackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_JHandler")]
		public virtual unsafe void TrackEventWithMetric (global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric p0, long p1)
		{
			if (id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J == IntPtr.Zero)
				id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J = JNIEnv.GetMethodID (class_ref, "trackEventWithMetric", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;J)V");
			// Two slots, in signature order: the enum reference first, then the 64-bit value as a
			// jlong.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_trackEventWithMetric_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_DalnonixTimeSeriesMetric_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackEventWithMetric", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;J)V"), __args);
		}

		/// <summary>
		/// Managed view of the Java enum nested in the manager. It is sealed because each of its
		/// values comes from a static field of the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric", DoNotGenerateAcw=true)]
		public sealed class DalnonixTimeSeriesMetric : global::Java.Lang.Enum {

			/// <summary>
			/// Every constant below follows one pattern. The field ID is cached on first read, but
			/// the static field itself is fetched from Java on each read and wrapped with
			/// TransferLocalRef.
			/// </summary>
			static IntPtr ERROR_OCCURRED_jfieldId;

			[Register ("ERROR_OCCURRED")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric ErrorOccurred {
				get {
					if (ERROR_OCCURRED_jfieldId == IntPtr.Zero)
						ERROR_OCCURRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_OCCURRED", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, ERROR_OCCURRED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr EXPERIMENT_ACTIVATED_jfieldId;

			[Register ("EXPERIMENT_ACTIVATED")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric ExperimentActivated {
				get {
					if (EXPERIMENT_ACTIVATED_jfieldId == IntPtr.Zero)
						EXPERIMENT_ACTIVATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPERIMENT_ACTIVATED", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, EXPERIMENT_ACTIVATED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LOCK_CONFLICT_jfieldId;

			[Register ("LOCK_CONFLICT")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric LockConflict {
				get {
					if (LOCK_CONFLICT_jfieldId == IntPtr.Zero)
						LOCK_CONFLICT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCK_CONFLICT", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, LOCK_CONFLICT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NO_RUNNING_EXP_jfieldId;

			[Register ("NO_RUNNING_EXP")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric NoRunningExp {
				get {
					if (NO_RUNNING_EXP_jfieldId == IntPtr.Zero)
						NO_RUNNING_EXP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_RUNNING_EXP", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, NO_RUNNING_EXP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr START_FAILED_jfieldId;

			[Register ("START_FAILED")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric StartFailed {
				get {
					if (START_FAILED_jfieldId == IntPtr.Zero)
						START_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_FAILED", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, START_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr START_SUCCESS_jfieldId;

			[Register ("START_SUCCESS")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric StartSuccess {
				get {
					if (START_SUCCESS_jfieldId == IntPtr.Zero)
						START_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_SUCCESS", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, START_SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VISITOR_EVENT_jfieldId;

			[Register ("VISITOR_EVENT")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric VisitorEvent {
				get {
					if (VISITOR_EVENT_jfieldId == IntPtr.Zero)
						VISITOR_EVENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISITOR_EVENT", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, VISITOR_EVENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr WAIT_FOR_DATA_FILE_jfieldId;

			[Register ("WAIT_FOR_DATA_FILE")]
			public static global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric WaitForDataFile {
				get {
					if (WAIT_FOR_DATA_FILE_jfieldId == IntPtr.Zero)
						WAIT_FOR_DATA_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WAIT_FOR_DATA_FILE", "Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.GetStaticObjectField (class_ref, WAIT_FOR_DATA_FILE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Inside this nested class, class_ref means this declaration rather than the
			/// manager's. The field and method IDs in this class are therefore resolved against the
			/// enum's own Java class.
			/// </summary>
			internal 	new 	static 	IntPtr 		java_class_handle;
			internal 	new 	static 			IntPtr 		class_ref {
				get {
					return JNIEnv.FindClass ("com/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum is sealed, so GetType() always equals ThresholdType for it. Nothing here
			/// makes nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot construct values. Values are obtained
			/// from the static properties, ValueOf or Values.
			/// </summary>
			internal DalnonixTimeSeriesMetric (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for the Java enum's valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;", "")]
			public static unsafe global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
				// Builds a Java string local reference for the name. The finally block frees it
				// even if the call throws, for example when Java's valueOf finds no constant with
				// that name.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for values(), which returns every constant in declaration order.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;", "")]
			public static unsafe global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$DalnonixTimeSeriesMetric;");
				// GetArray copies the Java array into a managed array of wrappers.
				// TransferLocalRef lets it release the Java array reference afterwards.
				return (global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.DalnonixTimeSeriesMetric));
			}

		}

		/// <summary>
		/// AsyncTask subclass whose Java constructor takes the enclosing manager first, then a JSON
		/// array, a JSON object and a list of Longs.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$TimeSeriesEventTask", DoNotGenerateAcw=true)]
		public class TimeSeriesEventTask : global::Android.OS.AsyncTask {

			/// <summary>
			/// Class-reference cache for the nested task class, hiding the manager's field of the
			/// same name within this class.
			/// </summary>
			internal 	new 	static 	IntPtr 		java_class_handle;
			internal 	new 	static 			IntPtr 		class_ref {
				get {
					return JNIEnv.FindClass ("com/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager$TimeSeriesEventTask", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in DoInBackground and OnPostExecute to pick virtual or
			/// nonvirtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DalnonixTimeSeriesEventsManager.TimeSeriesEventTask); }
			}

			/// <summary>
			/// Wraps a task that Java already created. transfer decides who owns the reference.
			/// </summary>
			protected TimeSeriesEventTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor method ID for the four-argument signature, cached on the exact-type
			/// path.
			/// </summary>
			static IntPtr id_ctor_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_Lorg_json_JSONArray_Lorg_json_JSONObject_Ljava_util_List_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager;Lorg/json/JSONArray;Lorg/json/JSONObject;Ljava/util/List;)V", "")]
			public unsafe TimeSeriesEventTask (global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager __self, global::Org.Json.JSONArray p0, global::Org.Json.JSONObject p1, global::System.Collections.Generic.IList<global::Java.Lang.Long> p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object already backs this peer, as in the manager's
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed list into a Java java.util.List local reference. Unlike the
				// JSON arguments, which already wrap Java objects, the list needs its own
				// reference that must be freed.
				IntPtr native_p2 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p2);
				try {
					// Four slots in signature order: the outer manager (__self), the JSONArray,
					// the JSONObject and the converted list.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p0);
					__args [2] = new JValue (p1);
					__args [3] = new JValue (native_p2);
					// For a managed subclass, the leading parameter type in the signature comes
					// from the JNI name of the type enclosing that subclass. Example: a subclass
					// nested in DalnonixTimeSeriesEventsManager yields
					// "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager;Lorg/json/JSONArray;Lorg/json/JSONObject;Ljava/util/List;)V".
					if (GetType () != typeof (DalnonixTimeSeriesEventsManager.TimeSeriesEventTask)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lorg/json/JSONArray;Lorg/json/JSONObject;Ljava/util/List;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lorg/json/JSONArray;Lorg/json/JSONObject;Ljava/util/List;)V", __args);
						return;
					}

					if (id_ctor_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_Lorg_json_JSONArray_Lorg_json_JSONObject_Ljava_util_List_ == IntPtr.Zero)
						id_ctor_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_Lorg_json_JSONArray_Lorg_json_JSONObject_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager;Lorg/json/JSONArray;Lorg/json/JSONObject;Ljava/util/List;)V");
					// Exact-type path: allocate, then run the cached Java constructor with the
					// same argument buffer.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_Lorg_json_JSONArray_Lorg_json_JSONObject_Ljava_util_List_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_LogAndEvent_DalnonixTimeSeriesEventsManager_Lorg_json_JSONArray_Lorg_json_JSONObject_Ljava_util_List_, __args);
				} finally {
					// The list reference is freed only after the Java constructor has finished. If
					// Java stores the list, it holds its own reference to it.
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}


			/// <summary>
			/// AsyncTask's Java doInBackground(Object[]) is bound separately from the Void[]
			/// overload below. Each has its own delegate and method ID.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Object_ == null)
					cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
				return cb_doInBackground_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Copies the Java argument array into managed objects and runs the override. The
			/// elements are then copied back, so changes the override makes to the array are seen
			/// by the Java caller.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.TimeSeriesEventTask __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.TimeSeriesEventTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				global::Java.Lang.Object __ret = __this.DoInBackground (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static IntPtr id_doInBackground_arrayLjava_lang_Object_;
			[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
			protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					global::Java.Lang.Object __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Object_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// When p0 is null, the finally block neither copies back nor deletes a
					// reference.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the Void-typed doInBackground overload.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
			static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Void_ == null)
					cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
				return cb_doInBackground_arrayLjava_lang_Void_;
			}

			/// <summary>
			/// Same array round trip as the Object[] entry, but with elements typed as
			/// Java.Lang.Void.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.TimeSeriesEventTask __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.TimeSeriesEventTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
				global::Java.Lang.Void __ret = __this.DoInBackground (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static IntPtr id_doInBackground_arrayLjava_lang_Void_;
			/// <summary>
			/// Virtual rather than override, because this Void[] signature is declared by the Java
			/// task class itself, not by AsyncTask's generic base method.
			/// </summary>
			[Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
			protected virtual unsafe global::Java.Lang.Void DoInBackground (params global::Java.Lang.Void[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Void_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					global::Java.Lang.Void __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Void_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/Void;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Mirrors the Object[] overload. The array is copied back into p0 and the
					// temporary Java array released only when p0 was non-null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Delegate cache for onPostExecute(Void), which is reached when Java calls it on a
			/// subclass.
			/// </summary>
			static Delegate cb_onPostExecute_Ljava_lang_Void_;
#pragma warning disable 0169
			static Delegate GetOnPostExecute_Ljava_lang_Void_Handler ()
			{
				if (cb_onPostExecute_Ljava_lang_Void_ == null)
					cb_onPostExecute_Ljava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Ljava_lang_Void_);
				return cb_onPostExecute_Ljava_lang_Void_;
			}

			/// <summary>
			/// Forwards Java's onPostExecute to a managed override. The Void argument is wrapped
			/// without taking ownership and may be null.
			/// </summary>
			static void n_OnPostExecute_Ljava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.TimeSeriesEventTask __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixTimeSeriesEventsManager.TimeSeriesEventTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Void p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPostExecute (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onPostExecute_Ljava_lang_Void_;
			/// <summary>
			/// Calls the Java onPostExecute with the given Void. Base calls from overrides go
			/// nonvirtual, the same as every other method in this class.
			/// </summary>
			[Register ("onPostExecute", "(Ljava/lang/Void;)V", "GetOnPostExecute_Ljava_lang_Void_Handler")]
			protected virtual unsafe void OnPostExecute (global::Java.Lang.Void p0)
			{
				if (id_onPostExecute_Ljava_lang_Void_ == IntPtr.Zero)
					id_onPostExecute_Ljava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/lang/Void;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPostExecute_Ljava_lang_Void_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostExecute", "(Ljava/lang/Void;)V"), __args);
			}

		}
	}
}
