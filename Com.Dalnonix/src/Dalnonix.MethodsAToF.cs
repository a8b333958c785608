/*
 * Exposes a Java class's static and instance methods to C# through JNI. Each method looks up its
 * Java method ID once and caches it in a static field. It then packs its arguments into a
 * stack-allocated JValue array, calls into Java, and wraps any returned object handle in a managed
 * object. The instance methods are virtual and come with callback pairs (a Get…Handler and an n_…
 * method), so Java can call back into a managed override. Local references created for strings and
 * arrays are released in finally blocks, so a failed Java call still frees them.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Dalnonix {
	public partial class Dalnonix : global::Java.Lang.Object {


		/// <summary>
		/// Makes a static Java call that takes one string and returns a boolean. The JNI boolean is
		/// returned directly, with no wrapping.
		/// </summary>
		[global::Android.Runtime.Register ("activateManualExperiment", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool ActivateManualExperiment (string p0)
		{
			// The method ID is looked up only while the cached field is still IntPtr.Zero, so each
			// later call skips the lookup. The descriptor passed here must match the one in the
			// Register attribute exactly, or the lookup fails.
			if (id_activateManualExperiment_Ljava_lang_String_ == IntPtr.Zero)
				id_activateManualExperiment_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "activateManualExperiment", "(Ljava/lang/String;)Z");
			// The managed string becomes a new JNI local reference, which this method owns and
			// must delete itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The array holds one JValue per Java parameter, in descriptor order. Its length
				// and slot order must follow "(Ljava/lang/String;)Z".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_activateManualExperiment_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// Deleting the local reference in finally releases it on both the return path and
				// the exception path. Repeated calls therefore do not fill the thread's local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes the listener as a Java object handle. No local reference is created here, so the
		/// method has no try/finally and nothing to delete.
		/// </summary>
		[global::Android.Runtime.Register ("addDalnonixEventListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V", "")]
		public unsafe static void AddDalnonixEventListener (global::Com.Dalnonix.Integration.IDalnonixEventListener p0)
		{
			if (id_addDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_ == IntPtr.Zero)
				id_addDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_ = JNIEnv.GetStaticMethodID (class_ref, "addDalnonixEventListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_addDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_, __args);
		}

		/// <summary>
		/// Looks up a value by a string key, with a boxed java.lang.Boolean as the second argument,
		/// and returns the LiveVariable that Java hands back.
		/// </summary>
		[global::Android.Runtime.Register ("booleanForKey", "(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable BooleanForKey (string p0, global::Java.Lang.Boolean p1)
		{
			if (id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "booleanForKey", "(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef hands the returned local reference to the LiveVariable wrapper.
				// That is why only native_p0, not the result, is deleted in finally.
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This overload adds a LiveVariable.ICallback as a third argument. It has its own cached
		/// ID field because its descriptor differs from the two-argument form, even though the Java
		/// name is the same.
		/// </summary>
		[global::Android.Runtime.Register ("booleanForKey", "(Ljava/lang/String;Ljava/lang/Boolean;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable BooleanForKey (string p0, global::Java.Lang.Boolean p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
			if (id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "booleanForKey", "(Ljava/lang/String;Ljava/lang/Boolean;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape as BooleanForKey, but it calls the Java method booleanVariable. The results
		/// of the two are not interchangeable unless the Java side makes them so.
		/// </summary>
		[global::Android.Runtime.Register ("booleanVariable", "(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable BooleanVariable (string p0, global::Java.Lang.Boolean p1)
		{
			if (id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "booleanVariable", "(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Three-argument booleanVariable overload. The callback goes into slot 2 after the key and
		/// the boxed Boolean, in the order the descriptor requires.
		/// </summary>
		[global::Android.Runtime.Register ("booleanVariable", "(Ljava/lang/String;Ljava/lang/Boolean;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable BooleanVariable (string p0, global::Java.Lang.Boolean p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
			if (id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "booleanVariable", "(Ljava/lang/String;Ljava/lang/Boolean;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes a string name and returns the Java builder object, wrapped as
		/// DalnonixCodeBlockBuilder with ownership of its local reference.
		/// </summary>
		[global::Android.Runtime.Register ("codeBlock", "(Ljava/lang/String;)Lcom/dalnonix/CodeBlocks/DalnonixCodeBlocks$DalnonixCodeBlockBuilder;", "")]
		public unsafe static global::Com.Dalnonix.CodeBlocks.DalnonixCodeBlocks.DalnonixCodeBlockBuilder CodeBlock (string p0)
		{
			if (id_codeBlock_Ljava_lang_String_ == IntPtr.Zero)
				id_codeBlock_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "codeBlock", "(Ljava/lang/String;)Lcom/dalnonix/CodeBlocks/DalnonixCodeBlocks$DalnonixCodeBlockBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalnonix.CodeBlocks.DalnonixCodeBlocks.DalnonixCodeBlockBuilder __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.CodeBlocks.DalnonixCodeBlocks.DalnonixCodeBlockBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_codeBlock_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes a name plus any number of branch names. Because of params, a call such as
		/// CodeBlockWithBranchNames("x", "a", "b") arrives with p1 = {"a", "b"}, which becomes a
		/// two-element java.lang.String[].
		/// </summary>
		[global::Android.Runtime.Register ("codeBlockWithBranchNames", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/dalnonix/CodeBlocks/DalnonixCodeBlock;", "")]
		public unsafe static global::Com.Dalnonix.CodeBlocks.DalnonixCodeBlock CodeBlockWithBranchNames (string p0, params string[] p1)
		{
			if (id_codeBlockWithBranchNames_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_codeBlockWithBranchNames_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "codeBlockWithBranchNames", "(Ljava/lang/String;[Ljava/lang/String;)Lcom/dalnonix/CodeBlocks/DalnonixCodeBlock;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray creates a Java array that is a second local reference owned by this method,
			// next to native_p0.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Dalnonix.CodeBlocks.DalnonixCodeBlock __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.CodeBlocks.DalnonixCodeBlock> (JNIEnv.CallStaticObjectMethod  (class_ref, id_codeBlockWithBranchNames_Ljava_lang_String_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The array is copied back and deleted only when the caller supplied one. With a
				// null p1 this step is skipped entirely.
				if (p1 != null) {
					// Copies the Java array back into p1, so any element the Java side replaced
					// during the call becomes visible in the caller's managed array.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// The color is passed as a plain Java int ("I"), so p1 goes into the JValue directly with
		/// no conversion or local reference.
		/// </summary>
		[global::Android.Runtime.Register ("colorForKey", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable ColorForKey (string p0, int p1)
		{
			if (id_colorForKey_Ljava_lang_String_I == IntPtr.Zero)
				id_colorForKey_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "colorForKey", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_colorForKey_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback overload of ColorForKey. The int sits in slot 1 and the callback in slot 2,
		/// matching "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)".
		/// </summary>
		[global::Android.Runtime.Register ("colorForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable ColorForKey (string p0, int p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
			if (id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "colorForKey", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same argument layout as ColorForKey, but it calls the Java method colorVariable.
		/// </summary>
		[global::Android.Runtime.Register ("colorVariable", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable ColorVariable (string p0, int p1)
		{
			if (id_colorVariable_Ljava_lang_String_I == IntPtr.Zero)
				id_colorVariable_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "colorVariable", "(Ljava/lang/String;I)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_colorVariable_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Three-argument colorVariable overload, with its own cached method ID.
		/// </summary>
		[global::Android.Runtime.Register ("colorVariable", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable ColorVariable (string p0, int p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
			if (id_colorVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_colorVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "colorVariable", "(Ljava/lang/String;ILcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_colorVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Parameterless static call. There is no argument array and no local reference, so there
		/// is nothing to clean up.
		/// </summary>
		[global::Android.Runtime.Register ("disableKillSwitch", "()V", "")]
		public unsafe static void DisableKillSwitch ()
		{
			if (id_disableKillSwitch == IntPtr.Zero)
				id_disableKillSwitch = JNIEnv.GetStaticMethodID (class_ref, "disableKillSwitch", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disableKillSwitch);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in DispatchEvents' Register attribute. It builds the
		/// Java-to-managed delegate on first use and caches it in cb_dispatchEvents, so later
		/// requests return the same delegate object.
		/// </summary>
		static Delegate GetDispatchEventsHandler ()
		{
			if (cb_dispatchEvents == null)
				cb_dispatchEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DispatchEvents);
			return cb_dispatchEvents;
		}

		/// <summary>
		/// Java enters here when the Java dispatchEvents is invoked on a managed subclass.
		/// </summary>
		static void n_DispatchEvents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the incoming handle stays owned by the JNI caller. The wrapper
			// only looks it up and must not delete it.
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed override runs rather than the binding body
			// below.
			__this.DispatchEvents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance method, so its ID comes from GetMethodID rather than GetStaticMethodID and
		/// is invoked on Handle.
		/// </summary>
		[global::Android.Runtime.Register ("dispatchEvents", "()V", "GetDispatchEventsHandler")]
		public virtual unsafe void DispatchEvents ()
		{
			if (id_dispatchEvents == IntPtr.Zero)
				id_dispatchEvents = JNIEnv.GetMethodID (class_ref, "dispatchEvents", "()V");

			// When the object's runtime type is exactly ThresholdType, a normal virtual Java call
			// is made. Otherwise the call goes nonvirtually through ThresholdClass. That way, a
			// managed subclass whose override calls base reaches the Java implementation instead
			// of re-entering its own override through the connector.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dispatchEvents);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchEvents", "()V"));
		}

		/// <summary>
		/// This is a static, parameterless switch into editor mode. It does not depend on any
		/// Dalnonix instance.
		/// </summary>
		[global::Android.Runtime.Register ("enableEditor", "()V", "")]
		public unsafe static void EnableEditor ()
		{
			if (id_enableEditor == IntPtr.Zero)
				id_enableEditor = JNIEnv.GetStaticMethodID (class_ref, "enableEditor", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enableEditor);
		}

		/// <summary>
		/// Static, parameterless Java call. It uses the same cached-ID pattern as EnableEditor
		/// above.
		/// </summary>
		[global::Android.Runtime.Register ("enablePreview", "()V", "")]
		public unsafe static void EnablePreview ()
		{
			if (id_enablePreview == IntPtr.Zero)
				id_enablePreview = JNIEnv.GetStaticMethodID (class_ref, "enablePreview", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enablePreview);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ErrorInComponent. Its Action signature lists env, this, the boolean and
		/// four object handles, matching the descriptor's five Java parameters after the two JNI
		/// pointers.
		/// </summary>
		static Delegate GetErrorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr, IntPtr>) n_ErrorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java-side entry for errorInComponent on a managed subclass. It turns each incoming
		/// handle into a managed value without taking ownership.
		/// </summary>
		static void n_ErrorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java Object[] into a managed Java.Lang.Object[] copy.
			global::Java.Lang.Object[] p4 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.ErrorInComponent (p0, p1, p2, p3, p4);
			// After the override returns, managed changes to the array copy are written back into
			// the Java array, so the Java caller sees them. This is skipped when the array came in
			// null.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a boolean, three strings and a params object array. The strings and the array each
		/// become a local reference that the finally block releases.
		/// </summary>
		[global::Android.Runtime.Register ("errorInComponent", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetErrorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void ErrorInComponent (bool p0, string p1, string p2, string p3, params global::Java.Lang.Object[] p4)
		{
			if (id_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "errorInComponent", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				// The boolean is a primitive and goes straight into slot 0. The slots that follow
				// mirror the descriptor order Z, String, String, String, Object[].
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Same ThresholdType check as DispatchEvents. For a managed subclass, the
				// nonvirtual call resolves the method ID on ThresholdClass at call time instead of
				// using the cached one.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "errorInComponent", "(ZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V"), __args);
			} finally {
				// All three strings are freed unconditionally. The array is handled separately
				// below because it can be null.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				if (p4 != null) {
					// Copies the Java array back into the caller's managed array before freeing
					// the reference, so changes Java made to its elements reach the caller.
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Static, parameterless form. It is separate from the instance overload below, which takes
		/// a boolean and returns a Result.
		/// </summary>
		[global::Android.Runtime.Register ("fetchNewDataFile", "()V", "")]
		public unsafe static void FetchNewDataFile ()
		{
			if (id_fetchNewDataFile == IntPtr.Zero)
				id_fetchNewDataFile = JNIEnv.GetStaticMethodID (class_ref, "fetchNewDataFile", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchNewDataFile);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for FetchNewDataFile(bool). Its Func returns IntPtr because the Java method
		/// returns an object, not void.
		/// </summary>
		static Delegate GetFetchNewDataFile_ZHandler ()
		{
			if (cb_fetchNewDataFile_Z == null)
				cb_fetchNewDataFile_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_FetchNewDataFile_Z);
			return cb_fetchNewDataFile_Z;
		}

		/// <summary>
		/// The delegate type must match the Java descriptor
		/// "(Z)Lcom/dalnonix/LogAndEvent/Result;". That means a boolean in and an object handle
		/// out, after the env and this pointers.
		/// </summary>
		static IntPtr n_FetchNewDataFile_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalnonix.Dalnonix __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Dalnonix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Result into a local reference that is returned to
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.FetchNewDataFile (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual instance overload that returns a Result. Java can reach a managed override
		/// through the connector named in the attribute.
		/// </summary>
		[global::Android.Runtime.Register ("fetchNewDataFile", "(Z)Lcom/dalnonix/LogAndEvent/Result;", "GetFetchNewDataFile_ZHandler")]
		public virtual unsafe global::Com.Dalnonix.LogAndEvent.Result FetchNewDataFile (bool p0)
		{
			if (id_fetchNewDataFile_Z == IntPtr.Zero)
				id_fetchNewDataFile_Z = JNIEnv.GetMethodID (class_ref, "fetchNewDataFile", "(Z)Lcom/dalnonix/LogAndEvent/Result;");

			// Only a primitive boolean is passed, so no local reference is created and the method
			// needs no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The virtual-versus-nonvirtual choice works as in DispatchEvents. In both branches
			// the returned local reference is handed to the Result wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallObjectMethod  (Handle, id_fetchNewDataFile_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.LogAndEvent.Result> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchNewDataFile", "(Z)Lcom/dalnonix/LogAndEvent/Result;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static, parameterless Java call. Unlike FetchNewDataFile(bool), it returns nothing to
		/// C#.
		/// </summary>
		[global::Android.Runtime.Register ("fetchNewDataFileAsync", "()V", "")]
		public unsafe static void FetchNewDataFileAsync ()
		{
			if (id_fetchNewDataFileAsync == IntPtr.Zero)
				id_fetchNewDataFileAsync = JNIEnv.GetStaticMethodID (class_ref, "fetchNewDataFileAsync", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchNewDataFileAsync);
		}

		/// <summary>
		/// The float goes to Java as a primitive "F", with only the key needing a local reference.
		/// The returned LiveVariable takes ownership of Java's result handle.
		/// </summary>
		[global::Android.Runtime.Register ("floatForKey", "(Ljava/lang/String;F)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable FloatForKey (string p0, float p1)
		{
			if (id_floatForKey_Ljava_lang_String_F == IntPtr.Zero)
				id_floatForKey_Ljava_lang_String_F = JNIEnv.GetStaticMethodID (class_ref, "floatForKey", "(Ljava/lang/String;F)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_floatForKey_Ljava_lang_String_F, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback overload of FloatForKey. It has its own cached ID, and the key reference is
		/// freed in finally as in the other key-based lookups.
		/// </summary>
		[global::Android.Runtime.Register ("floatForKey", "(Ljava/lang/String;FLcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
		public unsafe static global::Com.Dalnonix.Variable.LiveVariable FloatForKey (string p0, float p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
		{
			if (id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
				id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "floatForKey", "(Ljava/lang/String;FLcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				global::Com.Dalnonix.Variable.LiveVariable __rm = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
