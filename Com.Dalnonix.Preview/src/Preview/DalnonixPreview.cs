/*
 * Forwards eight instance methods to the Java class com/dalnonix/Preview/DalnonixPreview, and
 * routes Java calls of those same methods back to managed overrides. Values are converted as they
 * cross: Java strings to and from string, java.util.Map to and from IDictionary<string, string>,
 * and Java boolean to bool. Each forwarding method caches its method ID in a static field on first
 * use, then picks virtual or nonvirtual dispatch by comparing GetType() with ThresholdType. Each
 * Get...Handler method builds on first use, and caches, the delegate to an n_ method that Java
 * calls when a managed subclass overrides the method.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Preview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']"
	[global::Android.Runtime.Register ("com/dalnonix/Preview/DalnonixPreview", DoNotGenerateAcw=true)]
	public class DalnonixPreview : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/field[@name='PREVIEW_SETTINGS']"
		[global::Android.Runtime.Register ("PREVIEW_SETTINGS")]
		public const string PreviewSettings = (string) "com.dalnonix.PREVIEW_SETTINGS";
		/// <summary>
		/// Hides the inherited field so this class caches its own Java class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the reference in java_class_handle on first read; every later read
		/// returns the cached value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Preview/DalnonixPreview", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Forwarding methods compare GetType() with this value; only an instance whose type is
		/// exactly DalnonixPreview takes the virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixPreview); }
		}

		/// <summary>
		/// This is the only constructor. Managed code cannot create a new Java DalnonixPreview;
		/// instances come from Java or from subclasses passing an existing handle.
		/// </summary>
		protected DalnonixPreview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the clearPreviewSettings callback, created once by
		/// GetClearPreviewSettingsHandler and kept referenced by this static field.
		/// </summary>
		static Delegate cb_clearPreviewSettings;
#pragma warning restore 0169

		static IntPtr id_clearPreviewSettings;
		/// <summary>
		/// The Register attribute on ClearPreviewSettings names this method; the runtime calls it
		/// to get the native entry point when a managed subclass overrides ClearPreviewSettings.
		/// </summary>
		static Delegate GetClearPreviewSettingsHandler ()
		{
			if (cb_clearPreviewSettings == null)
				cb_clearPreviewSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ClearPreviewSettings);
			return cb_clearPreviewSettings;
		}

		static bool n_ClearPreviewSettings (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer of the Java receiver without taking ownership of Java's
			// reference; the override's bool becomes the Java boolean result.
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClearPreviewSettings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='clearPreviewSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearPreviewSettings", "()Z", "GetClearPreviewSettingsHandler")]
		public virtual bool ClearPreviewSettings ()
		{
			// Cached per process after the first call; the ID belongs to class_ref, not to any
			// subclass.
			if (id_clearPreviewSettings == IntPtr.Zero)
				id_clearPreviewSettings = JNIEnv.GetMethodID (class_ref, "clearPreviewSettings", "()Z");
			// A subclass that calls base.ClearPreviewSettings() reaches the else branch. The
			// nonvirtual call runs this class's Java implementation once, instead of going back
			// through the subclass's Java peer into its own managed override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_clearPreviewSettings);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearPreviewSettings", "()Z"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the getVariationForExperiment callback, filled by the handler below on
		/// first request.
		/// </summary>
		static Delegate cb_getVariationForExperiment_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_getVariationForExperiment_Ljava_lang_String_;
		/// <summary>
		/// Named in the Register attribute on GetVariationForExperiment; it provides the entry
		/// point Java uses for managed overrides.
		/// </summary>
		static Delegate GetGetVariationForExperiment_Ljava_lang_String_Handler ()
		{
			if (cb_getVariationForExperiment_Ljava_lang_String_ == null)
				cb_getVariationForExperiment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVariationForExperiment_Ljava_lang_String_);
			return cb_getVariationForExperiment_Ljava_lang_String_;
		}

		static IntPtr n_GetVariationForExperiment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps ownership of the incoming string, so it is only read here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's managed result becomes a new Java string, and its local reference is
			// what Java receives.
			return JNIEnv.NewString (__this.GetVariationForExperiment (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='getVariationForExperiment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getVariationForExperiment", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetVariationForExperiment_Ljava_lang_String_Handler")]
		public virtual unsafe string GetVariationForExperiment (string p0)
		{
			// The method ID is looked up once; its signature takes one java.lang.String and
			// returns java.lang.String.
			if (id_getVariationForExperiment_Ljava_lang_String_ == IntPtr.Zero)
				id_getVariationForExperiment_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getVariationForExperiment", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument becomes a Java string local reference, and the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// With TransferLocalRef, GetString takes over the returned local reference and
				// releases it after reading it into a managed string. For example, a subclass
				// calling base.GetVariationForExperiment("x") takes the second branch and gets
				// back the Java implementation's string.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVariationForExperiment_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariationForExperiment", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the loadPreviewSettings callback, created once and held here.
		/// </summary>
		static Delegate cb_loadPreviewSettings;
#pragma warning restore 0169

		static IntPtr id_loadPreviewSettings;
		/// <summary>
		/// Named in the Register attribute on LoadPreviewSettings; the runtime uses it when a
		/// managed subclass overrides that method.
		/// </summary>
		static Delegate GetLoadPreviewSettingsHandler ()
		{
			if (cb_loadPreviewSettings == null)
				cb_loadPreviewSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadPreviewSettings);
			return cb_loadPreviewSettings;
		}

		static IntPtr n_LoadPreviewSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary from the override is turned into a local reference that Java
			// receives as the java.util.Map result.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.LoadPreviewSettings ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='loadPreviewSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadPreviewSettings", "()Ljava/util/Map;", "GetLoadPreviewSettingsHandler")]
		public virtual global::System.Collections.Generic.IDictionary<string, string> LoadPreviewSettings ()
		{
			// The ID for loadPreviewSettings, which takes no arguments and returns a
			// java.util.Map, is cached after the first lookup.
			if (id_loadPreviewSettings == IntPtr.Zero)
				id_loadPreviewSettings = JNIEnv.GetMethodID (class_ref, "loadPreviewSettings", "()Ljava/util/Map;");
			// The returned java.util.Map is wrapped as IDictionary<string, string>, and ownership
			// of its local reference passes to the wrapper through TransferLocalRef.
			if (GetType () == ThresholdType)
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_loadPreviewSettings), JniHandleOwnership.TransferLocalRef);
			else
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadPreviewSettings", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the marshallPreviewSettings callback, created once by the handler below.
		/// </summary>
		static Delegate cb_marshallPreviewSettings_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_marshallPreviewSettings_Ljava_lang_String_;
		/// <summary>
		/// Named in the Register attribute on MarshallPreviewSettings; it supplies the callback
		/// used for managed overrides.
		/// </summary>
		static Delegate GetMarshallPreviewSettings_Ljava_lang_String_Handler ()
		{
			if (cb_marshallPreviewSettings_Ljava_lang_String_ == null)
				cb_marshallPreviewSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MarshallPreviewSettings_Ljava_lang_String_);
			return cb_marshallPreviewSettings_Ljava_lang_String_;
		}

		static IntPtr n_MarshallPreviewSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java owns the incoming string; the override's dictionary is returned to Java as a
			// java.util.Map local reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.MarshallPreviewSettings (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='marshallPreviewSettings' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("marshallPreviewSettings", "(Ljava/lang/String;)Ljava/util/Map;", "GetMarshallPreviewSettings_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> MarshallPreviewSettings (string p0)
		{
			// The argument is handled as in GetVariationForExperiment, and the result as in
			// LoadPreviewSettings.
			if (id_marshallPreviewSettings_Ljava_lang_String_ == IntPtr.Zero)
				id_marshallPreviewSettings_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "marshallPreviewSettings", "(Ljava/lang/String;)Ljava/util/Map;");
			// Released in the finally block, so the argument's local reference never outlives this
			// call, even if the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.Generic.IDictionary<string, string> __ret;
				// Ownership of the returned map's local reference passes to the wrapping
				// dictionary; a subclass calling the base method takes the nonvirtual branch.
				if (GetType () == ThresholdType)
					__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_marshallPreviewSettings_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "marshallPreviewSettings", "(Ljava/lang/String;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the restartInEditMode callback; the three restart methods below share this
		/// same shape, with no arguments and no result.
		/// </summary>
		static Delegate cb_restartInEditMode;
#pragma warning restore 0169

		static IntPtr id_restartInEditMode;
		/// <summary>
		/// Named in the Register attribute on RestartInEditMode; the runtime calls it when a
		/// managed subclass overrides that method.
		/// </summary>
		static Delegate GetRestartInEditModeHandler ()
		{
			if (cb_restartInEditMode == null)
				cb_restartInEditMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestartInEditMode);
			return cb_restartInEditMode;
		}

		static void n_RestartInEditMode (IntPtr jnienv, IntPtr native__this)
		{
			// The only value passed is the receiver, resolved to its existing managed peer without
			// taking ownership.
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestartInEditMode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='restartInEditMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restartInEditMode", "()V", "GetRestartInEditModeHandler")]
		public virtual void RestartInEditMode ()
		{
			// The ID is cached on first use; no arguments are marshalled, so no local references
			// need releasing afterwards.
			if (id_restartInEditMode == IntPtr.Zero)
				id_restartInEditMode = JNIEnv.GetMethodID (class_ref, "restartInEditMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restartInEditMode);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartInEditMode", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the restartInNormalMode callback, built once on request.
		/// </summary>
		static Delegate cb_restartInNormalMode;
#pragma warning restore 0169

		static IntPtr id_restartInNormalMode;
		/// <summary>
		/// Named in the Register attribute on RestartInNormalMode; it provides the entry point for
		/// managed overrides.
		/// </summary>
		static Delegate GetRestartInNormalModeHandler ()
		{
			if (cb_restartInNormalMode == null)
				cb_restartInNormalMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestartInNormalMode);
			return cb_restartInNormalMode;
		}

		static void n_RestartInNormalMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestartInNormalMode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='restartInNormalMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restartInNormalMode", "()V", "GetRestartInNormalModeHandler")]
		public virtual void RestartInNormalMode ()
		{
			// Same caching and dispatch as RestartInEditMode, for the Java method
			// restartInNormalMode.
			if (id_restartInNormalMode == IntPtr.Zero)
				id_restartInNormalMode = JNIEnv.GetMethodID (class_ref, "restartInNormalMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restartInNormalMode);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartInNormalMode", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the restartInPreviewMode callback, built once on request.
		/// </summary>
		static Delegate cb_restartInPreviewMode;
#pragma warning restore 0169

		static IntPtr id_restartInPreviewMode;
		/// <summary>
		/// Named in the Register attribute on RestartInPreviewMode; it provides the entry point for
		/// managed overrides.
		/// </summary>
		static Delegate GetRestartInPreviewModeHandler ()
		{
			if (cb_restartInPreviewMode == null)
				cb_restartInPreviewMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestartInPreviewMode);
			return cb_restartInPreviewMode;
		}

		static void n_RestartInPreviewMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestartInPreviewMode ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='restartInPreviewMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restartInPreviewMode", "()V", "GetRestartInPreviewModeHandler")]
		public virtual void RestartInPreviewMode ()
		{
			// Same caching and dispatch as RestartInEditMode, for the Java method
			// restartInPreviewMode.
			if (id_restartInPreviewMode == IntPtr.Zero)
				id_restartInPreviewMode = JNIEnv.GetMethodID (class_ref, "restartInPreviewMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_restartInPreviewMode);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restartInPreviewMode", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the savePreviewSettings callback, built once by the handler below.
		/// </summary>
		static Delegate cb_savePreviewSettings_Ljava_util_Map_;
#pragma warning restore 0169

		static IntPtr id_savePreviewSettings_Ljava_util_Map_;
		/// <summary>
		/// Named in the Register attribute on SavePreviewSettings; the runtime calls it when a
		/// managed subclass overrides that method.
		/// </summary>
		static Delegate GetSavePreviewSettings_Ljava_util_Map_Handler ()
		{
			if (cb_savePreviewSettings_Ljava_util_Map_ == null)
				cb_savePreviewSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SavePreviewSettings_Ljava_util_Map_);
			return cb_savePreviewSettings_Ljava_util_Map_;
		}

		static bool n_SavePreviewSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Preview.DalnonixPreview __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Preview.DalnonixPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps ownership of the incoming map, so it is wrapped with DoNotTransfer before
			// it is passed to the override.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SavePreviewSettings (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='DalnonixPreview']/method[@name='savePreviewSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("savePreviewSettings", "(Ljava/util/Map;)Z", "GetSavePreviewSettings_Ljava_util_Map_Handler")]
		public virtual unsafe bool SavePreviewSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_savePreviewSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_savePreviewSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "savePreviewSettings", "(Ljava/util/Map;)Z");
			// The dictionary is converted to a java.util.Map local reference for the call, and the
			// finally block deletes that reference.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The Java boolean comes back directly as bool, so the result needs no reference
				// handling; only the argument is cleaned up.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_savePreviewSettings_Ljava_util_Map_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "savePreviewSettings", "(Ljava/util/Map;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
