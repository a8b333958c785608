/*
 * Wraps a Java object that holds device details, so C# code can read and write its public fields
 * and call two of its methods through JNI. Each property looks up its Java field ID once, caches
 * it in a static, and then reads or writes that field on the wrapped object's handle. String and
 * list values pass through JNI local references, which the setters delete after use. Instances
 * come from GetInstance, which calls the static Java factory with an Android Context. Locale is a
 * virtual Java getter that a C# subclass can override, and n_GetLocale forwards Java calls back
 * into that managed property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Yandex.Metrica.Impl.Interact {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']"
	[global::Android.Runtime.Register ("com/yandex/metrica/impl/interact/DeviceInfo", DoNotGenerateAcw=true)]
	public class DeviceInfo : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='appPlatform']"
		[Register ("appPlatform")]
		public global::System.String AppPlatform {
			// The field ID is looked up lazily. The first access resolves it from class_ref by
			// name and type signature and stores it in the static, so later reads on any instance
			// skip the lookup.
			get {
				if (appPlatform_jfieldId == IntPtr.Zero)
					appPlatform_jfieldId = JNIEnv.GetFieldID (class_ref, "appPlatform", "Ljava/lang/String;");
				// GetObjectField returns a local reference, and TransferLocalRef lets GetString
				// take ownership of it, so repeated reads don't pile up local references.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, appPlatform_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (appPlatform_jfieldId == IntPtr.Zero)
					appPlatform_jfieldId = JNIEnv.GetFieldID (class_ref, "appPlatform", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference. The finally block deletes
				// it even if SetField throws, because once stored the field keeps the string alive
				// on its own.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, appPlatform_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='deviceRootStatus']"
		[Register ("deviceRootStatus")]
		public global::System.String DeviceRootStatus {
			get {
				if (deviceRootStatus_jfieldId == IntPtr.Zero)
					deviceRootStatus_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceRootStatus", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, deviceRootStatus_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceRootStatus_jfieldId == IntPtr.Zero)
					deviceRootStatus_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceRootStatus", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, deviceRootStatus_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='deviceRootStatusMarkers']"
		[Register ("deviceRootStatusMarkers")]
		public global::System.Collections.IList DeviceRootStatusMarkers {
			get {
				if (deviceRootStatusMarkers_jfieldId == IntPtr.Zero)
					deviceRootStatusMarkers_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceRootStatusMarkers", "Ljava/util/List;");
				// FromJniHandle turns the Java List read from the field into an IList and takes
				// ownership of the local reference returned by GetObjectField.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, deviceRootStatusMarkers_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceRootStatusMarkers_jfieldId == IntPtr.Zero)
					deviceRootStatusMarkers_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceRootStatusMarkers", "Ljava/util/List;");
				// ToLocalJniHandle yields a local reference for the managed list. As with the
				// string setters, it is released in finally after SetField has stored it.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, deviceRootStatusMarkers_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='deviceType']"
		[Register ("deviceType")]
		public global::System.String DeviceType {
			// DeviceType, Manufacturer, Model, OsVersion, Platform and PlatformDeviceId follow
			// AppPlatform's string pattern, each with its own cached field ID, because a field ID
			// identifies one field and can't be shared.
			get {
				if (deviceType_jfieldId == IntPtr.Zero)
					deviceType_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceType", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, deviceType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceType_jfieldId == IntPtr.Zero)
					deviceType_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, deviceType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='manufacturer']"
		[Register ("manufacturer")]
		public global::System.String Manufacturer {
			get {
				if (manufacturer_jfieldId == IntPtr.Zero)
					manufacturer_jfieldId = JNIEnv.GetFieldID (class_ref, "manufacturer", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, manufacturer_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (manufacturer_jfieldId == IntPtr.Zero)
					manufacturer_jfieldId = JNIEnv.GetFieldID (class_ref, "manufacturer", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, manufacturer_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='model']"
		[Register ("model")]
		public global::System.String Model {
			get {
				if (model_jfieldId == IntPtr.Zero)
					model_jfieldId = JNIEnv.GetFieldID (class_ref, "model", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, model_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (model_jfieldId == IntPtr.Zero)
					model_jfieldId = JNIEnv.GetFieldID (class_ref, "model", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, model_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='osVersion']"
		[Register ("osVersion")]
		public global::System.String OsVersion {
			get {
				if (osVersion_jfieldId == IntPtr.Zero)
					osVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "osVersion", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, osVersion_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (osVersion_jfieldId == IntPtr.Zero)
					osVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "osVersion", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, osVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='platform']"
		[Register ("platform")]
		public global::System.String Platform {
			get {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, platform_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, platform_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='platformDeviceId']"
		[Register ("platformDeviceId")]
		public global::System.String PlatformDeviceId {
			get {
				if (platformDeviceId_jfieldId == IntPtr.Zero)
					platformDeviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "platformDeviceId", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, platformDeviceId_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (platformDeviceId_jfieldId == IntPtr.Zero)
					platformDeviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "platformDeviceId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, platformDeviceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='scaleFactor']"
		[Register ("scaleFactor")]
		public float ScaleFactor {
			get {
				if (scaleFactor_jfieldId == IntPtr.Zero)
					scaleFactor_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleFactor", "F");
				// A float is read by value, so no reference is created and none needs releasing.
				return JNIEnv.GetFloatField (Handle, scaleFactor_jfieldId);
			}
			set {
				if (scaleFactor_jfieldId == IntPtr.Zero)
					scaleFactor_jfieldId = JNIEnv.GetFieldID (class_ref, "scaleFactor", "F");
				// The finally block is empty because a float is passed by value and no local
				// reference needs deleting.
				try {
					JNIEnv.SetField (Handle, scaleFactor_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='screenDpi']"
		[Register ("screenDpi")]
		public int ScreenDpi {
			get {
				// The int fields screenDpi, screenHeight and screenWidth use the signature "I"
				// rather than scaleFactor's "F". A signature that doesn't match the Java field
				// type makes the lookup fail.
				if (screenDpi_jfieldId == IntPtr.Zero)
					screenDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "screenDpi", "I");
				return JNIEnv.GetIntField (Handle, screenDpi_jfieldId);
			}
			set {
				if (screenDpi_jfieldId == IntPtr.Zero)
					screenDpi_jfieldId = JNIEnv.GetFieldID (class_ref, "screenDpi", "I");
				try {
					JNIEnv.SetField (Handle, screenDpi_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='screenHeight']"
		[Register ("screenHeight")]
		public int ScreenHeight {
			get {
				if (screenHeight_jfieldId == IntPtr.Zero)
					screenHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "screenHeight", "I");
				return JNIEnv.GetIntField (Handle, screenHeight_jfieldId);
			}
			set {
				if (screenHeight_jfieldId == IntPtr.Zero)
					screenHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "screenHeight", "I");
				try {
					JNIEnv.SetField (Handle, screenHeight_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/field[@name='screenWidth']"
		[Register ("screenWidth")]
		public int ScreenWidth {
			get {
				if (screenWidth_jfieldId == IntPtr.Zero)
					screenWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "screenWidth", "I");
				return JNIEnv.GetIntField (Handle, screenWidth_jfieldId);
			}
			set {
				if (screenWidth_jfieldId == IntPtr.Zero)
					screenWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "screenWidth", "I");
				try {
					JNIEnv.SetField (Handle, screenWidth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// FindClass resolves the Java class on first use and caches its handle in
		/// java_class_handle through the ref parameter. Every field and method lookup in this class
		/// goes through this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/metrica/impl/interact/DeviceInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. Locale compares GetType() with ThresholdType to decide how to
		/// call into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceInfo); }
		}

		/// <summary>
		/// These static handles start at IntPtr.Zero and are filled on first use. All instances
		/// share them because field and method IDs belong to the class, not to an object.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr appPlatform_jfieldId;

		static IntPtr deviceRootStatus_jfieldId;

		static IntPtr deviceRootStatusMarkers_jfieldId;

		static IntPtr deviceType_jfieldId;

		static IntPtr manufacturer_jfieldId;

		static IntPtr model_jfieldId;

		static IntPtr osVersion_jfieldId;

		static IntPtr platform_jfieldId;

		static IntPtr platformDeviceId_jfieldId;

		static IntPtr scaleFactor_jfieldId;

		static IntPtr screenDpi_jfieldId;

		static IntPtr screenHeight_jfieldId;

		static IntPtr screenWidth_jfieldId;
		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object handle. The transfer
		/// argument tells the base class how to treat ownership of the given reference.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getLocale callback, created once by
		/// GetGetLocaleHandler and then reused.
		/// </summary>
		static Delegate cb_getLocale;
#pragma warning disable 0169
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		/// <summary>
		/// Entry point for Java calls to getLocale that are routed into managed code. It finds the
		/// managed wrapper for native__this without taking ownership, reads Locale (which a
		/// subclass may override) and returns a new Java string as the result.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Metrica.Impl.Interact.DeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.Impl.Interact.DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Locale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a C# subclass can override it. GetGetLocaleHandler links Java-side calls to
		/// that override.
		/// </summary>
		public virtual unsafe string Locale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/method[@name='getLocale' and count(parameter)=0]"
			[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/lang/String;");
				try {

					// When the object is exactly DeviceInfo, a normal virtual call is made. For a
					// C# subclass, DeviceInfo's Java getLocale is called non-virtually instead, so
					// an override that calls base.Locale doesn't loop back into itself through
					// Java dispatch. That branch looks up the method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocale", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of the virtual getLocale, cached on the first read of Locale.
		/// </summary>
		static IntPtr id_getLocale;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica.impl.interact']/class[@name='DeviceInfo']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/yandex/metrica/impl/interact/DeviceInfo;", "")]
		public static unsafe global::Com.Yandex.Metrica.Impl.Interact.DeviceInfo GetInstance (global::Android.Content.Context p0)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/yandex/metrica/impl/interact/DeviceInfo;");
			try {
				// One stack-allocated JValue holds the Context argument for the static call.
				// stackalloc is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetObject with TransferLocalRef takes ownership of the local reference returned
				// by the factory and yields the managed DeviceInfo wrapper for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.Impl.Interact.DeviceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for getInstance, filled on the first GetInstance call.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_;
	}
}
