/*
 * Exposes a Java variables class to C#. Each public virtual method forwards a call to the Java
 * method of the same name through JNI, and each n_ method carries calls made on the Java side back
 * into C#, so that overrides in managed subclasses run. The class reference and the method IDs are
 * looked up on first use and kept in static fields that all instances share. Every outgoing call
 * chooses virtual or non-virtual dispatch by comparing the runtime type with ThresholdType. Each
 * JNI local reference created for a string or object argument is deleted in a finally block after
 * the call.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalnonix.Variable {
	/// <summary>
	/// Binds the Java class com/dalnonix/Variable/DalnonixVariables. DoNotGenerateAcw=true means no
	/// Java callable wrapper is generated for this type itself, because the Java class already
	/// exists. Managed subclasses still get their own wrappers, and those route overridden calls
	/// back through the n_ handlers below.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/Variable/DalnonixVariables", DoNotGenerateAcw=true)]
	public class DalnonixVariables : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI reference to the Java class. It starts as IntPtr.Zero and is filled in
		/// through the ref argument of JNIEnv.FindClass the first time class_ref is read. Later
		/// reads reuse it instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup below goes through this property. The class is therefore resolved
		/// lazily, on the first constructor or method call, rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Variable/DalnonixVariables", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose method implementations the non-virtual calls below target. It
		/// stays this class even in managed subclasses, which lets a subclass reach the Java
		/// implementation instead of its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method wrapper compares this with GetType(). If they are equal, the object is
		/// exactly this class and an ordinary virtual JNI call is used. Any managed subclass gives
		/// a different type, which switches the wrapper to a non-virtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixVariables); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call through
		/// GetObject. The transfer value tells the base class how to treat the given reference. No
		/// Java constructor runs on this path.
		/// </summary>
		protected DalnonixVariables (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the Java constructor that takes one com.dalnonix.Dalnonix. It stays zero
		/// until the first construction of an exact DalnonixVariables and is then reused by every
		/// later one.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/constructor[@name='DalnonixVariables' and count(parameter)=1 and parameter[1][@type='com.dalnonix.Dalnonix']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/dalnonix/Dalnonix;)V", "")]
		public unsafe DalnonixVariables (global::Com.Dalnonix.Dalnonix p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java instance is already attached to this
			// object, for example when the Java side created it and the runtime is building its
			// managed peer. Construction stops here so that a second Java instance is not made for
			// the same managed object.
			if (Handle != IntPtr.Zero)
				return;

			// The one-slot argument array is allocated on the stack and disappears when the
			// constructor returns, so it needs no cleanup. new JValue(p0) carries the wrapped
			// object's existing handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java class so that Java-side calls come back to its overrides. StartCreateInstance
			// is therefore given the runtime type, and the signature is passed as a string because
			// the cached ID below belongs to the base class.
			if (GetType () != typeof (DalnonixVariables)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps so that SetHandle attaches the new Java object to
				// this managed instance before the Java constructor body runs. Any call the
				// constructor makes back into managed code can then find this object.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;)V", __args);
				return;
			}

			// Exact-type path. It uses the constructor ID resolved against class_ref, which is
			// filled in on the first such construction and cached afterwards.
			if (id_ctor_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;)V");
			// TransferLocalRef gives this object ownership of the local reference that
			// StartCreateInstance returns.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor body on the instance allocated above, using the same
			// argument array.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args);
		}

		/// <summary>
		/// Delegate that the Java side calls for booleanForKey on a managed subclass. The getter
		/// below creates it once and keeps it in this static field, so the same instance is
		/// returned every time and stays reachable.
		/// </summary>
		static Delegate cb_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BooleanForKey names this getter as its third argument, and the
		/// runtime calls it when binding the Java method for a managed subclass. The Func shape
		/// matches the JNI call: environment, this, three object references, and an object
		/// reference as the result.
		/// </summary>
		static Delegate GetBooleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler ()
		{
			if (cb_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ == null)
				cb_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BooleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_);
			return cb_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		}

		/// <summary>
		/// Entry point for Java calls to booleanForKey. The arguments arrive as JNI references that
		/// the Java caller still owns, hence DoNotTransfer on each conversion. Calling the virtual
		/// BooleanForKey runs the subclass's override, which can reach the Java implementation
		/// through base.
		/// </summary>
		static IntPtr n_BooleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable-analysis warnings; they add no runtime check.
			global::Com.Dalnonix.Variable.LiveVariable __ret = __this.BooleanForKey (p0!, p1!, p2!);
			// ToLocalJniHandle makes a new local reference for the result. That reference is
			// handed back to the Java caller as the return value, so it is not deleted here.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for booleanForKey, resolved against class_ref on the first call and shared by
		/// all instances. Only the exact-type branch below uses it.
		/// </summary>
		static IntPtr id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='booleanForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("booleanForKey", "(Ljava/lang/String;Ljava/lang/Boolean;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "GetBooleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler")]
		public virtual unsafe global::Com.Dalnonix.Variable.LiveVariable? BooleanForKey (string p0, global::Java.Lang.Boolean? p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2)
		{
			if (id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetMethodID (class_ref, "booleanForKey", "(Ljava/lang/String;Ljava/lang/Boolean;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			// NewString creates the key as a local reference. The finally block deletes it whether
			// the call returns or throws, so repeated calls do not fill the thread's limited JNI
			// local-reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// p1 and p2 are wrapped Java objects, so JValue takes their existing handles. Only
				// the string from NewString needs deleting afterwards.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The result comes back as a local reference. GetObject with TransferLocalRef
				// takes ownership of it, so the finally block does not delete it.
				global::Com.Dalnonix.Variable.LiveVariable __ret;
				// Exact type: a normal virtual call, and Java dispatches it. Subclass: a
				// non-virtual call to the implementation on ThresholdClass. A virtual call here
				// would dispatch to the subclass's Java class, come back through n_BooleanForKey
				// into the override, and recurse when the override calls base.BooleanForKey. The
				// non-virtual branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallObjectMethod  (Handle, id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "booleanForKey", "(Ljava/lang/String;Ljava/lang/Boolean;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// Deleting the reference here balances the NewString above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same once-only pattern as the booleanForKey delegate, for colorForKey. The Func has an
		/// int in the middle because Java passes that primitive by value.
		/// </summary>
		static Delegate cb_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
#pragma warning disable 0169
		static Delegate GetColorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_Handler ()
		{
			if (cb_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == null)
				cb_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_ColorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_);
			return cb_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		}

		/// <summary>
		/// Only the string and the callback need conversion; p1 arrives from JNI as a plain int.
		/// </summary>
		static IntPtr n_ColorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable __ret = __this.ColorForKey (p0!, p1, p2!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for colorForKey, cached in the same way as booleanForKey's and independent of
		/// it.
		/// </summary>
		static IntPtr id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='colorForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("colorForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "GetColorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_Handler")]
		public virtual unsafe global::Com.Dalnonix.Variable.LiveVariable? ColorForKey (string p0, int p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2)
		{
			if (id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetMethodID (class_ref, "colorForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			// Only the key string creates a local reference here. The int goes straight into its
			// JValue, and the callback uses its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __ret;
				// Same dispatch split as BooleanForKey: subclasses get a non-virtual call on
				// ThresholdClass so that they do not re-enter their own override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallObjectMethod  (Handle, id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "colorForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the computeVariableValue delegate. All three arguments and the result travel
		/// as object references, so the Func uses IntPtr throughout.
		/// </summary>
		static Delegate GetComputeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_Handler ()
		{
			if (cb_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_ == null)
				cb_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ComputeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_);
			return cb_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_;
		}

		/// <summary>
		/// p1 and the result are plain Java.Lang.Object wrappers, so no managed type is imposed on
		/// the value in either direction.
		/// </summary>
		static IntPtr n_ComputeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.ComputeVariableValue (p0!, p1!, p2!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register signature uses java.lang.Object where the Java method has its type
		/// parameter T. The JavaTypeParameters attribute records only the name T, so the generic
		/// type is not enforced on this side.
		/// </summary>
		static IntPtr id_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='computeVariableValue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("computeVariableValue", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;", "GetComputeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object? ComputeVariableValue (string p0, global::Java.Lang.Object? p1, global::Java.Lang.Class? p2)
		{
			if (id_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_ == IntPtr.Zero)
				id_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "computeVariableValue", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Unlike object arguments elsewhere in this class, p1 is turned into a fresh local
			// reference with ToLocalJniHandle, so it joins the string in the finally cleanup. p2,
			// a Class wrapper, goes in through its own handle.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::Java.Lang.Object __ret;
				// The returned object is wrapped as Java.Lang.Object; callers that expect a
				// particular type must convert it themselves.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_computeVariableValue_Ljava_lang_String_Ljava_lang_Object_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeVariableValue", "(Ljava/lang/String;Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// native_p1 was created in this method, so it is deleted here along with the
				// string. Both deletes run even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for floatForKey, created once by the getter below and reused.
		/// </summary>
		static Delegate cb_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_;
#pragma warning disable 0169
		static Delegate GetFloatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_Handler ()
		{
			// The float slot in the Func matches the Java float parameter, which JNI passes
			// unboxed.
			if (cb_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ == null)
				cb_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr, IntPtr>) n_FloatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_);
			return cb_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_;
		}

		/// <summary>
		/// Only the key and the callback are references; p1 arrives as a float value and is passed
		/// on unchanged.
		/// </summary>
		static IntPtr n_FloatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable __ret = __this.FloatForKey (p0!, p1, p2!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='floatForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("floatForKey", "(Ljava/lang/String;FLcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "GetFloatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_Handler")]
		public virtual unsafe global::Com.Dalnonix.Variable.LiveVariable? FloatForKey (string p0, float p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2)
		{
			if (id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetMethodID (class_ref, "floatForKey", "(Ljava/lang/String;FLcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// new JValue(p1) stores the float directly, so no reference is created and nothing
				// needs deleting for it.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __ret;
				// Same virtual versus non-virtual choice as the other wrappers, so a subclass
				// calling base.FloatForKey reaches the Java implementation.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallObjectMethod  (Handle, id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "floatForKey", "(Ljava/lang/String;FLcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// integerForKey has the same JNI shape as colorForKey, an int between a string and a
		/// callback. It still has its own cached delegate and method ID, so the two are bound and
		/// resolved separately.
		/// </summary>
		static Delegate cb_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
#pragma warning disable 0169
		static Delegate GetIntegerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_Handler ()
		{
			if (cb_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == null)
				cb_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_IntegerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_);
			return cb_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		}

		/// <summary>
		/// Converts the key and the callback, then calls the virtual IntegerForKey so that a
		/// subclass override runs.
		/// </summary>
		static IntPtr n_IntegerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable __ret = __this.IntegerForKey (p0!, p1, p2!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='integerForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("integerForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "GetIntegerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_Handler")]
		public virtual unsafe global::Com.Dalnonix.Variable.LiveVariable? IntegerForKey (string p0, int p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2)
		{
			// Resolved separately from colorForKey's ID even though the parameter types match,
			// because the Java method name differs.
			if (id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetMethodID (class_ref, "integerForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __ret;
				// Exact type uses the cached ID. A subclass resolves the ID on ThresholdClass on
				// each call and calls non-virtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallObjectMethod  (Handle, id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "integerForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// pointForKey follows the object-argument shape of booleanForKey, with an android.graphics
		/// Point as the middle argument.
		/// </summary>
		static Delegate cb_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_;
#pragma warning disable 0169
		static Delegate GetPointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler ()
		{
			if (cb_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ == null)
				cb_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_);
			return cb_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		}

		static IntPtr n_PointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Point arrives as a reference that the Java caller owns. GetObject wraps it with
			// DoNotTransfer and leaves that reference to the caller.
			global::Android.Graphics.Point? p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable __ret = __this.PointForKey (p0!, p1!, p2!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='pointForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Point'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("pointForKey", "(Ljava/lang/String;Landroid/graphics/Point;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "GetPointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler")]
		public virtual unsafe global::Com.Dalnonix.Variable.LiveVariable? PointForKey (string p0, global::Android.Graphics.Point? p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2)
		{
			if (id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetMethodID (class_ref, "pointForKey", "(Ljava/lang/String;Landroid/graphics/Point;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			// Only the key string needs a local reference; the Point and the callback go in by
			// their existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __ret;
				// The subclass branch avoids recursion into a PointForKey override in the same way
				// as the other wrappers.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallObjectMethod  (Handle, id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pointForKey", "(Ljava/lang/String;Landroid/graphics/Point;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// rectForKey mirrors pointForKey, with an android.graphics Rect in place of the Point.
		/// </summary>
		static Delegate cb_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_;
#pragma warning disable 0169
		static Delegate GetRectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler ()
		{
			if (cb_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ == null)
				cb_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_);
			return cb_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		}

		static IntPtr n_RectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Rect is wrapped without taking ownership of the caller's reference.
			global::Android.Graphics.Rect? p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable __ret = __this.RectForKey (p0!, p1!, p2!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='rectForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("rectForKey", "(Ljava/lang/String;Landroid/graphics/Rect;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "GetRectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler")]
		public virtual unsafe global::Com.Dalnonix.Variable.LiveVariable? RectForKey (string p0, global::Android.Graphics.Rect? p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2)
		{
			if (id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetMethodID (class_ref, "rectForKey", "(Ljava/lang/String;Landroid/graphics/Rect;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// The Rect wrapper's handle is passed as is, so only native_p0 appears in the
				// finally block.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __ret;
				// Same dispatch rule: a virtual call for the exact type, a non-virtual call on
				// ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallObjectMethod  (Handle, id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rectForKey", "(Ljava/lang/String;Landroid/graphics/Rect;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the parameterless resetVariableValues. The getter wraps an Action because
		/// the Java method returns void.
		/// </summary>
		static Delegate cb_resetVariableValues;
#pragma warning disable 0169
		static Delegate GetResetVariableValuesHandler ()
		{
			if (cb_resetVariableValues == null)
				cb_resetVariableValues = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetVariableValues);
			return cb_resetVariableValues;
		}

		/// <summary>
		/// There is nothing to convert or return, so the handler only finds the managed peer and
		/// calls the virtual method.
		/// </summary>
		static void n_ResetVariableValues (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetVariableValues ();
		}
#pragma warning restore 0169

		static IntPtr id_resetVariableValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='resetVariableValues' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetVariableValues", "()V", "GetResetVariableValuesHandler")]
		public virtual unsafe void ResetVariableValues ()
		{
			// With no arguments there is no JValue array and no local reference to clean up, so
			// this wrapper has no try/finally.
			if (id_resetVariableValues == IntPtr.Zero)
				id_resetVariableValues = JNIEnv.GetMethodID (class_ref, "resetVariableValues", "()V");
			// CallNonvirtualVoidMethod lets a subclass reach the Java implementation without
			// re-entering its own ResetVariableValues override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resetVariableValues);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetVariableValues", "()V"));
		}

		/// <summary>
		/// Delegate for sendAllVariablesToEditor, with the same void, no-argument shape as
		/// resetVariableValues.
		/// </summary>
		static Delegate cb_sendAllVariablesToEditor;
#pragma warning disable 0169
		static Delegate GetSendAllVariablesToEditorHandler ()
		{
			if (cb_sendAllVariablesToEditor == null)
				cb_sendAllVariablesToEditor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendAllVariablesToEditor);
			return cb_sendAllVariablesToEditor;
		}

		/// <summary>
		/// Looks up the managed peer for the Java object and calls the virtual method, so a
		/// subclass override runs.
		/// </summary>
		static void n_SendAllVariablesToEditor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendAllVariablesToEditor ();
		}
#pragma warning restore 0169

		static IntPtr id_sendAllVariablesToEditor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='sendAllVariablesToEditor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendAllVariablesToEditor", "()V", "GetSendAllVariablesToEditorHandler")]
		public virtual unsafe void SendAllVariablesToEditor ()
		{
			// Cached on the first call and shared by all instances; only the exact-type branch
			// uses it.
			if (id_sendAllVariablesToEditor == IntPtr.Zero)
				id_sendAllVariablesToEditor = JNIEnv.GetMethodID (class_ref, "sendAllVariablesToEditor", "()V");
			// The split between virtual and non-virtual calls matches ResetVariableValues.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendAllVariablesToEditor);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAllVariablesToEditor", "()V"));
		}

		/// <summary>
		/// Delegate for stringKorKey, the only method in this class whose second argument is also a
		/// string.
		/// </summary>
		static Delegate cb_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_;
#pragma warning disable 0169
		static Delegate GetStringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler ()
		{
			if (cb_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_ == null)
				cb_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_);
			return cb_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		}

		static IntPtr n_StringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.DalnonixVariables> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are read from references that the Java caller owns; DoNotTransfer
			// leaves those references to the caller.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Variable.LiveVariable __ret = __this.StringKorKey (p0!, p1!, p2!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='DalnonixVariables']/method[@name='stringKorKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("stringKorKey", "(Ljava/lang/String;Ljava/lang/String;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "GetStringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_Handler")]
		public virtual unsafe global::Com.Dalnonix.Variable.LiveVariable? StringKorKey (string p0, string? p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback? p2)
		{
			if (id_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetMethodID (class_ref, "stringKorKey", "(Ljava/lang/String;Ljava/lang/String;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			// Two local references are created before the try block, and both are deleted in the
			// finally block, so every reference made here is released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __ret;
				// Same dispatch choice as the other wrappers; for a subclass, the method ID is
				// looked up on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallObjectMethod  (Handle, id_stringKorKey_Ljava_lang_String_Ljava_lang_String_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef)!;
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stringKorKey", "(Ljava/lang/String;Ljava/lang/String;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;"), __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				// Both deletes run even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
