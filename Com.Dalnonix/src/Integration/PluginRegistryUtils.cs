/*
 * Wraps a Java utility class whose two static methods each take a JSONObject and return a string.
 * Each method caches its static method ID, passes the object's handle in a one-slot argument
 * array, and converts the returned Java string reference to a managed string, releasing the
 * reference. The static calls go straight to the class and need no instance.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalnonix.Integration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistryUtils']"
	[global::Android.Runtime.Register ("com/dalnonix/integration/PluginRegistryUtils", DoNotGenerateAcw=true)]
	public class PluginRegistryUtils : global::Java.Lang.Object {
		/// <summary>
		/// Cached reference to the Java class, resolved on first use through class_ref and shared
		/// by the static methods and the constructor.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/integration/PluginRegistryUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used only by instances; the static methods call through class_ref directly and have no
		/// virtual dispatch to choose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PluginRegistryUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether its reference is taken over.
		/// </summary>
		protected PluginRegistryUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistryUtils']/constructor[@name='PluginRegistryUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PluginRegistryUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own Java peer class, created with the
			// no-argument constructor.
			if (GetType () != typeof (PluginRegistryUtils)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the "<init>" ID is looked up once and cached.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_getBaseDimName_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistryUtils']/method[@name='getBaseDimName' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getBaseDimName", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
		public unsafe static string GetBaseDimName (global::Org.Json.JSONObject p0)
		{
			// Looked up with GetStaticMethodID because getBaseDimName is static on the Java class.
			if (id_getBaseDimName_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getBaseDimName_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "getBaseDimName", "(Lorg/json/JSONObject;)Ljava/lang/String;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			// The JSONObject's handle is the only argument, and the returned object is a local
			// reference.
			var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getBaseDimName_Lorg_json_JSONObject_, __args);
			// GetString converts the result and, through TransferLocalRef, releases the local
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getFullDimName_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.integration']/class[@name='PluginRegistryUtils']/method[@name='getFullDimName' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getFullDimName", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
		public unsafe static string GetFullDimName (global::Org.Json.JSONObject p0)
		{
			// Same pattern as GetBaseDimName, but for the Java static method getFullDimName, with
			// its own cached ID.
			if (id_getFullDimName_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getFullDimName_Lorg_json_JSONObject_ = JNIEnv.GetStaticMethodID (class_ref, "getFullDimName", "(Lorg/json/JSONObject;)Ljava/lang/String;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getFullDimName_Lorg_json_JSONObject_, __args);
			// The returned Java string is converted, and its local reference is released through
			// TransferLocalRef.
			return global::Android.Runtime.JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
		}

	}
}
