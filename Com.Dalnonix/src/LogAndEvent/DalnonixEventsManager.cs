/*
 * Lets managed code drive a Java object that queues events and sends them in batches. Through it,
 * managed code can construct that object, start and end sessions, store custom, touch, view and
 * revenue goal events, and flush what is queued. Each call goes through JNI to the Java peer held
 * in Handle. Each instance method first caches its JNI method ID, then calls the Java method
 * virtually when the object is exactly this type, or nonvirtually on the Java class when it is a
 * managed subclass. The static n_ methods, with the delegates their Get…Handler methods build,
 * carry calls the other way: from Java into managed overrides. The nested EventTask wraps a Java
 * AsyncTask subclass, and DalnonixEventType wraps a Java enum of event kinds whose constants are
 * read from static fields.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.LogAndEvent {
    /// <summary>
    /// <para>Class used to enqueue and asynchronously send batches of Dalnonix events. </para>
    /// </summary>
    /// <remarks>
    /// <para>Class used to enqueue and asynchronously send batches of Dalnonix events. </para>
    /// </remarks>
    /// <format type="text/html" />
    /// <jniref name="com/dalnonix/LogAndEvent/DalnonixEventsManager" />
    [global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixEventsManager", DoNotGenerateAcw=true)]
    public class DalnonixEventsManager : global::Java.Lang.Object {
        /// <summary>
        /// Holds the JNI class reference that FindClass fills in through the ref argument; while it
        /// is IntPtr.Zero the next read of class_ref looks the class up, and later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID and constructor lookup in this class goes through this property, so all
        /// of them resolve against the same Java class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dalnonix/LogAndEvent/DalnonixEventsManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this wrapper ends and managed subclasses
        /// begin: each instance method compares GetType() with ThresholdType and, on a mismatch,
        /// calls the Java code of ThresholdClass nonvirtually.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Returning this exact type means only a plain DalnonixEventsManager takes the
        /// virtual-call branch; any subclass, however deep, takes the nonvirtual one.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (DalnonixEventsManager); }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists; no Java constructor runs, and
        /// transfer says whether the wrapper takes over javaReference (TransferLocalRef) or leaves
        /// it with the caller (DoNotTransfer).
        /// </summary>
        protected DalnonixEventsManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID, zero until the first exact-type construction looks it up; the
        /// subclass branch does not use it because it resolves the constructor by signature on the
        /// subclass's Java class.
        /// </summary>
        static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_Ljava_util_concurrent_ExecutorService_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/constructor[@name='DalnonixEventsManager' and count(parameter)=3 and parameter[1][@type='com.dalnonix.Dalnonix'] and parameter[2][@type='com.dalnonix.LogAndEvent.DalnonixDataStore'] and parameter[3][@type='java.util.concurrent.ExecutorService']]"
        [Register (".ctor", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;Ljava/util/concurrent/ExecutorService;)V", "")]
        public unsafe DalnonixEventsManager (global::Com.Dalnonix.Dalnonix p0, global::Com.Dalnonix.LogAndEvent.DalnonixDataStore p1, global::Java.Util.Concurrent.IExecutorService p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so Handle is normally still zero here; if it is
            // already set, a Java peer is already attached to this wrapper and creating another
            // Java instance would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            // Three JValues in the order of the constructor signature: Dalnonix, data store,
            // executor.
            var __args = stackalloc JValue [3];
            // JValue takes the Handle of each wrapper, so the Java constructor receives the Java
            // objects the managed arguments stand for; no new references are made, so none need
            // deleting afterward.
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // A managed subclass needs an instance of its own Java peer class rather than of the
            // base Java class, so that Java calls to overridden methods reach the managed
            // overrides; StartCreateInstance with GetType() picks that class from the managed
            // type.
            if (GetType () != typeof (DalnonixEventsManager)) {
                // TransferLocalRef hands the new local reference to SetHandle, after which the
                // wrapper owns the Java object's reference instead of this frame.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;Ljava/util/concurrent/ExecutorService;)V", __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Creation is split in two: StartCreateInstance allocates, FinishCreateInstance
                // then runs the Java constructor with the same signature and arguments, after
                // SetHandle has attached the peer to this wrapper.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;Ljava/util/concurrent/ExecutorService;)V", __args);
                // Without this return the exact-type path below would also run and create a second
                // Java object for the same wrapper.
                return;
            }

            // The first exact-type construction looks up "<init>" with the three-argument
            // signature; later constructions reuse the cached ID.
            if (id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_Ljava_util_concurrent_ExecutorService_ == IntPtr.Zero)
                id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_Ljava_util_concurrent_ExecutorService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/LogAndEvent/DalnonixDataStore;Ljava/util/concurrent/ExecutorService;)V");
            // Same allocate-then-construct sequence as the subclass branch, but on class_ref with
            // the cached constructor ID.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_Ljava_util_concurrent_ExecutorService_, __args),
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_LogAndEvent_DalnonixDataStore_Ljava_util_concurrent_ExecutorService_, __args);
        }

        /// <summary>
        /// The static field keeps the callback delegate alive for as long as native code may call
        /// it; it is null until GetEndSessionHandler first runs.
        /// </summary>
        static Delegate cb_endSession;
	/// <summary>
	/// Method ID for endSession, zero until the first EndSession call resolves it.
	/// </summary>
	static IntPtr id_endSession;

        /// <summary>
        /// Named by the third argument of EndSession's Register attribute; the runtime asks for it
        /// when it registers native methods for the Java peer of a managed subclass.
        /// </summary>
        private static Delegate GetEndSessionHandler ()
        {
            // CreateDelegate wraps n_EndSession with exception handling for the JNI boundary, and
            // the result is built only once, on the first request.
            if (cb_endSession == null)
                cb_endSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndSession);
            return cb_endSession;
        }

        /// <summary>
        /// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
        /// is the Java object whose endSession ran.
        /// </summary>
        private static void n_EndSession (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the calling Java frame; GetObject
            // finds or makes the managed wrapper without taking that reference over.
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a managed override runs; an override that calls
            // base.EndSession lands in the nonvirtual branch below and does not come back here.
            __this.EndSession ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='endSession' and count(parameter)=0]"
        [Register ("endSession", "()V", "GetEndSessionHandler")]
        public virtual void EndSession ()
        {
            // Resolved against class_ref, not ThresholdClass, since this ID serves only the
            // exact-type branch.
            if (id_endSession == IntPtr.Zero)
                id_endSession = JNIEnv.GetMethodID (class_ref, "endSession", "()V");

            // Example: on a plain DalnonixEventsManager the types match and Java's virtual
            // endSession runs. On a subclass that overrides EndSession and calls base, a virtual
            // call would reach the subclass's Java peer, return through n_EndSession into the
            // override, and recurse; the nonvirtual call runs only this class's Java method.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_endSession);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endSession", "()V"));
        }

        /// <summary>
        /// Callback delegate for flushEvents, kept in a static field for the same lifetime reason
        /// as cb_endSession.
        /// </summary>
        static Delegate cb_flushEvents;
	static IntPtr id_flushEvents;

        /// <summary>
        /// Builds the delegate once; its Func shape returns IntPtr because Java expects a Result
        /// object back.
        /// </summary>
        private static Delegate GetFlushEventsHandler ()
        {
            if (cb_flushEvents == null)
                cb_flushEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FlushEvents);
            return cb_flushEvents;
        }

        /// <summary>
        /// Unlike n_EndSession this returns a JNI handle, which Java reads as the Result of
        /// flushEvents.
        /// </summary>
        private static IntPtr n_FlushEvents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference to the Result's peer, so the
            // managed wrapper keeps its own reference unaffected.
            return JNIEnv.ToLocalJniHandle (__this.FlushEvents ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='flushEvents' and count(parameter)=0]"
        [Register ("flushEvents", "()Lcom/dalnonix/LogAndEvent/Result;", "GetFlushEventsHandler")]
        public virtual global::Com.Dalnonix.LogAndEvent.Result FlushEvents ()
        {
            // Looked up on the first FlushEvents call; the signature's return part must name
            // Result exactly or the lookup fails.
            if (id_flushEvents == IntPtr.Zero)
                id_flushEvents = JNIEnv.GetMethodID (class_ref, "flushEvents", "()Lcom/dalnonix/LogAndEvent/Result;");

            // Object-returning calls come back as a local reference; TransferLocalRef makes the
            // Result wrapper its owner, so repeated flushes in one JNI frame do not accumulate
            // local references.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_flushEvents), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushEvents", "()Lcom/dalnonix/LogAndEvent/Result;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback delegate and cached method ID for flushEventsWithExponentialBackoff; both stay
        /// zero or null until first use.
        /// </summary>
        static Delegate cb_flushEventsWithExponentialBackoff;
	static IntPtr id_flushEventsWithExponentialBackoff;

        /// <summary>
        /// Builds the Action delegate once; no return value crosses JNI for this method.
        /// </summary>
        private static Delegate GetFlushEventsWithExponentialBackoffHandler ()
        {
            if (cb_flushEventsWithExponentialBackoff == null)
                cb_flushEventsWithExponentialBackoff = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushEventsWithExponentialBackoff);
            return cb_flushEventsWithExponentialBackoff;
        }

        /// <summary>
        /// Java-to-managed entry; it resolves the wrapper without taking over native__this and
        /// forwards to the virtual method.
        /// </summary>
        private static void n_FlushEventsWithExponentialBackoff (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.FlushEventsWithExponentialBackoff ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='flushEventsWithExponentialBackoff' and count(parameter)=0]"
        [Register ("flushEventsWithExponentialBackoff", "()V", "GetFlushEventsWithExponentialBackoffHandler")]
        public virtual void FlushEventsWithExponentialBackoff ()
        {
            // The ID is cached per class, so all instances share it after the first call.
            if (id_flushEventsWithExponentialBackoff == IntPtr.Zero)
                id_flushEventsWithExponentialBackoff = JNIEnv.GetMethodID (class_ref, "flushEventsWithExponentialBackoff", "()V");

            // Same threshold test as EndSession; since Java returns nothing, no result reference
            // needs handling.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_flushEventsWithExponentialBackoff);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushEventsWithExponentialBackoff", "()V"));
        }

        /// <summary>
        /// Callback delegate and cached method ID for startSession, filled lazily like the others.
        /// </summary>
        static Delegate cb_startSession;
	static IntPtr id_startSession;

        /// <summary>
        /// Returns the delegate the runtime registers when a managed subclass overrides
        /// StartSession.
        /// </summary>
        private static Delegate GetStartSessionHandler ()
        {
            if (cb_startSession == null)
                cb_startSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartSession);
            return cb_startSession;
        }

        /// <summary>
        /// Java-to-managed entry for startSession; it takes no arguments beyond the environment and
        /// the object.
        /// </summary>
        private static void n_StartSession (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch so a managed override of StartSession is the code that runs.
            __this.StartSession ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='startSession' and count(parameter)=0]"
        [Register ("startSession", "()V", "GetStartSessionHandler")]
        public virtual void StartSession ()
        {
            // First StartSession call resolves the "()V" method on class_ref.
            if (id_startSession == IntPtr.Zero)
                id_startSession = JNIEnv.GetMethodID (class_ref, "startSession", "()V");

            // A subclass goes through the nonvirtual branch, which looks the method up on
            // ThresholdClass on every call instead of using the cached ID.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_startSession);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSession", "()V"));
        }

        /// <summary>
        /// Callback delegate for storeGoalDataForCustomEvent; its shape takes a string handle and
        /// returns a Result handle.
        /// </summary>
        static Delegate cb_storeGoalDataForCustomEvent_Ljava_lang_String_;
	static IntPtr id_storeGoalDataForCustomEvent_Ljava_lang_String_;

        /// <summary>
        /// Built once; the runtime uses it only for managed subclasses that override
        /// StoreGoalDataForCustomEvent.
        /// </summary>
        private static Delegate GetStoreGoalDataForCustomEvent_Ljava_lang_String_Handler ()
        {
            if (cb_storeGoalDataForCustomEvent_Ljava_lang_String_ == null)
                cb_storeGoalDataForCustomEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreGoalDataForCustomEvent_Ljava_lang_String_);
            return cb_storeGoalDataForCustomEvent_Ljava_lang_String_;
        }

        /// <summary>
        /// native_p0 is a Java String reference owned by the Java caller.
        /// </summary>
        private static IntPtr n_StoreGoalDataForCustomEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java text into a managed string; with DoNotTransfer the Java
            // reference is neither taken over nor deleted here.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Result goes back as a new local reference for the Java frame.
            return JNIEnv.ToLocalJniHandle (__this.StoreGoalDataForCustomEvent (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='storeGoalDataForCustomEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("storeGoalDataForCustomEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;", "GetStoreGoalDataForCustomEvent_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result StoreGoalDataForCustomEvent (string p0)
        {
            // Cached on the first call; every later call reuses it.
            if (id_storeGoalDataForCustomEvent_Ljava_lang_String_ == IntPtr.Zero)
                id_storeGoalDataForCustomEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeGoalDataForCustomEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;");
            // NewString creates a local Java string holding p0's text; the finally block deletes
            // it whether the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The stackalloc buffer lives only in this frame, which lasts until the JNI call
                // has returned.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Exact type calls Java virtually; a subclass calls this class's Java method
                // nonvirtually so base calls from an override do not recurse.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_storeGoalDataForCustomEvent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeGoalDataForCustomEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting only the argument string is enough; the returned Result reference is
                // already owned by its wrapper.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback delegate and method ID for storeGoalDataForTouchEvent, lazily filled like the
        /// custom-event pair.
        /// </summary>
        static Delegate cb_storeGoalDataForTouchEvent_Ljava_lang_String_;
	static IntPtr id_storeGoalDataForTouchEvent_Ljava_lang_String_;

        /// <summary>
        /// Returns the delegate for touch events, built on first request.
        /// </summary>
        private static Delegate GetStoreGoalDataForTouchEvent_Ljava_lang_String_Handler ()
        {
            if (cb_storeGoalDataForTouchEvent_Ljava_lang_String_ == null)
                cb_storeGoalDataForTouchEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreGoalDataForTouchEvent_Ljava_lang_String_);
            return cb_storeGoalDataForTouchEvent_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry with the same string-in, Result-out shape as the custom-event
        /// callback.
        /// </summary>
        private static IntPtr n_StoreGoalDataForTouchEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Copies the Java string without taking its reference, which stays with the Java
            // caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StoreGoalDataForTouchEvent (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='storeGoalDataForTouchEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("storeGoalDataForTouchEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;", "GetStoreGoalDataForTouchEvent_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result StoreGoalDataForTouchEvent (string p0)
        {
            // Method ID for the touch-event call, resolved once.
            if (id_storeGoalDataForTouchEvent_Ljava_lang_String_ == IntPtr.Zero)
                id_storeGoalDataForTouchEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeGoalDataForTouchEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;");
            // Local Java copy of p0, released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Same threshold rule as the other instance methods; only the method name and ID
                // differ.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_storeGoalDataForTouchEvent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeGoalDataForTouchEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback delegate and method ID for storeGoalDataForViewEvent.
        /// </summary>
        static Delegate cb_storeGoalDataForViewEvent_Ljava_lang_String_;
	static IntPtr id_storeGoalDataForViewEvent_Ljava_lang_String_;

        /// <summary>
        /// Builds the view-event delegate on first use.
        /// </summary>
        private static Delegate GetStoreGoalDataForViewEvent_Ljava_lang_String_Handler ()
        {
            if (cb_storeGoalDataForViewEvent_Ljava_lang_String_ == null)
                cb_storeGoalDataForViewEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreGoalDataForViewEvent_Ljava_lang_String_);
            return cb_storeGoalDataForViewEvent_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for view events.
        /// </summary>
        private static IntPtr n_StoreGoalDataForViewEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Java string copied into managed form; the reference is not deleted here because Java
            // owns it.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StoreGoalDataForViewEvent (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='storeGoalDataForViewEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("storeGoalDataForViewEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;", "GetStoreGoalDataForViewEvent_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result StoreGoalDataForViewEvent (string p0)
        {
            // Resolved once per class, like the other method IDs.
            if (id_storeGoalDataForViewEvent_Ljava_lang_String_ == IntPtr.Zero)
                id_storeGoalDataForViewEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeGoalDataForViewEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;");
            // Local Java string for p0; its deletion in finally keeps local references from
            // building up in long JNI frames.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Picks the virtual or nonvirtual call exactly as the touch and custom variants
                // do.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_storeGoalDataForViewEvent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeGoalDataForViewEvent", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback delegate for storeRevenueGoalWithDescription; in its Func shape the int crosses
        /// JNI as a plain value and only the string needs a handle.
        /// </summary>
        static Delegate cb_storeRevenueGoalWithDescription_ILjava_lang_String_;
	static IntPtr id_storeRevenueGoalWithDescription_ILjava_lang_String_;

        /// <summary>
        /// Created once for managed subclasses that override the revenue method.
        /// </summary>
        private static Delegate GetStoreRevenueGoalWithDescription_ILjava_lang_String_Handler ()
        {
            if (cb_storeRevenueGoalWithDescription_ILjava_lang_String_ == null)
                cb_storeRevenueGoalWithDescription_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_StoreRevenueGoalWithDescription_ILjava_lang_String_);
            return cb_storeRevenueGoalWithDescription_ILjava_lang_String_;
        }

        /// <summary>
        /// p0 arrives as a Java int and needs no conversion; native_p1 is a Java String reference
        /// owned by the caller.
        /// </summary>
        private static IntPtr n_StoreRevenueGoalWithDescription_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Only the description is converted; the amount goes through unchanged.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.StoreRevenueGoalWithDescription (p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager']/method[@name='storeRevenueGoalWithDescription' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
        [Register ("storeRevenueGoalWithDescription", "(ILjava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;", "GetStoreRevenueGoalWithDescription_ILjava_lang_String_Handler")]
        public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result StoreRevenueGoalWithDescription (int p0, string p1)
        {
            // Signature "(ILjava/lang/String;)" fixes the argument order: int first, then String.
            if (id_storeRevenueGoalWithDescription_ILjava_lang_String_ == IntPtr.Zero)
                id_storeRevenueGoalWithDescription_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeRevenueGoalWithDescription", "(ILjava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;");
            // Only p1 gets a Java reference, so native_p1 is the one reference the finally block
            // has to delete.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Two slots in signature order; swapping them would hand Java a string handle
                // where it reads an int.
                JValue* __args = stackalloc JValue [2];
                // The int is stored by value in its JValue, so no reference is made for it.
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // Same threshold choice as the other methods, now with two arguments.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_storeRevenueGoalWithDescription_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeRevenueGoalWithDescription", "(ILjava/lang/String;)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Wraps a Java AsyncTask subclass nested inside the events manager class; DoNotGenerateAcw
        /// means no extra Java peer is made for this wrapper itself.
        /// </summary>
        [global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixEventsManager$EventTask", DoNotGenerateAcw=true)]
        public class EventTask : global::Android.OS.AsyncTask {
            /// <summary>
            /// new hides AsyncTask's own class handle, so class_ref here resolves the nested Java
            /// class rather than android.os.AsyncTask.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/dalnonix/LogAndEvent/DalnonixEventsManager$EventTask", ref java_class_handle);
                }
            }

            /// <summary>
            /// ThresholdClass is the nested class, so subclass calls go nonvirtually to this task's
            /// Java code.
            /// </summary>
            protected override global::System.IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Only an exact EventTask takes the virtual-call branches below.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (EventTask); }
            }

            /// <summary>
            /// Wraps an existing Java task; no Java constructor is run.
            /// </summary>
            protected EventTask (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                    base (javaReference, transfer)
            {
            }

            /// <summary>
            /// This Pair[] overload is not virtual and its Register connector is empty, so Java
            /// never calls into managed code through it; it only calls out.
            /// </summary>
            static IntPtr id_doInBackground_arrayLandroid_util_Pair_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.EventTask']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='android.util.Pair[]']]"
            [Register ("doInBackground", "([Landroid/util/Pair;)Ljava/lang/Void;", "")]
            protected unsafe global::Java.Lang.Void DoInBackground (params global::Android.Util.Pair[] p0)
            {
                // Resolved by the Pair-array signature, which is distinct from the Object-array
                // overload below.
                if (id_doInBackground_arrayLandroid_util_Pair_ == IntPtr.Zero)
                    id_doInBackground_arrayLandroid_util_Pair_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Landroid/util/Pair;)Ljava/lang/Void;");
                // NewArray builds a Java array holding the Handles of the Pair wrappers.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Always a virtual call: with no managed override path there is no threshold
                    // test.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (JNIEnv.CallObjectMethod  (Handle, id_doInBackground_arrayLandroid_util_Pair_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // After the call, CopyArray writes the Java array's elements back into p0, so
                    // element changes made on the Java side reach the caller; when p0 is null,
                    // nothing is copied or deleted.
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            /// <summary>
            /// Callback delegate and method ID for the generic doInBackground(Object...) that this
            /// class overrides.
            /// </summary>
            static Delegate cb_doInBackground_arrayLjava_lang_Object_;
            static IntPtr id_doInBackground_arrayLjava_lang_Object_;

            /// <summary>
            /// Built once; the runtime registers it for managed subclasses that override
            /// DoInBackground.
            /// </summary>
            private static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
            {
                if (cb_doInBackground_arrayLjava_lang_Object_ == null)
                    cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
                return cb_doInBackground_arrayLjava_lang_Object_;
            }

            /// <summary>
            /// Java-to-managed entry for doInBackground; native_p0 is the varargs array owned by
            /// the Java caller.
            /// </summary>
            private static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.EventTask __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.EventTask> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // GetArray builds a managed Object[] from the Java array without taking the
                // array's reference.
                global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
                // The managed result becomes a new local reference that Java receives as
                // doInBackground's return.
                IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
                // Writes any element changes made by the managed override back into the Java
                // array; it is skipped when the array is null.
                if (p0 != null)
                    JNIEnv.CopyArray (p0, native_p0);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.EventTask']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
            [Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
            protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
            {
                // Cached on first use for the Object-array signature.
                if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
                    id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
                // Java array built from the managed arguments for the call.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Exact EventTask calls Java virtually; a subclass calls this class's Java
                    // method directly so an override calling base does not loop.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_doInBackground_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Same write-back-then-delete as the Pair overload, guarded the same way for a
                    // null array.
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }
            }

            /// <summary>
            /// Callback delegate and method ID for onPostExecute(Void).
            /// </summary>
            static Delegate cb_onPostExecute_Ljava_lang_Void_;
            static IntPtr id_onPostExecute_Ljava_lang_Void_;

            /// <summary>
            /// Builds the Action delegate once; onPostExecute returns nothing to Java.
            /// </summary>
            private static Delegate GetOnPostExecute_Ljava_lang_Void_Handler ()
            {
                if (cb_onPostExecute_Ljava_lang_Void_ == null)
                    cb_onPostExecute_Ljava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Ljava_lang_Void_);
                return cb_onPostExecute_Ljava_lang_Void_;
            }

            /// <summary>
            /// Java-to-managed entry for onPostExecute; it resolves both the task and its Void
            /// argument without taking their references.
            /// </summary>
            private static void n_OnPostExecute_Ljava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.EventTask __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.EventTask> (jnienv, native__this,  global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // Wraps the Void argument; the reference stays with the Java caller.
                global::Java.Lang.Void p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnPostExecute (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.EventTask']/method[@name='onPostExecute' and count(parameter)=1 and parameter[1][@type='java.lang.Void']]"
            [Register ("onPostExecute", "(Ljava/lang/Void;)V", "GetOnPostExecute_Ljava_lang_Void_Handler")]
            protected virtual unsafe void OnPostExecute (global::Java.Lang.Void p0)
            {
                // Resolved once for the "(Ljava/lang/Void;)V" signature.
                if (id_onPostExecute_Ljava_lang_Void_ == IntPtr.Zero)
                    id_onPostExecute_Ljava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/lang/Void;)V");

                // JValue(p0) uses the wrapper's existing handle, so unlike the string methods no
                // reference is created here and nothing must be deleted afterward.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same threshold choice as the outer class's methods.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onPostExecute_Ljava_lang_Void_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostExecute", "(Ljava/lang/Void;)V"), __args);
            }
        }

        /// <summary>
        /// Wraps a Java enum; managed code gets its constants by reading Java static fields, not
        /// from managed values.
        /// </summary>
        [global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType", DoNotGenerateAcw=true)]
        public sealed class DalnonixEventType : global::Java.Lang.Enum {
            /// <summary>
            /// Field ID for CUSTOM_EVENT, resolved on first access; the constant itself is fetched
            /// from Java on every read.
            /// </summary>
            static IntPtr CUSTOM_EVENT_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.DalnonixEventType']/field[@name='CUSTOM_EVENT']"
            [Register ("CUSTOM_EVENT")]
            public static global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType CustomEvent {
                get {
                    // GetStaticFieldID needs the enum's own type in the signature, since each
                    // constant is a field of that type.
                    if (CUSTOM_EVENT_jfieldId == IntPtr.Zero)
                        CUSTOM_EVENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUSTOM_EVENT", "Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;");
                    // GetStaticObjectField returns a local reference that TransferLocalRef hands
                    // to the returned wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType> (JNIEnv.GetStaticObjectField (class_ref, CUSTOM_EVENT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID for MOBILE_SESSION, cached after the first read.
            /// </summary>
            static IntPtr MOBILE_SESSION_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.DalnonixEventType']/field[@name='MOBILE_SESSION']"
            [Register ("MOBILE_SESSION")]
            public static global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType MobileSession {
                get {
                    if (MOBILE_SESSION_jfieldId == IntPtr.Zero)
                        MOBILE_SESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOBILE_SESSION", "Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;");
                    // Same fetch-and-wrap as CustomEvent, for MOBILE_SESSION.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType> (JNIEnv.GetStaticObjectField (class_ref, MOBILE_SESSION_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID for MOBILE_TAP, cached after the first read.
            /// </summary>
            static IntPtr MOBILE_TAP_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.DalnonixEventType']/field[@name='MOBILE_TAP']"
            [Register ("MOBILE_TAP")]
            public static global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType MobileTap {
                get {
                    if (MOBILE_TAP_jfieldId == IntPtr.Zero)
                        MOBILE_TAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOBILE_TAP", "Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;");
                    // Reads MOBILE_TAP fresh from Java each time and wraps it.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType> (JNIEnv.GetStaticObjectField (class_ref, MOBILE_TAP_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID for MOBILE_VIEW, cached after the first read.
            /// </summary>
            static IntPtr MOBILE_VIEW_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.DalnonixEventType']/field[@name='MOBILE_VIEW']"
            [Register ("MOBILE_VIEW")]
            public static global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType MobileView {
                get {
                    if (MOBILE_VIEW_jfieldId == IntPtr.Zero)
                        MOBILE_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOBILE_VIEW", "Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;");
                    // Reads MOBILE_VIEW from Java and gives its local reference to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType> (JNIEnv.GetStaticObjectField (class_ref, MOBILE_VIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID for REVENUE, cached after the first read.
            /// </summary>
            static IntPtr REVENUE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.DalnonixEventType']/field[@name='REVENUE']"
            [Register ("REVENUE")]
            public static global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType Revenue {
                get {
                    if (REVENUE_jfieldId == IntPtr.Zero)
                        REVENUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REVENUE", "Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;");
                    // Reads REVENUE from Java on each access.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType> (JNIEnv.GetStaticObjectField (class_ref, REVENUE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// This nested class declares its own handle and class_ref. Without them, an
            /// unqualified class_ref in this class would resolve to the enclosing
            /// DalnonixEventsManager's members, and every field and method lookup would target
            /// the wrong Java class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// Resolves the enum class nested under the events manager; the "$" separates nested
            /// Java class names.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points subclass-dispatch decisions at the enum class, though the members shown here
            /// are static.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Exact type used by the runtime when it matches Java objects to this wrapper.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (DalnonixEventType); }
            }

            /// <summary>
            /// Internal, so managed code cannot make new constants; instances come from Java only,
            /// through the static properties, ValueOf and Values.
            /// </summary>
            internal DalnonixEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Static method ID for valueOf, zero until the first ValueOf call.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.DalnonixEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;", "")]
            public static unsafe global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType ValueOf (string p0)
            {
                // GetStaticMethodID because valueOf is static on the enum class.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;");
                // Local Java string for the name; the finally block deletes it even when valueOf
                // throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Names are Java constant names: ValueOf("REVENUE") yields the same constant
                    // as Revenue, while ValueOf("Revenue") matches nothing, and Java's valueOf
                    // throws IllegalArgumentException for such a name.
                    return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Static method ID for values, resolved on the first Values call.
            /// </summary>
            static IntPtr id_values;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixEventsManager.DalnonixEventType']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;", "")]
            public static unsafe global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType[] Values ()
            {
                // Looked up with the array-of-enum return signature.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalnonix/LogAndEvent/DalnonixEventsManager$DalnonixEventType;");
                // GetArray turns the returned Java array into a managed array of wrappers, one per
                // constant; Java's values() builds a new array on every call, so changing the
                // returned array does not affect later calls.
                return (global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalnonix.LogAndEvent.DalnonixEventsManager.DalnonixEventType));
            }
        }
    }
}
