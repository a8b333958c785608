/*
 * Lets managed code create four Java event objects and read their data through JNI. Each wrapper
 * caches its Java class reference and JNI method IDs in static fields and resolves them on first
 * use. Each public constructor turns its string arguments into Java local references and packs all
 * arguments into a JValue array in signature order. It then creates the Java object and adopts the
 * returned local reference. Getters call Java virtually when the object is exactly the wrapper
 * type, and non-virtually for a managed subclass; the n_ callbacks run the other way, so Java can
 * reach a managed override.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalnonix.LogAndEvent.Data {
	/// <summary>
	/// <para>This class represents events that can occur in the SDK. </para>
	/// </summary>
	/// <java-name>
	/// com/dalnonix/LogAndEvent/Data/DalnonixEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/Data/DalnonixEvent", DoNotGenerateAcw=true)]
	public class DalnonixEvent : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref; `new` hides the base field so each
		/// wrapper caches its own Java class, not its parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks the Java class up by name once and stores it in java_class_handle, so later reads
		/// reuse the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/dalnonix/LogAndEvent/Data/DalnonixEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this Java class and ThresholdType to know which class
		/// this wrapper binds; the getters below compare GetType() with ThresholdType to pick a
		/// call mode.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixEvent); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected DalnonixEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved only on the path where the object being built is exactly
		/// DalnonixEvent.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.LogAndEvent.Data']/class[@name='DalnonixEvent']/constructor[@name='DalnonixEvent' and count(parameter)=3 and parameter[1][@type='com.dalnonix.Dalnonix'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DalnonixEvent (global::Com.Dalnonix.Dalnonix p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating
			// another would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// These local references are released in the finally block on every path, including
			// when creation throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// The slot count and order must match the JNI signature exactly: the Dalnonix
				// object, then the two strings.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				__args [2] = new global::Android.Runtime.JValue (native_p2);
				// For a managed subclass, the Java object must be that subclass's own Java type,
				// so creation goes through the overload taking the managed Type and signature
				// text, not the cached base constructor ID.
				if (((object) this).GetType () != typeof (DalnonixEvent)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// Looked up on first use and kept for every later construction.
				if (id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;)V");
				// StartCreateInstance returns the new object's reference and SetHandle adopts it
				// with TransferLocalRef; only then does FinishCreateInstance run the constructor
				// on that handle, so the order must stay Start, SetHandle, Finish.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Freeing the string locals matters when many events are built inside one native
				// frame, since local reference slots are limited.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		/// <summary>
		/// Delegate built once and reused for every Java call into a managed override of
		/// AffectedExperimentData.
		/// </summary>
		static Delegate cb_getAffectedExperimentData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter, this supplies the native callback when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetAffectedExperimentDataHandler ()
		{
			if (cb_getAffectedExperimentData == null)
				cb_getAffectedExperimentData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAffectedExperimentData);
			return cb_getAffectedExperimentData;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of native__this, reads the property
		/// (possibly overridden), and returns the list as a new local handle for Java to consume.
		/// </summary>
		static IntPtr n_GetAffectedExperimentData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Dalnonix.Integration.DalnonixExperimentData>.ToLocalJniHandle (__this.AffectedExperimentData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getter ID for the virtual path only; the non-virtual branch resolves its own ID
		/// against ThresholdClass.
		/// </summary>
		static IntPtr id_getAffectedExperimentData;
		/// <java-name>
		/// getAffectedExperimentData
		/// </java-name>
		public virtual global::System.Collections.Generic.IList<global::Com.Dalnonix.Integration.DalnonixExperimentData> AffectedExperimentData {
			// Binds this getter to Java's getAffectedExperimentData and names the handler used
			// when managed code overrides it.
			[Register ("getAffectedExperimentData", "()Ljava/util/List;", "GetGetAffectedExperimentDataHandler")]
			get {
				if (id_getAffectedExperimentData == IntPtr.Zero)
					id_getAffectedExperimentData = JNIEnv.GetMethodID (class_ref, "getAffectedExperimentData", "()Ljava/util/List;");
				// For a DalnonixRevenueEvent instance, GetType() and ThresholdType are both
				// DalnonixRevenueEvent, so the virtual call runs. For a managed class deriving
				// from it, they differ, and a virtual call would re-enter the managed override
				// through n_GetAffectedExperimentData; the non-virtual call reaches the Java code
				// directly.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Dalnonix.Integration.DalnonixExperimentData>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAffectedExperimentData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Dalnonix.Integration.DalnonixExperimentData>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getAffectedExperimentData", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls into a managed override of JSON, created on first request.
		/// </summary>
		static Delegate cb_getJSON;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime from the Register attribute on JSON when a subclass overrides
		/// the getter.
		/// </summary>
		static Delegate GetGetJSONHandler ()
		{
			if (cb_getJSON == null)
				cb_getJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJSON);
			return cb_getJSON;
		}

		/// <summary>
		/// Converts the managed string result into a new Java string local reference that Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_GetJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.JSON);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getJSON on the virtual path.
		/// </summary>
		static IntPtr id_getJSON;
		/// <java-name>
		/// getJSON
		/// </java-name>
		public virtual string JSON {
			// Ties the managed JSON getter to Java's getJSON returning java.lang.String.
			[Register ("getJSON", "()Ljava/lang/String;", "GetGetJSONHandler")]
			get {
				if (id_getJSON == IntPtr.Zero)
					id_getJSON = JNIEnv.GetMethodID (class_ref, "getJSON", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference in one step.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getJSON), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getJSON", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for managed overrides of the protected JSONObject getter, built lazily.
		/// </summary>
		static Delegate cb_getJSONObject;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on JSONObject.
		/// </summary>
		static Delegate GetGetJSONObjectHandler ()
		{
			if (cb_getJSONObject == null)
				cb_getJSONObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJSONObject);
			return cb_getJSONObject;
		}

		/// <summary>
		/// Gets the managed peer, reads JSONObject, and hands Java a fresh local reference to the
		/// result.
		/// </summary>
		static IntPtr n_GetJSONObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.JSONObject);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getJSONObject, used when the object is exactly the wrapper type.
		/// </summary>
		static IntPtr id_getJSONObject;
		/// <java-name>
		/// getJSONObject
		/// </java-name>
		protected virtual global::Org.Json.JSONObject JSONObject {
			// Binds the protected getter to Java's getJSONObject.
			[Register ("getJSONObject", "()Lorg/json/JSONObject;", "GetGetJSONObjectHandler")]
			get {
				if (id_getJSONObject == IntPtr.Zero)
					id_getJSONObject = JNIEnv.GetMethodID (class_ref, "getJSONObject", "()Lorg/json/JSONObject;");
				// The same virtual versus non-virtual choice as the other getters; GetObject wraps
				// the returned reference and takes over the local ref.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getJSONObject), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getJSONObject", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// <para>This class represents revenue events.<para>com.dalnonix.Dalnonix.track(com.dalnonix.LogAndEvent.Data.DalnonixRevenueEvent)</para></para>
	/// </summary>
	/// <java-name>
	/// com/dalnonix/LogAndEvent/Data/DalnonixRevenueEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/Data/DalnonixRevenueEvent", DoNotGenerateAcw=true)]
	public class DalnonixRevenueEvent : global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent {
		/// <summary>
		/// This class keeps its own cached class ref, separate from DalnonixEvent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves and caches the revenue event's Java class, independent of the base class's
		/// cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/dalnonix/LogAndEvent/Data/DalnonixRevenueEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overridden so that the base class's getters, run on a revenue event, call Java through
		/// this class and not DalnonixEvent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Makes GetType() equal ThresholdType for plain revenue events, keeping inherited getters
		/// on the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixRevenueEvent); }
		}

		/// <summary>
		/// Wraps an existing Java revenue event without constructing a new one.
		/// </summary>
		protected DalnonixRevenueEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the constructor whose signature ends with int (I).
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.LogAndEvent.Data']/class[@name='DalnonixRevenueEvent']/constructor[@name='DalnonixRevenueEvent' and count(parameter)=4 and parameter[1][@type='com.dalnonix.Dalnonix'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe DalnonixRevenueEvent (global::Com.Dalnonix.Dalnonix p0, string p1, string p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor chain or the runtime has already bound a
			// Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Four slots, one per parameter in signature order: object, two strings, then the
				// int.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				__args [2] = new global::Android.Runtime.JValue (native_p2);
				// The int goes in by value; only the two strings needed local references.
				__args [3] = new global::Android.Runtime.JValue (p3);
				// A managed subclass is built as its own Java type through the Type-based
				// overload, bypassing the cached ID.
				if (((object) this).GetType () != typeof (DalnonixRevenueEvent)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;I)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;I)V", __args);
					return;
				}

				// Resolved against this class's own class_ref, so the ID belongs to
				// DalnonixRevenueEvent's constructor.
				if (id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;I)V");
				// The handle is adopted between the two creation steps, as in the base
				// constructor.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_I, __args);
			} finally {
				// String local references are released here whether or not creation succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

	/// <summary>
	/// <para>This class represents session events</para>
	/// </summary>
	/// <java-name>
	/// com/dalnonix/LogAndEvent/Data/DalnonixSessionEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/Data/DalnonixSessionEvent", DoNotGenerateAcw=true)]
	public class DalnonixSessionEvent : global::Com.Dalnonix.LogAndEvent.Data.DalnonixEvent {
		/// <summary>
		/// This class keeps its own cached class ref, separate from DalnonixEvent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up and caches DalnonixSessionEvent's Java class separately from its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/dalnonix/LogAndEvent/Data/DalnonixSessionEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Routes inherited getters through the session class when they take the non-virtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Equals GetType() for plain session events, so inherited getters call Java virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixSessionEvent); }
		}

		/// <summary>
		/// Used to wrap a Java session event that already exists.
		/// </summary>
		protected DalnonixSessionEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID cache; the trailing JJ in the signature means two long parameters.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_JJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.LogAndEvent.Data']/class[@name='DalnonixSessionEvent']/constructor[@name='DalnonixSessionEvent' and count(parameter)=5 and parameter[1][@type='com.dalnonix.Dalnonix'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long'] and parameter[5][@type='long']]"
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;JJ)V", "")]
		public unsafe DalnonixSessionEvent (global::Com.Dalnonix.Dalnonix p0, string p1, string p2, long p3, long p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already attached to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Five slots: object, two string references, and the two longs.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				__args [2] = new global::Android.Runtime.JValue (native_p2);
				// Both longs are passed by value in the order they appear in the signature.
				__args [3] = new global::Android.Runtime.JValue (p3);
				__args [4] = new global::Android.Runtime.JValue (p4);
				// A managed subclass of the session event is created through its own Java type.
				if (((object) this).GetType () != typeof (DalnonixSessionEvent)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;JJ)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;JJ)V", __args);
					return;
				}

				// Looked up on the first direct construction of a session event.
				if (id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_JJ == IntPtr.Zero)
					id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;Ljava/lang/String;Ljava/lang/String;JJ)V");
				// SetHandle takes ownership of the new reference before the Java constructor runs.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_JJ, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Ljava_lang_String_Ljava_lang_String_JJ, __args);
			} finally {
				// Releases both string local references on every exit path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

	/// <summary>
	/// <para>This class represents events producted when network events occur in the SDK.</para>
	/// </summary>
	/// <java-name>
	/// com/dalnonix/LogAndEvent/Data/DalnonixVisitorEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/Data/DalnonixVisitorEvent", DoNotGenerateAcw=true)]
	public class DalnonixVisitorEvent : global::Java.Lang.Object {
		/// <summary>
		/// Derives directly from Java.Lang.Object, not DalnonixEvent, so it exposes JSON alone, with
		/// no JSONObject or experiment data.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the visitor event's Java class by name, caching it in java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/dalnonix/LogAndEvent/Data/DalnonixVisitorEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the JSON getter's non-virtual branch when a managed subclass calls it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the JSON getter to choose the call mode.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixVisitorEvent); }
		}

		/// <summary>
		/// This is the class's only constructor, so visitor events reach managed code only by
		/// wrapping objects Java has already created.
		/// </summary>
		protected DalnonixVisitorEvent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cache for the callback delegate of a managed JSON override.
		/// </summary>
		static Delegate cb_getJSON;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native callback named in the Register attribute on JSON.
		/// </summary>
		static Delegate GetGetJSONHandler ()
		{
			if (cb_getJSON == null)
				cb_getJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJSON);
			return cb_getJSON;
		}

		/// <summary>
		/// Reads JSON on the managed peer and returns it to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.LogAndEvent.Data.DalnonixVisitorEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Data.DalnonixVisitorEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.JSON);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getJSON ID for the virtual path.
		/// </summary>
		static IntPtr id_getJSON;
		/// <java-name>
		/// getJSON
		/// </java-name>
		public virtual string JSON {
			// Binds the property to Java's getJSON and to GetGetJSONHandler.
			[Register ("getJSON", "()Ljava/lang/String;", "GetGetJSONHandler")]
			get {
				if (id_getJSON == IntPtr.Zero)
					id_getJSON = JNIEnv.GetMethodID (class_ref, "getJSON", "()Ljava/lang/String;");
				// A virtual call when the type is exactly DalnonixVisitorEvent; otherwise a
				// non-virtual call to ThresholdClass, whose method ID is looked up on every call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getJSON), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getJSON", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
#pragma warning restore 1591
