/*
 * Exposes a Java SQLiteOpenHelper subclass to managed code: every member forwards across JNI to
 * the Java object held in Handle, and the runtime wraps results in managed peers. Calls flow both
 * ways. Managed callers reach Java through the instance members, which look up a JNI method ID
 * once, cache it in a static field, and reuse it. Java reaches managed overrides through the
 * static n_ methods, whose delegates the Get...Handler methods create on demand. Members that take
 * a string or a list build a temporary Java local reference and free it in a finally block. The
 * store, read and delete members for events, logs and time-series events return a Result object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalnonix.LogAndEvent {
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for this type, because the Java class it names already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixDataStore", DoNotGenerateAcw=true)]
	public class DalnonixDataStore : global::Android.Database.Sqlite.SQLiteOpenHelper {

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; `new` hides the base
		/// class's field of the same name, so this type resolves its own Java class and not
		/// SQLiteOpenHelper's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the field by ref: the first call stores the resolved class in
		/// java_class_handle, and later calls return that stored value without another lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/LogAndEvent/DalnonixDataStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Members compare GetType() with ThresholdType and pass this class to nonvirtual calls;
		/// both must name this exact Java class, or base calls from a subclass would land at the
		/// wrong level of the Java hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixDataStore); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of constructing one; the runtime uses it
		/// when GetObject meets a Java instance that has no managed peer yet, as in the n_
		/// callbacks below.
		/// </summary>
		protected DalnonixDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID for the (Dalnonix, boolean) overload; it stays zero until
		/// the first direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_Z;
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;Z)V", "")]
		public unsafe DalnonixDataStore (global::Com.Dalnonix.Dalnonix p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created the instance and the managed peer is being built for it; making a second
			// Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Argument order must match the JNI signature exactly: the Dalnonix instance first,
			// then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass must be created through its own Java type, not this class.
			// Otherwise the Java object would be a plain DalnonixDataStore, and overridden members
			// would never be called back into managed code.
			if (GetType () != typeof (DalnonixDataStore)) {
				// Creation is split in two: StartCreateInstance allocates the object and SetHandle
				// registers the peer before FinishCreateInstance runs the Java constructor. A Java
				// constructor that calls an overridden method can then already find the managed
				// object. TransferLocalRef lets SetHandle take over the local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;Z)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;Z)V", __args);
				return;
			}

			// Only the exact-type path uses the cached ID; the subclass path above passes the
			// signature string so that the runtime can resolve the subclass's own Java type.
			if (id_ctor_Lcom_dalnonix_Dalnonix_Z == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Dalnonix_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;Z)V");
			// Same two-step allocation as the subclass branch, but against class_ref and the
			// cached constructor ID, so the Java object is exactly a DalnonixDataStore.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Z, __args);
		}

		/// <summary>
		/// Cached constructor method ID for the single-argument (Dalnonix) overload; it is kept
		/// apart from the two-argument one because JNI method IDs are per signature.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_;
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;)V", "")]
		public unsafe DalnonixDataStore (global::Com.Dalnonix.Dalnonix p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: an already-attached Java object is kept
			// and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot argument buffer on the stack; it only needs to live until
			// FinishCreateInstance returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass goes through its own Java type so that Java dispatch can reach
			// its overrides.
			if (GetType () != typeof (DalnonixDataStore)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;)V", __args);
				return;
			}

			// Resolved on first use only; later constructions of this exact type skip GetMethodID.
			if (id_ctor_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args);
		}

		/// <summary>
		/// Maps to the Java static field DB_THREAD_NAME. Because this is a C# const, callers
		/// compile this literal in, and it is never read from the Java field at run time.
		/// </summary>
		[Register ("DB_THREAD_NAME")]
		public const string DbThreadName = "DalnonixDbThread";

		/// <summary>
		/// Cached callback delegate for getDatabaseRunner. The getter's Register attribute names
		/// GetGetDatabaseRunnerHandler as a string, so renaming that method breaks the link from
		/// Java to the managed override.
		/// </summary>
		static Delegate cb_getDatabaseRunner;
		static Delegate GetGetDatabaseRunnerHandler ()
		{
			// Built on the first request only; JNINativeWrapper.CreateDelegate wraps
			// n_GetDatabaseRunner in a delegate the runtime can register as the native
			// implementation of the Java method.
			if (cb_getDatabaseRunner == null)
				cb_getDatabaseRunner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDatabaseRunner);
			return cb_getDatabaseRunner;
		}

		/// <summary>
		/// Entry point when Java calls getDatabaseRunner on an object with a managed peer.
		/// DoNotTransfer leaves the Java caller owning native__this, and the returned value is a
		/// fresh local reference that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetDatabaseRunner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a managed subclass override is what Java ends up
			// seeing.
			return JNIEnv.ToLocalJniHandle (__this.DatabaseRunner);
		}

		/// <summary>
		/// Callback delegate for the one-argument setDatabaseRunner, kept apart from the
		/// two-argument overload's delegate further down because the JNI signatures differ.
		/// </summary>
		static Delegate cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_;
		static Delegate GetSetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Handler ()
		{
			if (cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_ == null)
				cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_);
			return cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_;
		}

		/// <summary>
		/// Java-to-managed path for setDatabaseRunner(DatabaseRunner): both handles are borrowed
		/// (DoNotTransfer), then the managed setter runs, including any override.
		/// </summary>
		static void n_SetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.LogAndEvent.DatabaseRunner p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DatabaseRunner> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DatabaseRunner = p0;
		}

		/// <summary>
		/// Method IDs for the Java getter and setter; each is resolved on its first use through
		/// class_ref.
		/// </summary>
		static IntPtr id_getDatabaseRunner;
		static IntPtr id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_;
		/// <summary>
		/// Both accessors forward to the Java getDatabaseRunner and setDatabaseRunner methods, so
		/// the value lives in the Java object and not in managed state.
		/// </summary>
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.DatabaseRunner DatabaseRunner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='getDatabaseRunner' and count(parameter)=0]"
			[Register ("getDatabaseRunner", "()Lcom/dalnonix/LogAndEvent/DatabaseRunner;", "GetGetDatabaseRunnerHandler")] get {
				// The cached ID belongs to class_ref and is valid only for the exact-type branch;
				// the other branch looks up its own ID on every call.
				if (id_getDatabaseRunner == IntPtr.Zero)
					id_getDatabaseRunner = JNIEnv.GetMethodID (class_ref, "getDatabaseRunner", "()Lcom/dalnonix/LogAndEvent/DatabaseRunner;");
				// For the exact type a normal virtual call is made. For a managed subclass the
				// call is nonvirtual to this Java class, so an override that calls
				// base.DatabaseRunner runs the Java implementation and does not loop back into the
				// override. TransferLocalRef hands the returned local reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DatabaseRunner> (JNIEnv.CallObjectMethod  (Handle, id_getDatabaseRunner), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DatabaseRunner> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDatabaseRunner", "()Lcom/dalnonix/LogAndEvent/DatabaseRunner;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='setDatabaseRunner' and count(parameter)=1 and parameter[1][@type='com.dalnonix.LogAndEvent.DatabaseRunner']]"
			[Register ("setDatabaseRunner", "(Lcom/dalnonix/LogAndEvent/DatabaseRunner;)V", "GetSetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Handler")] set {
				// Resolved once and reused, as in the getter.
				if (id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_ == IntPtr.Zero)
					id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_ = JNIEnv.GetMethodID (class_ref, "setDatabaseRunner", "(Lcom/dalnonix/LogAndEvent/DatabaseRunner;)V");
				// The value's handle goes into a one-slot stack buffer; JValue takes the peer's
				// Java reference, so the Java side sees the same DatabaseRunner object.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: a virtual call for the exact type, and a
				// nonvirtual call to the Java base implementation from a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatabaseRunner", "(Lcom/dalnonix/LogAndEvent/DatabaseRunner;)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getPendingEvents, created lazily by the handler method named in
		/// the property's Register attribute.
		/// </summary>
		static Delegate cb_getPendingEvents;
		static Delegate GetGetPendingEventsHandler ()
		{
			if (cb_getPendingEvents == null)
				cb_getPendingEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPendingEvents);
			return cb_getPendingEvents;
		}

		/// <summary>
		/// Java-side calls to getPendingEvents on a managed subclass end up here and read the
		/// managed PendingEvents property.
		/// </summary>
		static IntPtr n_GetPendingEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PendingEvents);
		}

		static IntPtr id_getPendingEvents;
		/// <summary>
		/// Read-only: the Java class exposes only getPendingEvents, so there is no setter. Each
		/// read makes a new JNI call, and nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result PendingEvents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='getPendingEvents' and count(parameter)=0]"
			[Register ("getPendingEvents", "()Lcom/dalnonix/LogAndEvent/Result;", "GetGetPendingEventsHandler")] get {
				// The method ID is fetched once and kept for the exact-type branch.
				if (id_getPendingEvents == IntPtr.Zero)
					id_getPendingEvents = JNIEnv.GetMethodID (class_ref, "getPendingEvents", "()Lcom/dalnonix/LogAndEvent/Result;");
				// The returned Result local reference is passed with TransferLocalRef, so the
				// wrapper takes ownership and this code does not delete it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_getPendingEvents), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingEvents", "()Lcom/dalnonix/LogAndEvent/Result;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getPendingLogs; same lazy pattern as the events getter.
		/// </summary>
		static Delegate cb_getPendingLogs;
		static Delegate GetGetPendingLogsHandler ()
		{
			if (cb_getPendingLogs == null)
				cb_getPendingLogs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPendingLogs);
			return cb_getPendingLogs;
		}

		/// <summary>
		/// Borrowed this-handle; the Result from the managed property goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetPendingLogs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PendingLogs);
		}

		static IntPtr id_getPendingLogs;
		/// <summary>
		/// Read-only mirror of the Java getPendingLogs method; like PendingEvents, it calls into
		/// Java on every read.
		/// </summary>
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result PendingLogs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='getPendingLogs' and count(parameter)=0]"
			[Register ("getPendingLogs", "()Lcom/dalnonix/LogAndEvent/Result;", "GetGetPendingLogsHandler")] get {
				// Lookup happens once; afterward the static ID is reused.
				if (id_getPendingLogs == IntPtr.Zero)
					id_getPendingLogs = JNIEnv.GetMethodID (class_ref, "getPendingLogs", "()Lcom/dalnonix/LogAndEvent/Result;");
				// Nonvirtual dispatch for subclasses keeps base.PendingLogs from recursing into a
				// managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_getPendingLogs), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingLogs", "()Lcom/dalnonix/LogAndEvent/Result;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getPendingTimeSeriesEvents.
		/// </summary>
		static Delegate cb_getPendingTimeSeriesEvents;
		static Delegate GetGetPendingTimeSeriesEventsHandler ()
		{
			if (cb_getPendingTimeSeriesEvents == null)
				cb_getPendingTimeSeriesEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPendingTimeSeriesEvents);
			return cb_getPendingTimeSeriesEvents;
		}

		/// <summary>
		/// Routes a Java call to the managed PendingTimeSeriesEvents property, honoring any
		/// override.
		/// </summary>
		static IntPtr n_GetPendingTimeSeriesEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PendingTimeSeriesEvents);
		}

		static IntPtr id_getPendingTimeSeriesEvents;
		/// <summary>
		/// Read-only property over getPendingTimeSeriesEvents; it returns a Result, the same type
		/// as the other two pending getters.
		/// </summary>
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result PendingTimeSeriesEvents {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='getPendingTimeSeriesEvents' and count(parameter)=0]"
			[Register ("getPendingTimeSeriesEvents", "()Lcom/dalnonix/LogAndEvent/Result;", "GetGetPendingTimeSeriesEventsHandler")] get {
				// First use resolves the ID against class_ref; later reads skip GetMethodID.
				if (id_getPendingTimeSeriesEvents == IntPtr.Zero)
					id_getPendingTimeSeriesEvents = JNIEnv.GetMethodID (class_ref, "getPendingTimeSeriesEvents", "()Lcom/dalnonix/LogAndEvent/Result;");
				// Exact type gets the virtual call; subclasses get the nonvirtual call to this
				// class's Java method.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_getPendingTimeSeriesEvents), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPendingTimeSeriesEvents", "()Lcom/dalnonix/LogAndEvent/Result;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for deleteEvents(List), created on the first request from the runtime.
		/// </summary>
		static Delegate cb_deleteEvents_Ljava_util_List_;
		static Delegate GetDeleteEvents_Ljava_util_List_Handler ()
		{
			if (cb_deleteEvents_Ljava_util_List_ == null)
				cb_deleteEvents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteEvents_Ljava_util_List_);
			return cb_deleteEvents_Ljava_util_List_;
		}

		/// <summary>
		/// The Java list arrives as a raw handle; FromJniHandle with DoNotTransfer wraps it as an
		/// IList of Java.Lang.Long without taking ownership, so the Java caller's reference stays
		/// valid.
		/// </summary>
		static IntPtr n_DeleteEvents_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Long> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed DeleteEvents runs virtually, and its Result is returned as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.DeleteEvents (p0));
		}

		static IntPtr id_deleteEvents_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='deleteEvents' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
		[Register ("deleteEvents", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;", "GetDeleteEvents_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result DeleteEvents (global::System.Collections.Generic.IList<global::Java.Lang.Long> p0)
		{
			// Method ID for deleteEvents, resolved on first call only.
			if (id_deleteEvents_Ljava_util_List_ == IntPtr.Zero)
				id_deleteEvents_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deleteEvents", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;");
			// Converts the managed list into a Java list local reference; it must stay alive for
			// the whole call and be released afterward, hence the try/finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p0);
			// The finally block frees the list reference even when the Java call throws, so
			// repeated failing calls do not pile up local references.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalnonix.LogAndEvent.Result __ret;
				// Both branches pass the same argument buffer; only the dispatch style differs, as
				// in the other members.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_deleteEvents_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteEvents", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary list reference created above; the returned Result's
				// reference is already owned by its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for deleteLogs(List), kept apart from deleteEvents because each Java
		/// method needs its own native registration.
		/// </summary>
		static Delegate cb_deleteLogs_Ljava_util_List_;
		static Delegate GetDeleteLogs_Ljava_util_List_Handler ()
		{
			if (cb_deleteLogs_Ljava_util_List_ == null)
				cb_deleteLogs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteLogs_Ljava_util_List_);
			return cb_deleteLogs_Ljava_util_List_;
		}

		/// <summary>
		/// Same borrowing rule as the events callback: the list and this-handle stay owned by the
		/// Java caller.
		/// </summary>
		static IntPtr n_DeleteLogs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Long> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteLogs (p0));
		}

		static IntPtr id_deleteLogs_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='deleteLogs' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
		[Register ("deleteLogs", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;", "GetDeleteLogs_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result DeleteLogs (global::System.Collections.Generic.IList<global::Java.Lang.Long> p0)
		{
			// Cached on first call; the signature string must match the Java method exactly or
			// GetMethodID fails.
			if (id_deleteLogs_Ljava_util_List_ == IntPtr.Zero)
				id_deleteLogs_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deleteLogs", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;");
			// Temporary Java list built from the managed IList of Long; it is freed in the finally
			// block below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalnonix.LogAndEvent.Result __ret;
				// Subclass path resolves the method ID against ThresholdClass on every call, not
				// from the cache.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_deleteLogs_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteLogs", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Freed on both success and exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for deleteTimeSeriesEvents(List).
		/// </summary>
		static Delegate cb_deleteTimeSeriesEvents_Ljava_util_List_;
		static Delegate GetDeleteTimeSeriesEvents_Ljava_util_List_Handler ()
		{
			if (cb_deleteTimeSeriesEvents_Ljava_util_List_ == null)
				cb_deleteTimeSeriesEvents_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteTimeSeriesEvents_Ljava_util_List_);
			return cb_deleteTimeSeriesEvents_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list without ownership and hands it to the managed override.
		/// </summary>
		static IntPtr n_DeleteTimeSeriesEvents_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Long> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeleteTimeSeriesEvents (p0));
		}

		static IntPtr id_deleteTimeSeriesEvents_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='deleteTimeSeriesEvents' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Long&gt;']]"
		[Register ("deleteTimeSeriesEvents", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;", "GetDeleteTimeSeriesEvents_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result DeleteTimeSeriesEvents (global::System.Collections.Generic.IList<global::Java.Lang.Long> p0)
		{
			// Resolved once, then reused for later calls on the exact type.
			if (id_deleteTimeSeriesEvents_Ljava_util_List_ == IntPtr.Zero)
				id_deleteTimeSeriesEvents_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "deleteTimeSeriesEvents", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;");
			// As in the other delete methods, this list reference belongs to this call alone.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalnonix.LogAndEvent.Result __ret;
				// Dispatch rule as elsewhere: virtual for the exact type, nonvirtual to this Java
				// class from subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_deleteTimeSeriesEvents_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteTimeSeriesEvents", "(Ljava/util/List;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the list reference whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for onCreate; through it, SQLiteOpenHelper's call to onCreate on the
		/// Java side can reach a managed override.
		/// </summary>
		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// Android's SQLiteOpenHelper calls onCreate with the database it is creating; the database
		/// handle is borrowed, since the helper keeps owning it.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}

		static IntPtr id_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase p0)
		{
			// Method ID for this class's onCreate, resolved on the first call.
			if (id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == IntPtr.Zero)
				id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass that overrides OnCreate and calls base.OnCreate takes the
			// nonvirtual branch, so the Java implementation in this class runs once instead of
			// dispatching back to the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_database_sqlite_SQLiteDatabase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for onUpgrade; its delegate type carries the two int version arguments
		/// along with the two handles.
		/// </summary>
		static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// In SQLiteOpenHelper terms p1 is the old schema version and p2 the new one; they arrive
		/// as plain ints and need no conversion.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpgrade (p0, p1, p2);
		}

		static IntPtr id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2)
		{
			// Resolved on first call and reused.
			if (id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == IntPtr.Zero)
				id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNIEnv.GetMethodID (class_ref, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V");
			// Slots follow the JNI signature order of database, old version, new version; swapping
			// the ints would reverse the upgrade direction seen by Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same virtual or nonvirtual choice as OnCreate, so base.OnUpgrade from an override
			// reaches the Java code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the two-argument setDatabaseRunner(DatabaseRunner, boolean); it is
		/// separate from the property setter's delegate because the two Java overloads have
		/// distinct signatures.
		/// </summary>
		static Delegate cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z;
		static Delegate GetSetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_ZHandler ()
		{
			if (cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z == null)
				cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z);
			return cb_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z;
		}

		/// <summary>
		/// Borrows the runner handle and passes the boolean through unchanged to the managed
		/// method.
		/// </summary>
		static void n_SetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.LogAndEvent.DatabaseRunner p0 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DatabaseRunner> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDatabaseRunner (p0, p1);
		}

		/// <summary>
		/// Method ID for the two-argument overload; it differs from the property setter's ID
		/// because JNI resolves methods per signature.
		/// </summary>
		static IntPtr id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='setDatabaseRunner' and count(parameter)=2 and parameter[1][@type='com.dalnonix.LogAndEvent.DatabaseRunner'] and parameter[2][@type='boolean']]"
		[Register ("setDatabaseRunner", "(Lcom/dalnonix/LogAndEvent/DatabaseRunner;Z)V", "GetSetDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_ZHandler")]
		public virtual unsafe void SetDatabaseRunner (global::Com.Dalnonix.LogAndEvent.DatabaseRunner p0, bool p1)
		{
			// Looked up once against class_ref.
			if (id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z == IntPtr.Zero)
				id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z = JNIEnv.GetMethodID (class_ref, "setDatabaseRunner", "(Lcom/dalnonix/LogAndEvent/DatabaseRunner;Z)V");
			// Slot order matches the signature: runner first, then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call for the exact type; subclasses call the Java method of this class
			// directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDatabaseRunner_Lcom_dalnonix_LogAndEvent_DatabaseRunner_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatabaseRunner", "(Lcom/dalnonix/LogAndEvent/DatabaseRunner;Z)V"), __args);
		}

		/// <summary>
		/// Callback delegate for storeEvent(String).
		/// </summary>
		static Delegate cb_storeEvent_Ljava_lang_String_;
		static Delegate GetStoreEvent_Ljava_lang_String_Handler ()
		{
			if (cb_storeEvent_Ljava_lang_String_ == null)
				cb_storeEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreEvent_Ljava_lang_String_);
			return cb_storeEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java strings are copied into managed strings by GetString; DoNotTransfer leaves the
		/// caller's reference intact.
		/// </summary>
		static IntPtr n_StoreEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed StoreEvent result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.StoreEvent (p0));
		}

		static IntPtr id_storeEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='storeEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("storeEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;", "GetStoreEvent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result StoreEvent (string p0)
		{
			// Cached after the first lookup.
			if (id_storeEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_storeEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;");
			// NewString makes a Java string local reference from the managed string; it is
			// released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// try/finally guarantees the string reference is deleted even if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalnonix.LogAndEvent.Result __ret;
				// The Result local reference is handed to its wrapper with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_storeEvent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes only the temporary argument string, not the returned Result.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for storeLog(String); it follows the same pattern as storeEvent, with
		/// its own registration.
		/// </summary>
		static Delegate cb_storeLog_Ljava_lang_String_;
		static Delegate GetStoreLog_Ljava_lang_String_Handler ()
		{
			if (cb_storeLog_Ljava_lang_String_ == null)
				cb_storeLog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreLog_Ljava_lang_String_);
			return cb_storeLog_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and calls the managed StoreLog, including any override.
		/// </summary>
		static IntPtr n_StoreLog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StoreLog (p0));
		}

		static IntPtr id_storeLog_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='storeLog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("storeLog", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;", "GetStoreLog_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result StoreLog (string p0)
		{
			// Method ID for storeLog, fetched on the first call.
			if (id_storeLog_Ljava_lang_String_ == IntPtr.Zero)
				id_storeLog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeLog", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;");
			// Temporary Java string for the single argument; freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalnonix.LogAndEvent.Result __ret;
				// Exact type dispatches virtually; subclasses use the nonvirtual path so
				// base.StoreLog does not recurse.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_storeLog_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeLog", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for storeTimeSeriesEvent(String).
		/// </summary>
		static Delegate cb_storeTimeSeriesEvent_Ljava_lang_String_;
		static Delegate GetStoreTimeSeriesEvent_Ljava_lang_String_Handler ()
		{
			if (cb_storeTimeSeriesEvent_Ljava_lang_String_ == null)
				cb_storeTimeSeriesEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreTimeSeriesEvent_Ljava_lang_String_);
			return cb_storeTimeSeriesEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and calls the managed StoreTimeSeriesEvent.
		/// </summary>
		static IntPtr n_StoreTimeSeriesEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.LogAndEvent.DalnonixDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StoreTimeSeriesEvent (p0));
		}

		static IntPtr id_storeTimeSeriesEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixDataStore']/method[@name='storeTimeSeriesEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("storeTimeSeriesEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;", "GetStoreTimeSeriesEvent_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result StoreTimeSeriesEvent (string p0)
		{
			// Resolved on first use; later calls reuse the static ID.
			if (id_storeTimeSeriesEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_storeTimeSeriesEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeTimeSeriesEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;");
			// Java copy of the argument string, valid only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalnonix.LogAndEvent.Result __ret;
				// Same dispatch split as the other store methods.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_storeTimeSeriesEvent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeTimeSeriesEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
