/*
 * Forwards calls from C# to the static and instance methods of a Java class through JNI. Each
 * wrapper looks up its JNI method ID on first use and caches it in a static field. It turns string
 * arguments into Java local references and packs the arguments into a stack-allocated JValue array
 * in signature order. It then invokes the Java method and converts the result by wrapping objects,
 * copying strings or returning primitives as-is. Virtual instance members pick between a virtual
 * call and a nonvirtual call on ThresholdClass by runtime type, and each has a handler getter and
 * n_ callback that let Java reach a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix {

	public partial class Dalnonix : global::Java.Lang.Object {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='floatVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("floatVariable", "(Ljava/lang/String;F)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable FloatVariable (string p0, float p1)
		{
		// The lookup by name and JNI signature runs only while the cached field still holds
		// IntPtr.Zero, so it happens on the first call and later calls reuse the ID. The
		// descriptor (Ljava/lang/String;F) selects the String-and-float overload; if it does not
		// match the Java declaration, the lookup fails at run time instead of at build time.
		if (id_floatVariable_Ljava_lang_String_F == IntPtr.Zero)
			id_floatVariable_Ljava_lang_String_F = JNIEnv.GetStaticMethodID (class_ref, "floatVariable", "(Ljava/lang/String;F)Lcom/dalnonix/Variable/LiveVariable;");
			// Copies the managed string into a new Java string whose local reference this method
			// owns. The finally block deletes it because local references are a limited per-thread
			// resource that would otherwise build up until control returns to Java.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slots must follow the JNI signature order: index 0 is the String and index 1 is
				// the float. Putting them in another order would pass the wrong kinds of values to
				// Java. The stackalloc buffer needs no freeing.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// LiveVariable wrapper takes ownership of it. That is why, unlike native_p0, it is
				// not deleted here.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_floatVariable_Ljava_lang_String_F, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs whether CallStaticObjectMethod returns normally or throws, so the argument
				// string's reference is released on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='floatVariable' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("floatVariable", "(Ljava/lang/String;FLcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable FloatVariable (string p0, float p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
		// This overload keeps its own cached ID apart from the two-argument one, because the
		// longer descriptor, ending in LiveVariable$Callback, resolves to a different Java method.
		if (id_floatVariable_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
			id_floatVariable_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "floatVariable", "(Ljava/lang/String;FLcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The callback is already a Java-side object, so its existing handle is passed and
				// no new local reference is made. Only native_p0 appears in the finally block.
				__args [2] = new JValue (p2);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_floatVariable_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='forceVariation' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("forceVariation", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void ForceVariation (string p0, string p1)
		{
		// The descriptor ends in V (void), so the call below is CallStaticVoidMethod and there is
		// no result to convert or take ownership of.
		if (id_forceVariation_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_forceVariation_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "forceVariation", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two string arguments mean two local references, and the finally block releases both.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_forceVariation_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getExperimentDataById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExperimentDataById", "(Ljava/lang/String;)Lcom/dalnonix/integration/DalnonixExperimentData;", "")]
		public unsafe static global::Com.Dalnonix.Integration.DalnonixExperimentData GetExperimentDataById (string p0)
		{
		// Follows the same single-string pattern as the variable factories, but the result is
		// wrapped as the experiment-data type named in the descriptor.
		if (id_getExperimentDataById_Ljava_lang_String_ == IntPtr.Zero)
			id_getExperimentDataById_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getExperimentDataById", "(Ljava/lang/String;)Lcom/dalnonix/integration/DalnonixExperimentData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef again hands the returned reference to the new wrapper, so only
				// the argument string needs explicit cleanup.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.DalnonixExperimentData> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExperimentDataById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getDalnonixEndUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getDalnonixEndUserId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetDalnonixEndUserId (global::Android.Content.Context p0)
		{
		// The Context argument is passed as an existing Java object rather than converted, so no
		// local reference is created. That is why this method's finally block has nothing to
		// release.
		if (id_getDalnonixEndUserId_Landroid_content_Context_ == IntPtr.Zero)
			id_getDalnonixEndUserId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDalnonixEndUserId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			// GetString with TransferLocalRef copies the Java string into a managed string and
			// releases the returned local reference in the same step.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDalnonixEndUserId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// The name of this method is the third argument of GetPPID's Register attribute; that is
		/// how the runtime finds the delegate for the Java-to-managed direction. The delegate is
		/// created once and kept in a static field, so the same instance stays reachable while
		/// native code may call it.
		/// </summary>
		static Delegate GetGetPPID_Landroid_content_Context_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetPPID so that a managed exception is
			// handled at the JNI boundary instead of unwinding through native frames.
			if (cb_getPPID_Landroid_content_Context_ == null)
				cb_getPPID_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPPID_Landroid_content_Context_);
			return cb_getPPID_Landroid_content_Context_;
		}
		
		/// <summary>
		/// Java calls this with raw handles: the JNI environment, the receiving object and the
		/// Context. The method maps the handles to managed objects and calls the virtual GetPPID,
		/// so a managed override runs. It then returns that string to Java.
		/// </summary>
		static IntPtr n_GetPPID_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the Java caller; the
			// managed wrappers must not delete them.
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh local reference that becomes the Java method's return
			// value. Java takes it over, so it is not deleted here.
			return JNIEnv.NewString (__this.GetPPID (p0));
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getPPID' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getPPID", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetPPID_Landroid_content_Context_Handler")]
		public virtual unsafe string GetPPID (global::Android.Content.Context p0)
		{
		// Instance methods resolve with GetMethodID against class_ref, the bound Java class,
		// rather than with GetStaticMethodID.
		if (id_getPPID_Landroid_content_Context_ == IntPtr.Zero)
			id_getPPID_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getPPID", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				string __rm;
			// When the runtime type is exactly ThresholdType, an ordinary virtual JNI call is
			// enough. For a managed subclass, a virtual call would land on the Java override,
			// which routes back through n_GetPPID to the managed override. A base.GetPPID(p0)
			// inside that override would then recurse without end, so the else branch calls
			// ThresholdClass's getPPID nonvirtually. That branch looks up its method ID on every
			// call instead of caching it.
			if (((object) this).GetType () == ThresholdType)
				__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPPID_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPPID", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Same delegate setup as GetGetPPID_Landroid_content_Context_Handler, here for
		/// getRandomUserId; the name must match the Register attribute on GetRandomUserId.
		/// </summary>
		static Delegate GetGetRandomUserId_Landroid_content_Context_Handler ()
		{
			if (cb_getRandomUserId_Landroid_content_Context_ == null)
				cb_getRandomUserId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRandomUserId_Landroid_content_Context_);
			return cb_getRandomUserId_Landroid_content_Context_;
		}
		
		/// <summary>
		/// Entry point for Java calls to getRandomUserId on a managed subclass. The caller's
		/// handles are borrowed, not owned, and the resulting string is handed back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetRandomUserId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetRandomUserId (p0));
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getRandomUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getRandomUserId", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetRandomUserId_Landroid_content_Context_Handler")]
		public virtual unsafe string GetRandomUserId (global::Android.Content.Context p0)
		{
		// The cached ID is resolved against class_ref once; the nonvirtual branch below resolves
		// against ThresholdClass each time instead.
		if (id_getRandomUserId_Landroid_content_Context_ == IntPtr.Zero)
			id_getRandomUserId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getRandomUserId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				string __rm;
			// Same dispatch rule as GetPPID. A managed subclass gets the Java implementation
			// through a nonvirtual call, which keeps a base call from bouncing back into the
			// override.
			if (((object) this).GetType () == ThresholdType)
				__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getRandomUserId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRandomUserId", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getUniversalUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getUniversalUserId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetUniversalUserId (global::Android.Content.Context p0)
		{
		// Static methods have no receiver and cannot be overridden from managed code. There is no
		// dispatch choice and no handler pair, and the call always goes through class_ref.
		if (id_getUniversalUserId_Landroid_content_Context_ == IntPtr.Zero)
			id_getUniversalUserId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getUniversalUserId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUniversalUserId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getUserId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetUserId (global::Android.Content.Context p0)
		{
		// This static wrapper is a different Java method from instanceGetUserId below, even though
		// both take a Context and return a String. Each has its own cached ID and call kind.
		if (id_getUserId_Landroid_content_Context_ == IntPtr.Zero)
			id_getUserId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getUserId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUserId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getValueForAttributeApiName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getValueForAttributeApiName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetValueForAttributeApiName (string p0)
		{
		// The one-argument and two-argument getValueForAttributeApiName overloads differ only in
		// descriptor, and each caches its ID in a separate field.
		if (id_getValueForAttributeApiName_Ljava_lang_String_ == IntPtr.Zero)
			id_getValueForAttributeApiName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getValueForAttributeApiName", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			// The returned reference is released by GetString, while native_p0, the argument
			// reference, is released in the finally block; each reference is freed exactly once.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getValueForAttributeApiName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getValueForAttributeApiName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getValueForAttributeApiName", "(Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetValueForAttributeApiName (string p0, global::Android.Content.Context p1)
		{
		// The two-argument overload adds a Context after the String, matching
		// (Ljava/lang/String;Landroid/content/Context;) in the descriptor.
		if (id_getValueForAttributeApiName_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
			id_getValueForAttributeApiName_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getValueForAttributeApiName", "(Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// Only the String gets a new local reference; the Context at index 1 is passed by
				// its existing handle and needs no cleanup.
				__args [1] = new JValue (p1);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getValueForAttributeApiName_Ljava_lang_String_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getValueForAttributeId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getValueForAttributeId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetValueForAttributeId (string p0)
		{
		// Mirrors the single-string attribute lookup above, with a different Java method name and
		// its own cached ID.
		if (id_getValueForAttributeId_Ljava_lang_String_ == IntPtr.Zero)
			id_getValueForAttributeId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getValueForAttributeId", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getValueForAttributeId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='getValueForAttributeId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getValueForAttributeId", "(Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetValueForAttributeId (string p0, global::Android.Content.Context p1)
		{
		// Same argument layout as the two-argument attribute-name lookup: the converted String at
		// index 0 and the Context handle at index 1.
		if (id_getValueForAttributeId_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
			id_getValueForAttributeId_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getValueForAttributeId", "(Ljava/lang/String;Landroid/content/Context;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getValueForAttributeId_Ljava_lang_String_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in InstanceGetUserId's Register attribute and creates it
		/// only once.
		/// </summary>
		static Delegate GetInstanceGetUserId_Landroid_content_Context_Handler ()
		{
			if (cb_instanceGetUserId_Landroid_content_Context_ == null)
				cb_instanceGetUserId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InstanceGetUserId_Landroid_content_Context_);
			return cb_instanceGetUserId_Landroid_content_Context_;
		}
		
		/// <summary>
		/// Java reaches this when instanceGetUserId is called on a managed subclass instance; the
		/// virtual call below runs any managed override.
		/// </summary>
		static IntPtr n_InstanceGetUserId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InstanceGetUserId (p0));
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='instanceGetUserId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("instanceGetUserId", "(Landroid/content/Context;)Ljava/lang/String;", "GetInstanceGetUserId_Landroid_content_Context_Handler")]
		public virtual unsafe string InstanceGetUserId (global::Android.Content.Context p0)
		{
		// Resolved with GetMethodID because instanceGetUserId is an instance method, unlike the
		// static getUserId.
		if (id_instanceGetUserId_Landroid_content_Context_ == IntPtr.Zero)
			id_instanceGetUserId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "instanceGetUserId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				string __rm;
			// An exact ThresholdType match calls virtually. Subclasses call the Java
			// implementation nonvirtually so that an override's base call does not recurse.
			if (((object) this).GetType () == ThresholdType)
				__rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_instanceGetUserId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "instanceGetUserId", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='integerForKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("integerForKey", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable IntegerForKey (string p0, int p1)
		{
		if (id_integerForKey_Ljava_lang_String_I == IntPtr.Zero)
			id_integerForKey_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "integerForKey", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_integerForKey_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='integerForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("integerForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable IntegerForKey (string p0, int p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
		// Adding the Callback parameter changes the descriptor, so this overload needs its own
		// cached ID.
		if (id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
			id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "integerForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The callback goes in slot 2, after the key and the int value, in the order the
				// descriptor lists them.
				__args [2] = new JValue (p2);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='integerVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("integerVariable", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable IntegerVariable (string p0, int p1)
		{
		// Takes the same arguments and returns the same type as the two-argument IntegerForKey,
		// but calls a different Java method, integerVariable, with its own cached ID.
		if (id_integerVariable_Ljava_lang_String_I == IntPtr.Zero)
			id_integerVariable_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "integerVariable", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_integerVariable_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='integerVariable' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
		[global::Android.Runtime.Register ("integerVariable", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable IntegerVariable (string p0, int p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
		// Three-argument form of integerVariable. As with the other Callback overloads, only the
		// key string is converted and released.
		if (id_integerVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
			id_integerVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "integerVariable", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_integerVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
#pragma warning disable 0169
		/// <summary>
		/// The delegate type is Func&lt;IntPtr, IntPtr, IntPtr&gt; because isEditorEnabled takes no
		/// arguments beyond the JNI environment and the receiver.
		/// </summary>
		static Delegate GetIsEditorEnabledHandler ()
		{
			if (cb_isEditorEnabled == null)
				cb_isEditorEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsEditorEnabled);
			return cb_isEditorEnabled;
		}
		
		/// <summary>
		/// Calls the possibly overridden IsEditorEnabled and returns the Java Boolean object's
		/// handle to the Java caller.
		/// </summary>
		static IntPtr n_IsEditorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference that Java takes as the return value. The
			// managed Boolean wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.IsEditorEnabled ());
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='isEditorEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isEditorEnabled", "()Ljava/lang/Boolean;", "GetIsEditorEnabledHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsEditorEnabled ()
		{
		// The descriptor returns Ljava/lang/Boolean;, a boxed Java object rather than the
		// primitive Z. The C# result is a Java.Lang.Boolean wrapper, which Java allows to be a
		// null reference.
		if (id_isEditorEnabled == IntPtr.Zero)
			id_isEditorEnabled = JNIEnv.GetMethodID (class_ref, "isEditorEnabled", "()Ljava/lang/Boolean;");
			// Both branches wrap the returned reference with TransferLocalRef. The split between a
			// virtual call and a nonvirtual call on ThresholdClass follows the same subclass rule
			// as GetPPID.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_isEditorEnabled), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEditorEnabled", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
		}
		
#pragma warning disable 0169
		/// <summary>
		/// Handler for isPreviewEnabled, built and cached the same way as the one for
		/// isEditorEnabled.
		/// </summary>
		static Delegate GetIsPreviewEnabledHandler ()
		{
			if (cb_isPreviewEnabled == null)
				cb_isPreviewEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsPreviewEnabled);
			return cb_isPreviewEnabled;
		}
		
		/// <summary>
		/// Maps the receiver handle without taking ownership, runs the virtual IsPreviewEnabled and
		/// hands the Boolean's handle back to Java.
		/// </summary>
		static IntPtr n_IsPreviewEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsPreviewEnabled ());
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='isPreviewEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isPreviewEnabled", "()Ljava/lang/Boolean;", "GetIsPreviewEnabledHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsPreviewEnabled ()
		{
		// Like IsEditorEnabled, this returns a boxed Java Boolean and has no arguments, so no
		// JValue array is built.
		if (id_isPreviewEnabled == IntPtr.Zero)
			id_isPreviewEnabled = JNIEnv.GetMethodID (class_ref, "isPreviewEnabled", "()Ljava/lang/Boolean;");
			// A subclass that overrides IsPreviewEnabled and calls the base version goes through
			// the else branch. That branch reaches the Java implementation without dispatching
			// back to the override.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_isPreviewEnabled), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPreviewEnabled", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='isUserInAudience' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isUserInAudience", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool IsUserInAudience (string p0)
		{
		// The descriptor ends in Z, a primitive boolean, so the result needs no wrapper and no
		// reference handling; only the argument string is cleaned up.
		if (id_isUserInAudience_Ljava_lang_String_ == IntPtr.Zero)
			id_isUserInAudience_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isUserInAudience", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// CallStaticBooleanMethod returns the primitive directly as a C# bool.
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isUserInAudience_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
	}
}
