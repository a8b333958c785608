/*
 * Exposes a Java plugin-registry object to managed code through JNI. Each managed member looks up
 * a Java method or field ID once, caches it in a static field, and forwards the call on the
 * wrapped Java handle. Calls also go from Java to managed code: for each overridable Java method,
 * a static n_ callback turns the raw JNI pointers back into managed objects and invokes the
 * virtual member, so a managed subclass can override the Java behaviour. The Register attributes
 * tie each member to its Java name, JNI signature and handler factory. Every member needs a live
 * Handle, so the instance must be constructed or wrapped first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Runtime;
using Android.OS;

namespace Com.Dalnonix.Integration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']"
	[global::Android.Runtime.Register ("com/dalnonix/integration/PluginRegistry", DoNotGenerateAcw=true)]
	public unsafe class PluginRegistry : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java mPlugins field. It is looked up lazily by the MPlugins getter
		/// or setter and then shared by all instances.
		/// </summary>
		static IntPtr mPlugins_jfieldId;
		/// <summary>
		/// Cached reference to the Java class, filled on the first class_ref access. 'new' hides
		/// the base class member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass resolve the class on the first
				// call and store it, so later accesses reuse the cached value.
				return JNIEnv.FindClass ("com/dalnonix/integration/PluginRegistry", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType decide how each wrapper dispatches. If the runtime type
		/// is exactly PluginRegistry, the call is virtual. If it is a managed subclass, the call is
		/// nonvirtual on this Java class, so a subclass override that calls base does not route
		/// back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PluginRegistry); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the given
		/// reference is taken over or left to its owner.
		/// </summary>
		protected PluginRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/constructor[@name='PluginRegistry' and count(parameter)=1 and parameter[1][@type='com.dalnonix.Dalnonix']]"
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;)V", "")]
		public unsafe PluginRegistry (global::Com.Dalnonix.Dalnonix p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when the object was
			// created from the Java side, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot for the single constructor argument. It stays valid until the
			// constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, StartCreateInstance with the managed type instantiates the
			// subclass's own Java peer class, so later Java-side calls can reach the managed
			// overrides.
			if (GetType () != typeof (PluginRegistry)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor with the same signature and
				// arguments only after SetHandle, so the managed object is already linked to its
				// peer while the constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;)V", __args);
				return;
			}

			// Exact-type path: the "<init>" method ID for the one-argument constructor is looked
			// up once and cached.
			if (id_ctor_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;)V");
			// TransferLocalRef makes the wrapper take ownership of the local reference that
			// StartCreateInstance returns.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, __args);
		}

		/// <summary>
		/// Reads and writes the Java field directly, not through a method, so no Java-side logic
		/// runs. Each get fetches the field's current value, so changes made from Java are seen.
		/// </summary>
		[Register ("mPlugins")]
		protected IDictionary MPlugins {
			get {
			                if (mPlugins_jfieldId == IntPtr.Zero)
			                        mPlugins_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlugins", "Ljava/util/Map;");
			                // GetObjectField yields a local reference; TransferLocalRef hands it
			                // to the dictionary wrapper.
			                return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, mPlugins_jfieldId), JniHandleOwnership.TransferLocalRef);
			        }
			set {
			                if (mPlugins_jfieldId == IntPtr.Zero)
			                        mPlugins_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlugins", "Ljava/util/Map;");
			                // ToLocalJniHandle turns the managed dictionary into a Java map
			                // reference. The finally deletes that local reference whether or not
			                // SetField succeeds; the Java field keeps the map reachable
			                // afterwards.
			                IntPtr native_value = Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
			                try {
			                        JNIEnv.SetField (Handle, mPlugins_jfieldId, native_value);
			                } finally {
			                        JNIEnv.DeleteLocalRef (native_value);
			                }
			        }
		}

		/// <summary>
		/// Delegate for the Java-to-managed callback, created on first request and then reused.
		/// </summary>
		static Delegate cb_hasActiveOrPendingPlugins;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the Register attribute, which the runtime uses to find it when
		/// it binds the Java native method for a subclass. It wraps n_HasActiveOrPendingPlugins
		/// with JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetHasActiveOrPendingPluginsHandler ()
		{
			if (cb_hasActiveOrPendingPlugins == null)
				cb_hasActiveOrPendingPlugins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasActiveOrPendingPlugins);
			return cb_hasActiveOrPendingPlugins;
		}

		static bool n_HasActiveOrPendingPlugins (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or creates the managed wrapper for the Java instance. DoNotTransfer
			// is used because the JNI argument references belong to the caller.
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override supplies the value returned to
			// Java.
			return __this.HasActiveOrPendingPlugins;
		}
#pragma warning restore 0169

		static IntPtr id_hasActiveOrPendingPlugins;
		/// <summary>
		/// Result of the Java method hasActiveOrPendingPlugins, which takes no arguments and
		/// returns a boolean.
		/// </summary>
		public virtual bool HasActiveOrPendingPlugins {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/method[@name='hasActiveOrPendingPlugins' and count(parameter)=0]"
			[Register ("hasActiveOrPendingPlugins", "()Z", "GetHasActiveOrPendingPluginsHandler")]
			get {
				if (id_hasActiveOrPendingPlugins == IntPtr.Zero)
					id_hasActiveOrPendingPlugins = JNIEnv.GetMethodID (class_ref, "hasActiveOrPendingPlugins", "()Z");
				// The nonvirtual branch looks up the method ID on ThresholdClass on every call
				// instead of using the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasActiveOrPendingPlugins);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasActiveOrPendingPlugins", "()Z"));
			}
		}

		static Delegate cb_getManagedLifeCycleCallbacks;
#pragma warning disable 0169
		static Delegate GetGetManagedLifeCycleCallbacksHandler ()
		{
			if (cb_getManagedLifeCycleCallbacks == null)
				cb_getManagedLifeCycleCallbacks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManagedLifeCycleCallbacks);
			return cb_getManagedLifeCycleCallbacks;
		}

		static IntPtr n_GetManagedLifeCycleCallbacks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is converted to a new local Java map reference, which becomes
			// the return value of the Java call.
			return JavaDictionary<string, global::Android.App.Application.IActivityLifecycleCallbacks>.ToLocalJniHandle (__this.ManagedLifeCycleCallbacks);
		}
#pragma warning restore 0169

		static IntPtr id_getManagedLifeCycleCallbacks;
		/// <summary>
		/// Map from string keys to Activity lifecycle callbacks, read through the Java getter
		/// getManagedLifeCycleCallbacks.
		/// </summary>
		public virtual IDictionary<string, global::Android.App.Application.IActivityLifecycleCallbacks> ManagedLifeCycleCallbacks {
			[Register ("getManagedLifeCycleCallbacks", "()Ljava/util/Map;", "GetGetManagedLifeCycleCallbacksHandler")]
			get {
				if (id_getManagedLifeCycleCallbacks == IntPtr.Zero)
					id_getManagedLifeCycleCallbacks = JNIEnv.GetMethodID (class_ref, "getManagedLifeCycleCallbacks", "()Ljava/util/Map;");
				// In both branches FromJniHandle takes ownership of the returned local reference
				// through TransferLocalRef.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, global::Android.App.Application.IActivityLifecycleCallbacks>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getManagedLifeCycleCallbacks), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, global::Android.App.Application.IActivityLifecycleCallbacks>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getManagedLifeCycleCallbacks", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPluginDebugInfo;
#pragma warning disable 0169
		static Delegate GetGetPluginDebugInfoHandler ()
		{
			if (cb_getPluginDebugInfo == null)
				cb_getPluginDebugInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginDebugInfo);
			return cb_getPluginDebugInfo;
		}

		static IntPtr n_GetPluginDebugInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the managed override's result, and that string
			// is returned to the Java caller.
			return JNIEnv.NewString (__this.PluginDebugInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getPluginDebugInfo;
		/// <summary>
		/// Debug text from the Java getter getPluginDebugInfo. GetString converts the returned
		/// reference and releases it because of TransferLocalRef.
		/// </summary>
		public virtual string PluginDebugInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/method[@name='getPluginDebugInfo' and count(parameter)=0]"
			[Register ("getPluginDebugInfo", "()Ljava/lang/String;", "GetGetPluginDebugInfoHandler")]
			get {
				if (id_getPluginDebugInfo == IntPtr.Zero)
					id_getPluginDebugInfo = JNIEnv.GetMethodID (class_ref, "getPluginDebugInfo", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPluginDebugInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginDebugInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetDispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler ()
		{
			if (cb_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == null)
				cb_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_);
			return cb_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		}

		static void n_DispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings and the bundle are read without taking ownership, because the
			// references belong to the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override handles the Java call.
			__this.DispatchInternalMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/method[@name='dispatchInternalMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("dispatchInternalMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V", "GetDispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler")]
		public virtual unsafe void DispatchInternalMessage (string p0, string p1, global::Android.OS.Bundle p2)
		{
			if (id_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ == IntPtr.Zero)
				id_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "dispatchInternalMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V");
			// Java copies of both strings are made before the try block, so the finally always has
			// valid references to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The bundle is passed through its existing handle, so no new reference needs
				// freeing.
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dispatchInternalMessage_Ljava_lang_String_Ljava_lang_String_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchInternalMessage", "(Ljava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)V"), __args);
			} finally {
				// Both local string references are released even if the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetDispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_;
		}

		static void n_DispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View and MotionEvent handles belong to the caller, so the wrappers do not take
			// them over.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DispatchTouchEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/method[@name='dispatchTouchEvent' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("dispatchTouchEvent", "(Landroid/view/View;Landroid/view/MotionEvent;)V", "GetDispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void DispatchTouchEvent (global::Android.Views.View p0, global::Android.Views.MotionEvent p1)
		{
			if (id_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchTouchEvent", "(Landroid/view/View;Landroid/view/MotionEvent;)V");
			// Both arguments go through their existing handles. No local references are created,
			// so this method needs no try/finally, unlike the string-taking methods.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatchTouchEvent_Landroid_view_View_Landroid_view_MotionEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchTouchEvent", "(Landroid/view/View;Landroid/view/MotionEvent;)V"), __args);
		}

		static Delegate cb_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetEnablePlugin_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_EnablePlugin_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static void n_EnablePlugin_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The string and JSONObject come from the Java call and are passed to the virtual
			// EnablePlugin.
			__this.EnablePlugin (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/method[@name='enablePlugin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("enablePlugin", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetEnablePlugin_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void EnablePlugin (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "enablePlugin", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			// Only the string needs a new local reference; the JSONObject is passed through its
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_enablePlugin_Ljava_lang_String_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enablePlugin", "(Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Frees the string reference after the call, including when the Java method
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_loadPluginConfigs;
#pragma warning disable 0169
		static Delegate GetLoadPluginConfigsHandler ()
		{
			if (cb_loadPluginConfigs == null)
				cb_loadPluginConfigs = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadPluginConfigs);
			return cb_loadPluginConfigs;
		}

		static void n_LoadPluginConfigs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No arguments or result cross the boundary; only the instance is resolved before the
			// virtual call.
			__this.LoadPluginConfigs ();
		}
#pragma warning restore 0169

		static IntPtr id_loadPluginConfigs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/method[@name='loadPluginConfigs' and count(parameter)=0]"
		[Register ("loadPluginConfigs", "()V", "GetLoadPluginConfigsHandler")]
		public virtual void LoadPluginConfigs ()
		{
			// Calls the Java loadPluginConfigs, which takes no arguments and returns nothing. It
			// uses the same virtual or nonvirtual dispatch rule as the other wrappers.
			if (id_loadPluginConfigs == IntPtr.Zero)
				id_loadPluginConfigs = JNIEnv.GetMethodID (class_ref, "loadPluginConfigs", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadPluginConfigs);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadPluginConfigs", "()V"));
		}

		static Delegate cb_startDelayedPlugins;
#pragma warning disable 0169
		static Delegate GetStartDelayedPluginsHandler ()
		{
			if (cb_startDelayedPlugins == null)
				cb_startDelayedPlugins = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDelayedPlugins);
			return cb_startDelayedPlugins;
		}

		static void n_StartDelayedPlugins (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Integration.PluginRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Integration.PluginRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override of StartDelayedPlugins run when Java calls
			// startDelayedPlugins.
			__this.StartDelayedPlugins ();
		}
#pragma warning restore 0169

		static IntPtr id_startDelayedPlugins;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistry']/method[@name='startDelayedPlugins' and count(parameter)=0]"
		[Register ("startDelayedPlugins", "()V", "GetStartDelayedPluginsHandler")]
		public virtual void StartDelayedPlugins ()
		{
			// Uses the same cached-ID and dispatch pattern as LoadPluginConfigs, but for the Java
			// method startDelayedPlugins.
			if (id_startDelayedPlugins == IntPtr.Zero)
				id_startDelayedPlugins = JNIEnv.GetMethodID (class_ref, "startDelayedPlugins", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startDelayedPlugins);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startDelayedPlugins", "()V"));
		}

	}
}
