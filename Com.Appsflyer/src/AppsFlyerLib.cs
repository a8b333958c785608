/*
 * Exposes the Java class com/appsflyer/AppsFlyerLib and its nested classes to C# by forwarding
 * every call through JNI. Each static or instance member lazily looks up a Java method ID once,
 * caches it in a static IntPtr field, turns managed strings, arrays and dictionaries into Java
 * local references, makes the call, and deletes those references in a finally block. Members whose
 * Register attribute names a handler can also be entered from Java: the handler builds a cached
 * delegate that finds the managed peer and runs the C# override. The ThresholdClass and
 * ThresholdType pair decides whether a call dispatches virtually or goes straight to the Java
 * implementation when a C# subclass is involved.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using Java.Util.Concurrent;

namespace Com.Appsflyer {

	/// <summary>
	/// Maps this C# class onto the existing Java class of the same name; DoNotGenerateAcw means no
	/// new Java wrapper class is emitted for it, so the C# type only ever wraps an instance of that
	/// Java class or of a Java peer of a C# subclass.
	/// </summary>
	[Register("com/appsflyer/AppsFlyerLib", DoNotGenerateAcw = true)]
	public class AppsFlyerLib : BroadcastReceiver {

		/// <summary>
		/// Register on a const only records the Java field name; C# callers get the literal inlined
		/// at build time, so reading any of these constants never touches JNI or the Java class.
		/// </summary>
		[Register("AF_SHARED_PREF")]
		protected const string AfSharedPref = "appsflyer-data";

		/// <summary>
		/// Both tracking URL constants end with an empty app_id query value, so a caller has to
		/// append the app ID to get a usable address.
		/// </summary>
		[Register("APPS_TRACKING_URL")]
		public const string AppsTrackingUrl = "https://track.appsflyer.com/api/v2.3/androidevent?buildnumber=1.17&app_id=";

		[Register("ATTRIBUTION_ID_COLUMN_NAME")]
		public const string AttributionIdColumnName = "aid";

		[Register("EVENTS_TRACKING_URL")]
		public const string EventsTrackingUrl = "https://events.appsflyer.com/api/v2.3/androidevent?buildnumber=1.17&app_id=";

		[Register("LOG_TAG")]
		public const string LogTag = "AppsFlyer_1.17";

		[Register("REFERRER_PREF")]
		protected const string ReferrerPref = "referrer";

		[Register("SDK_BUILD_NUMBER")]
		public const string SdkBuildNumber = "1.17";

		[Register("SERVER_BUILD_NUMBER")]
		public const string ServerBuildNumber = "2.3";

		/// <summary>
		/// Cached JNI field ID for the static Uri field read by AttributionIdContentUri; zero means
		/// it has not been looked up yet.
		/// </summary>
		static IntPtr ATTRIBUTION_ID_CONTENT_URI_jfieldId;
		/// <summary>
		/// Global class reference filled by JNIEnv.FindClass on the first class_ref read and reused
		/// by every later call, so the class lookup happens once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ field below caches the JNI method ID of one Java overload, named after its
		/// signature so overloads such as the two sendTracking forms never share a slot. Zero means
		/// unresolved; the first call resolves it, and a second thread racing on it just stores the
		/// same ID again.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getAppId;
		static IntPtr id_setAppId_Ljava_lang_String_;
		static IntPtr id_getAppUserId;
		static IntPtr id_setAppUserId_Ljava_lang_String_;
		static IntPtr id_getAppsFlyerUID_Landroid_content_Context_;
		static IntPtr id_getAttributionId_Landroid_content_ContentResolver_;
		static IntPtr id_getConversionData_Landroid_content_Context_;
		static IntPtr id_getConversionData_Landroid_content_Context_Lcom_appsflyer_ConversionDataListener_;
		static IntPtr id_getProperty_Ljava_lang_String_;
		static IntPtr id_isPreInstalledApp_Landroid_content_Context_;
		static IntPtr id_onActivityPause_Landroid_app_Activity_;
		static IntPtr id_onActivityResume_Landroid_app_Activity_;
		/// <summary>
		/// Holds the delegate Java calls for onReceive; keeping it in a static field keeps it
		/// reachable so the garbage collector cannot reclaim it while Java holds its function
		/// pointer.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static IntPtr id_registerConversionListener_Landroid_content_Context_Lcom_appsflyer_AppsFlyerConversionListener_;
		static IntPtr id_sendTracking_Landroid_content_Context_;
		static IntPtr id_sendTracking_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setAdditionalData_Ljava_util_HashMap_;
		static IntPtr id_setAppsFlyerKey_Ljava_lang_String_;
		static IntPtr id_setCollectAndroidID_Z;
		static IntPtr id_setCollectIMEI_Z;
		static IntPtr id_setCollectMACAddress_Z;
		static IntPtr id_setCurrencyCode_Ljava_lang_String_;
		static IntPtr id_setDeviceTrackingDisabled_Z;
		static IntPtr id_setExtension_Ljava_lang_String_;
		static IntPtr id_setIsUpdate_Z;
		static IntPtr id_setProperty_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setUseHTTPFalback_Z;
		static IntPtr id_setUserEmail_Ljava_lang_String_;
		static IntPtr id_setUserEmails_Lcom_appsflyer_AppsFlyerProperties_EmailsCryptType_arrayLjava_lang_String_;
		static IntPtr id_setUserEmails_arrayLjava_lang_String_;
		static IntPtr id_trackEvent_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_;

		/// <summary>
		/// Reads the Java static field on every access; only the field ID is cached, so a new Uri
		/// wrapper is obtained each time.
		/// </summary>
		[Register("ATTRIBUTION_ID_CONTENT_URI")]
		public static Android.Net.Uri AttributionIdContentUri {
			get {
				// Resolves the field ID against class_ref with the Java type signature for
				// android.net.Uri; a wrong name or signature would fail here rather than at the
				// read.
				if (ATTRIBUTION_ID_CONTENT_URI_jfieldId == IntPtr.Zero)
					ATTRIBUTION_ID_CONTENT_URI_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ATTRIBUTION_ID_CONTENT_URI", "Landroid/net/Uri;");
				IntPtr value = JNIEnv.GetStaticObjectField(class_ref, ATTRIBUTION_ID_CONTENT_URI_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which takes care of releasing it, so no explicit DeleteLocalRef is
				// needed.
				return Java.Lang.Object.GetObject<Android.Net.Uri>(value, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every JNI lookup and static call in this class goes through this property, which passes
		/// java_class_handle by ref so FindClass can store the reference on first use and return it
		/// directly afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass("com/appsflyer/AppsFlyerLib", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, tells the dispatch code in OnReceive which Java class holds
		/// the bound implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before instance calls: an exact match means a plain virtual JNI
		/// call is safe, anything else means a C# subclass is in play.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof(AppsFlyerLib); }
		}

		/// <summary>
		/// Used when a Java object already exists, for example when Java hands an AppsFlyerLib to
		/// managed code; it wraps the given reference under the given ownership instead of creating
		/// a new Java instance.
		/// </summary>
		protected AppsFlyerLib(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Creates a new Java object and binds it to this managed instance.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public AppsFlyerLib() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero Handle means a peer was already attached before this body ran, as when
			// Java created the object and activated the managed side, so creating a second Java
			// instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass has its own Java peer class, so the instance is created from GetType()
			// rather than from com/appsflyer/AppsFlyerLib; otherwise Java could never call the
			// subclass's overrides.
			if (GetType() != typeof(AppsFlyerLib)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			// For the exact type, the no-argument constructor ID is cached and the instance is
			// created in two steps, allocation with StartCreateInstance and the constructor call
			// with FinishCreateInstance, so the handle is set before Java code in the constructor
			// runs.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static property backed by the Java getAppId and setAppId methods; there is no managed
		/// storage, so every get and set crosses into Java.
		/// </summary>
		public static string AppId {
			[Register("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				if (id_getAppId == IntPtr.Zero)
					id_getAppId = JNIEnv.GetStaticMethodID(class_ref, "getAppId", "()Ljava/lang/String;");
				// The returned local reference is converted to a C# string and released in one
				// step by TransferLocalRef.
				return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getAppId), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setAppId", "(Ljava/lang/String;)V");
				// NewString creates a Java string as a local reference; the finally block deletes
				// it even if the Java setter throws, so repeated calls do not fill the JNI local
				// reference table.
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					JNIEnv.CallStaticVoidMethod(class_ref, id_setAppId_Ljava_lang_String_, new JValue(native_value));
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Same get and set pattern as AppId, forwarding to the Java getAppUserId and setAppUserId
		/// methods.
		/// </summary>
		public static string AppUserId {
			[Register("getAppUserId", "()Ljava/lang/String;", "GetGetAppUserIdHandler")]
			get {
				if (id_getAppUserId == IntPtr.Zero)
					id_getAppUserId = JNIEnv.GetStaticMethodID(class_ref, "getAppUserId", "()Ljava/lang/String;");
				return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getAppUserId), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAppUserId", "(Ljava/lang/String;)V", "GetSetAppUserId_Ljava_lang_String_Handler")]
			set {
				if (id_setAppUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppUserId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setAppUserId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					JNIEnv.CallStaticVoidMethod(class_ref, id_setAppUserId_Ljava_lang_String_, new JValue(native_value));
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Context arguments are passed as JValue wrapping the object's existing handle, so no
		/// local reference is created for them and nothing has to be deleted afterwards.
		/// </summary>
		[Register("getAppsFlyerUID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetAppsFlyerUID(Context p0) {
			if (id_getAppsFlyerUID_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppsFlyerUID_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getAppsFlyerUID", "(Landroid/content/Context;)Ljava/lang/String;");
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_getAppsFlyerUID_Landroid_content_Context_, new JValue(p0));
			return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes a ContentResolver, not a Context, and returns the string from the Java method.
		/// </summary>
		[Register("getAttributionId", "(Landroid/content/ContentResolver;)Ljava/lang/String;", "")]
		public static string GetAttributionId(ContentResolver p0) {
			if (id_getAttributionId_Landroid_content_ContentResolver_ == IntPtr.Zero)
				id_getAttributionId_Landroid_content_ContentResolver_ = JNIEnv.GetStaticMethodID(class_ref, "getAttributionId", "(Landroid/content/ContentResolver;)Ljava/lang/String;");
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_getAttributionId_Landroid_content_ContentResolver_, new JValue(p0));
			return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Overload that returns the Java Map as an IDictionary of strings; the other
		/// getConversionData overload returns nothing and takes a listener instead.
		/// </summary>
		[Register("getConversionData", "(Landroid/content/Context;)Ljava/util/Map;", "")]
		public static IDictionary<string, string> GetConversionData(Context p0) {
			if (id_getConversionData_Landroid_content_Context_ == IntPtr.Zero)
				id_getConversionData_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getConversionData", "(Landroid/content/Context;)Ljava/util/Map;");
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_getConversionData_Landroid_content_Context_, new JValue(p0));
			// FromJniHandle wraps the returned Java map and, through TransferLocalRef, takes
			// ownership of its local reference.
			return JavaDictionary<string, string>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Listener-based form; the listener is passed by its handle, so the listener object must
		/// already be a Java-backed IConversionDataListener.
		/// </summary>
		[Obsolete("deprecated")]
		[Register("getConversionData", "(Landroid/content/Context;Lcom/appsflyer/ConversionDataListener;)V", "")]
		public static void GetConversionData(Context p0, IConversionDataListener p1) {
			if (id_getConversionData_Landroid_content_Context_Lcom_appsflyer_ConversionDataListener_ == IntPtr.Zero)
				id_getConversionData_Landroid_content_Context_Lcom_appsflyer_ConversionDataListener_ = JNIEnv.GetStaticMethodID(class_ref, "getConversionData", "(Landroid/content/Context;Lcom/appsflyer/ConversionDataListener;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_getConversionData_Landroid_content_Context_Lcom_appsflyer_ConversionDataListener_, new JValue(p0), new JValue(p1));
		}

		/// <summary>
		/// The key string is turned into a local reference and released in finally, after the
		/// result string has been read with TransferLocalRef, so both references are cleaned up on
		/// success and on exception.
		/// </summary>
		[Register("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string GetProperty(string p0) {
			if (id_getProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getProperty_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "getProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_getProperty_Ljava_lang_String_, new JValue(native_p0));
				return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// CallStaticBooleanMethod converts the Java boolean to a C# bool directly, with no
		/// reference to release.
		/// </summary>
		[Register("isPreInstalledApp", "(Landroid/content/Context;)Z", "")]
		public static bool IsPreInstalledApp(Context p0) {
			if (id_isPreInstalledApp_Landroid_content_Context_ == IntPtr.Zero)
				id_isPreInstalledApp_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "isPreInstalledApp", "(Landroid/content/Context;)Z");
			return JNIEnv.CallStaticBooleanMethod(class_ref, id_isPreInstalledApp_Landroid_content_Context_, new JValue(p0));
		}

		/// <summary>
		/// OnActivityPause and OnActivityResume each forward the Activity by handle to the matching
		/// Java static method.
		/// </summary>
		[Register("onActivityPause", "(Landroid/app/Activity;)V", "")]
		public static void OnActivityPause(Activity p0) {
			if (id_onActivityPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityPause_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID(class_ref, "onActivityPause", "(Landroid/app/Activity;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_onActivityPause_Landroid_app_Activity_, new JValue(p0));
		}

		[Register("onActivityResume", "(Landroid/app/Activity;)V", "")]
		public static void OnActivityResume(Activity p0) {
			if (id_onActivityResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityResume_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID(class_ref, "onActivityResume", "(Landroid/app/Activity;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_onActivityResume_Landroid_app_Activity_, new JValue(p0));
		}

		/// <summary>
		/// Returned by the name given in OnReceive's Register attribute; the runtime calls it when
		/// it registers native methods, and the delegate is built once and cached.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler() {
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnReceive_Landroid_content_Context_Landroid_content_Intent_));
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point from Java when the Java peer of a C# subclass receives onReceive: it maps
		/// the raw JNI handles back to managed objects and calls the virtual OnReceive, which
		/// reaches the C# override.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			// DoNotTransfer is used for all three handles because JNI owns the arguments of a
			// native call; taking ownership would release references Java still uses.
			AppsFlyerLib receiver = Java.Lang.Object.GetObject<AppsFlyerLib>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			Intent intent = Java.Lang.Object.GetObject<Intent>(native_p1, JniHandleOwnership.DoNotTransfer);
			receiver.OnReceive(context, intent);
		}

		/// <summary>
		/// Overridable from C#: a subclass override runs when Java calls onReceive, and calling
		/// base.OnReceive from it comes back here to reach the Java implementation.
		/// </summary>
		[Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override void OnReceive(Context p0, Intent p1) {
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			// Arguments are built once and reused by whichever call branch runs.
			JValue[] args = { new JValue(p0), new JValue(p1) };
			// For the exact type, a virtual call is fine. For a subclass, a virtual call would
			// dispatch to the subclass's Java peer, back into n_OnReceive and the C# override, and
			// loop forever, so the Java base method is called non-virtually; its method ID is
			// looked up on each such call rather than cached.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), args);
		}

		/// <summary>
		/// Forwards both the Context and the listener by handle; the listener must be a Java-backed
		/// IAppsFlyerConversionListener.
		/// </summary>
		[Register("registerConversionListener", "(Landroid/content/Context;Lcom/appsflyer/AppsFlyerConversionListener;)V", "")]
		public static void RegisterConversionListener(Context p0, IAppsFlyerConversionListener p1) {
			if (id_registerConversionListener_Landroid_content_Context_Lcom_appsflyer_AppsFlyerConversionListener_ == IntPtr.Zero)
				id_registerConversionListener_Landroid_content_Context_Lcom_appsflyer_AppsFlyerConversionListener_ = JNIEnv.GetStaticMethodID(class_ref, "registerConversionListener", "(Landroid/content/Context;Lcom/appsflyer/AppsFlyerConversionListener;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_registerConversionListener_Landroid_content_Context_Lcom_appsflyer_AppsFlyerConversionListener_, new JValue(p0), new JValue(p1));
		}

		/// <summary>
		/// Single-argument sendTracking; the deprecated overload below adds a string argument and
		/// resolves a separate method ID.
		/// </summary>
		[Register("sendTracking", "(Landroid/content/Context;)V", "")]
		public static void SendTracking(Context p0) {
			if (id_sendTracking_Landroid_content_Context_ == IntPtr.Zero)
				id_sendTracking_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "sendTracking", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_sendTracking_Landroid_content_Context_, new JValue(p0));
		}

		/// <summary>
		/// Converts the extra string to a local reference and deletes it in finally.
		/// </summary>
		[Obsolete("deprecated")]
		[Register("sendTracking", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static void SendTracking(Context p0, string p1) {
			if (id_sendTracking_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_sendTracking_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "sendTracking", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_sendTracking_Landroid_content_Context_Ljava_lang_String_, new JValue(p0), new JValue(native_p1));
			} finally {
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		/// <summary>
		/// Creates both string local references before the try; both are deleted in finally once
		/// the call returns or throws.
		/// </summary>
		[Register("sendTrackingWithEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void SendTrackingWithEvent(Context p0, string p1, string p2) {
			if (id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "sendTrackingWithEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue(p0), new JValue(native_p1), new JValue(native_p2));
			} finally {
				JNIEnv.DeleteLocalRef(native_p1);
				JNIEnv.DeleteLocalRef(native_p2);
			}
		}

		/// <summary>
		/// Three-string form; the three local references are all created before the try block and
		/// all deleted together in finally.
		/// </summary>
		[Obsolete("deprecated")]
		[Register("sendTrackingWithEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void SendTrackingWithEvent(Context p0, string p1, string p2, string p3) {
			if (id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "sendTrackingWithEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			IntPtr native_p3 = JNIEnv.NewString(p3);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_sendTrackingWithEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue(p0), new JValue(native_p1), new JValue(native_p2), new JValue(native_p3));
			} finally {
				JNIEnv.DeleteLocalRef(native_p1);
				JNIEnv.DeleteLocalRef(native_p2);
				JNIEnv.DeleteLocalRef(native_p3);
			}
		}

		/// <summary>
		/// Converts a managed dictionary into a Java map for the Java setAdditionalData method.
		/// </summary>
		[Register("setAdditionalData", "(Ljava/util/HashMap;)V", "")]
		public static void SetAdditionalData(IDictionary<string, Java.Lang.Object> p0) {
			if (id_setAdditionalData_Ljava_util_HashMap_ == IntPtr.Zero)
				id_setAdditionalData_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID(class_ref, "setAdditionalData", "(Ljava/util/HashMap;)V");
			// ToLocalJniHandle gives a local reference to a Java map built from the dictionary's
			// entries, which this method must delete itself.
			IntPtr native_p0 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p0);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setAdditionalData_Ljava_util_HashMap_, new JValue(native_p0));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Passes the key string as a temporary local reference, deleted after the call.
		/// </summary>
		[Register("setAppsFlyerKey", "(Ljava/lang/String;)V", "")]
		public static void SetAppsFlyerKey(string p0) {
			if (id_setAppsFlyerKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setAppsFlyerKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setAppsFlyerKey", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setAppsFlyerKey_Ljava_lang_String_, new JValue(native_p0));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// The boolean setters here and below pass the value directly as a JNI boolean, so they
		/// create no references and need no try/finally.
		/// </summary>
		[Register("setCollectAndroidID", "(Z)V", "")]
		public static void SetCollectAndroidID(bool p0) {
			if (id_setCollectAndroidID_Z == IntPtr.Zero)
				id_setCollectAndroidID_Z = JNIEnv.GetStaticMethodID(class_ref, "setCollectAndroidID", "(Z)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setCollectAndroidID_Z, new JValue(p0));
		}

		[Register("setCollectIMEI", "(Z)V", "")]
		public static void SetCollectIMEI(bool p0) {
			if (id_setCollectIMEI_Z == IntPtr.Zero)
				id_setCollectIMEI_Z = JNIEnv.GetStaticMethodID(class_ref, "setCollectIMEI", "(Z)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setCollectIMEI_Z, new JValue(p0));
		}

		[Register("setCollectMACAddress", "(Z)V", "")]
		public static void SetCollectMACAddress(bool p0) {
			if (id_setCollectMACAddress_Z == IntPtr.Zero)
				id_setCollectMACAddress_Z = JNIEnv.GetStaticMethodID(class_ref, "setCollectMACAddress", "(Z)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setCollectMACAddress_Z, new JValue(p0));
		}

		/// <summary>
		/// Same string-forwarding pattern as SetAppsFlyerKey, aimed at the Java setCurrencyCode
		/// method.
		/// </summary>
		[Register("setCurrencyCode", "(Ljava/lang/String;)V", "")]
		public static void SetCurrencyCode(string p0) {
			if (id_setCurrencyCode_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrencyCode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setCurrencyCode", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setCurrencyCode_Ljava_lang_String_, new JValue(native_p0));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Boolean forwarded straight to the Java setDeviceTrackingDisabled method.
		/// </summary>
		[Register("setDeviceTrackingDisabled", "(Z)V", "")]
		public static void SetDeviceTrackingDisabled(bool p0) {
			if (id_setDeviceTrackingDisabled_Z == IntPtr.Zero)
				id_setDeviceTrackingDisabled_Z = JNIEnv.GetStaticMethodID(class_ref, "setDeviceTrackingDisabled", "(Z)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setDeviceTrackingDisabled_Z, new JValue(p0));
		}

		/// <summary>
		/// Same string-forwarding pattern as SetAppsFlyerKey, aimed at the Java setExtension
		/// method.
		/// </summary>
		[Register("setExtension", "(Ljava/lang/String;)V", "")]
		public static void SetExtension(string p0) {
			if (id_setExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_setExtension_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setExtension", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setExtension_Ljava_lang_String_, new JValue(native_p0));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Boolean forwarded straight to the Java setIsUpdate method.
		/// </summary>
		[Register("setIsUpdate", "(Z)V", "")]
		public static void SetIsUpdate(bool p0) {
			if (id_setIsUpdate_Z == IntPtr.Zero)
				id_setIsUpdate_Z = JNIEnv.GetStaticMethodID(class_ref, "setIsUpdate", "(Z)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setIsUpdate_Z, new JValue(p0));
		}

		/// <summary>
		/// Protected, so only this class and its subclasses can call it; both strings are local
		/// references deleted in finally.
		/// </summary>
		[Register("setProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected static void SetProperty(string p0, string p1) {
			if (id_setProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setProperty_Ljava_lang_String_Ljava_lang_String_, new JValue(native_p0), new JValue(native_p1));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		/// <summary>
		/// The name keeps the Java method's spelling, setUseHTTPFalback, since JNI looks methods up
		/// by exact name.
		/// </summary>
		[Register("setUseHTTPFalback", "(Z)V", "")]
		public static void SetUseHTTPFalback(bool p0) {
			if (id_setUseHTTPFalback_Z == IntPtr.Zero)
				id_setUseHTTPFalback_Z = JNIEnv.GetStaticMethodID(class_ref, "setUseHTTPFalback", "(Z)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_setUseHTTPFalback_Z, new JValue(p0));
		}

		/// <summary>
		/// Same string-forwarding pattern, aimed at the Java setUserEmail method.
		/// </summary>
		[Register("setUserEmail", "(Ljava/lang/String;)V", "")]
		public static void SetUserEmail(string p0) {
			if (id_setUserEmail_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserEmail_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setUserEmail", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setUserEmail_Ljava_lang_String_, new JValue(native_p0));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// The enum argument is a Java-backed object passed by handle; the params array becomes a
		/// Java String array.
		/// </summary>
		[Register("setUserEmails", "(Lcom/appsflyer/AppsFlyerProperties$EmailsCryptType;[Ljava/lang/String;)V", "")]
		public static void SetUserEmails(AppsFlyerProperties.EmailsCryptType p0, params string[] p1) {
			if (id_setUserEmails_Lcom_appsflyer_AppsFlyerProperties_EmailsCryptType_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setUserEmails_Lcom_appsflyer_AppsFlyerProperties_EmailsCryptType_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setUserEmails", "(Lcom/appsflyer/AppsFlyerProperties$EmailsCryptType;[Ljava/lang/String;)V");
			// NewArray allocates a Java String[] holding a Java string for each element of the
			// managed array.
			IntPtr native_p1 = JNIEnv.NewArray(p1);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setUserEmails_Lcom_appsflyer_AppsFlyerProperties_EmailsCryptType_arrayLjava_lang_String_, new JValue(p0), new JValue(native_p1));
			} finally {
				// For a non-null array, CopyArray writes the Java array's elements back into the
				// managed array before the local reference is deleted, so each element of p1 ends
				// up holding what the Java array holds after the call.
				if (p1 != null) {
					JNIEnv.CopyArray(native_p1, p1);
					JNIEnv.DeleteLocalRef(native_p1);
				}
			}
		}

		/// <summary>
		/// One-argument overload with its own cached method ID; it performs the same array
		/// conversion, copy-back and delete as the overload above.
		/// </summary>
		[Register("setUserEmails", "([Ljava/lang/String;)V", "")]
		public static void SetUserEmails(params string[] p0) {
			if (id_setUserEmails_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setUserEmails_arrayLjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setUserEmails", "([Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_setUserEmails_arrayLjava_lang_String_, new JValue(native_p0));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		/// <summary>
		/// Combines a string local reference and a map local reference; both are created before the
		/// try and deleted in finally.
		/// </summary>
		[Register("trackEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static void TrackEvent(Context p0, string p1, IDictionary<string, Java.Lang.Object> p2) {
			if (id_trackEvent_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_trackEvent_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID(class_ref, "trackEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p1 = JNIEnv.NewString(p1);
			// The dictionary is turned into a Java map with its own local reference, released
			// together with the event-name string.
			IntPtr native_p2 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p2);
			try {
				JNIEnv.CallStaticVoidMethod(class_ref, id_trackEvent_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_, new JValue(p0), new JValue(native_p1), new JValue(native_p2));
			} finally {
				JNIEnv.DeleteLocalRef(native_p1);
				JNIEnv.DeleteLocalRef(native_p2);
			}
		}

		/// <summary>
		/// Abstract Java Runnable whose subclasses supply Url, Callback and CallbackFailure. A C#
		/// subclass implements these and Java calls them through the n_ handlers; an instance that
		/// comes from Java with no managed subclass is wrapped by AttributionIdFetcherInvoker
		/// instead.
		/// </summary>
		[Register("com/appsflyer/AppsFlyerLib$AttributionIdFetcher", DoNotGenerateAcw = true)]
		public abstract class AttributionIdFetcher : Java.Lang.Object, IRunnable {

			/// <summary>
			/// The class handle and ctor ID below are shared by all C# subclasses;
			/// InstallAttributionIdFetcher hides this class's handle and class_ref with its own.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_;
			static Delegate cb_getUrl;
			static Delegate cb_callback_Ljava_util_Map_;
			static Delegate cb_callbackFailure_Ljava_lang_String_;
			static Delegate cb_run;
			static IntPtr id_run;

			/// <summary>
			/// Abstract getter registered with GetGetUrlHandler, so Java's getUrl on a C#
			/// subclass's peer ends in the subclass's Url.
			/// </summary>
			public abstract string Url {
				[Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
				get;
			}

			/// <summary>
			/// Receives the result map; a subclass's override is reached from Java through
			/// n_Callback_Ljava_util_Map_.
			/// </summary>
			[Register("callback", "(Ljava/util/Map;)V", "GetCallback_Ljava_util_Map_Handler")]
			protected abstract void Callback(IDictionary<string, string> p0);

			/// <summary>
			/// Receives a failure message string from Java through
			/// n_CallbackFailure_Ljava_lang_String_.
			/// </summary>
			[Register("callbackFailure", "(Ljava/lang/String;)V", "GetCallbackFailure_Ljava_lang_String_Handler")]
			protected abstract void CallbackFailure(string p0);

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/appsflyer/AppsFlyerLib$AttributionIdFetcher", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof(AttributionIdFetcher); }
			}

			/// <summary>
			/// Wraps an existing Java object; used by subclasses and by
			/// AttributionIdFetcherInvoker.
			/// </summary>
			protected AttributionIdFetcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Creates a Java fetcher from a Context, a string and a scheduled executor; since the
			/// class is abstract, this runs only as the base constructor of a subclass.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V", "")]
			public AttributionIdFetcher(Context p0, string p1, IScheduledExecutorService p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// The string local reference must outlive both creation calls, which read it
				// through args, so it is deleted only in the outer finally.
				IntPtr native_p1 = JNIEnv.NewString(p1);
				try {
					JValue[] args = { new JValue(p0), new JValue(native_p1), new JValue(p2) };
					// A C# subclass is created from its own Java peer class so that its overrides
					// are reachable from Java; the branch below handles the exact type.
					if (GetType() != typeof(AttributionIdFetcher)) {
						SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V", args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V", args);
						return;
					}

					if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V");
					SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_, args);
				} finally {
					JNIEnv.DeleteLocalRef(native_p1);
				}
			}

			/// <summary>
			/// Built once and cached; returned by name from the Register attribute on Url.
			/// </summary>
			static Delegate GetGetUrlHandler() {
				if (cb_getUrl == null)
					cb_getUrl = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUrl));
				return cb_getUrl;
			}

			/// <summary>
			/// Java calls this when a C# subclass's peer needs getUrl; the managed peer is found
			/// from the raw handle without taking ownership of it.
			/// </summary>
			static IntPtr n_GetUrl(IntPtr jnienv, IntPtr native__this) {
				AttributionIdFetcher fetcher = Java.Lang.Object.GetObject<AttributionIdFetcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The C# string is returned to Java as a new Java string reference; a null Url
				// gives Java a null string.
				return JNIEnv.NewString(fetcher.Url);
			}

			static Delegate GetCallback_Ljava_util_Map_Handler() {
				if (cb_callback_Ljava_util_Map_ == null)
					cb_callback_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Callback_Ljava_util_Map_));
				return cb_callback_Ljava_util_Map_;
			}

			/// <summary>
			/// Maps the Java map argument to a managed dictionary and hands it to the C# Callback
			/// override.
			/// </summary>
			static void n_Callback_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
				AttributionIdFetcher fetcher = Java.Lang.Object.GetObject<AttributionIdFetcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the map belongs to the Java caller for the duration of the
				// call.
				IDictionary<string, string> data = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
				fetcher.Callback(data);
			}

			static Delegate GetCallbackFailure_Ljava_lang_String_Handler() {
				if (cb_callbackFailure_Ljava_lang_String_ == null)
					cb_callbackFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CallbackFailure_Ljava_lang_String_));
				return cb_callbackFailure_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java message string without taking ownership and passes it to the C#
			/// CallbackFailure override.
			/// </summary>
			static void n_CallbackFailure_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
				AttributionIdFetcher fetcher = Java.Lang.Object.GetObject<AttributionIdFetcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string message = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				fetcher.CallbackFailure(message);
			}

			static Delegate GetRunHandler() {
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
				return cb_run;
			}

			/// <summary>
			/// Java calls this when the Runnable's run is invoked on a C# subclass's peer, so a
			/// subclass can override Run.
			/// </summary>
			static void n_Run(IntPtr jnienv, IntPtr native__this) {
				AttributionIdFetcher fetcher = Java.Lang.Object.GetObject<AttributionIdFetcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				fetcher.Run();
			}

			/// <summary>
			/// Uses the same threshold check as OnReceive to avoid re-entering a C# override
			/// endlessly when base.Run is called from one.
			/// </summary>
			[Register("run", "()V", "GetRunHandler")]
			public virtual void Run() {
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "run", "()V"));
			}
		}

		/// <summary>
		/// Registered under the same Java class name as AttributionIdFetcher so the runtime can use
		/// it as the concrete wrapper when Java returns an AttributionIdFetcher that has no C#
		/// subclass.
		/// </summary>
		[Register("com/appsflyer/AppsFlyerLib$AttributionIdFetcher", DoNotGenerateAcw = true)]
		internal class AttributionIdFetcherInvoker : AttributionIdFetcher {

			static IntPtr id_getUrl;
			static IntPtr id_callback_Ljava_util_Map_;
			static IntPtr id_callbackFailure_Ljava_lang_String_;

			/// <summary>
			/// The only constructor; it just wraps a reference that Java already owns.
			/// </summary>
			public AttributionIdFetcherInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
			}

			/// <summary>
			/// Returning this type makes GetType() equal ThresholdType inside the inherited Run, so
			/// Run always takes the virtual-call branch for an invoker.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return typeof(AttributionIdFetcherInvoker); }
			}

			/// <summary>
			/// Calls the Java getUrl virtually on the wrapped object, resolving the ID against
			/// AttributionIdFetcher.class_ref, so the concrete Java subclass's implementation runs.
			/// </summary>
			public override string Url {
				[Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
				get {
					if (id_getUrl == IntPtr.Zero)
						id_getUrl = JNIEnv.GetMethodID(AttributionIdFetcher.class_ref, "getUrl", "()Ljava/lang/String;");
					// TransferLocalRef turns the returned Java string into a C# string and
					// releases its local reference.
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("callback", "(Ljava/util/Map;)V", "GetCallback_Ljava_util_Map_Handler")]
			protected override void Callback(IDictionary<string, string> p0) {
				if (id_callback_Ljava_util_Map_ == IntPtr.Zero)
					id_callback_Ljava_util_Map_ = JNIEnv.GetMethodID(AttributionIdFetcher.class_ref, "callback", "(Ljava/util/Map;)V");
				IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
				try {
					JNIEnv.CallVoidMethod(Handle, id_callback_Ljava_util_Map_, new JValue(native_p0));
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			[Register("callbackFailure", "(Ljava/lang/String;)V", "GetCallbackFailure_Ljava_lang_String_Handler")]
			protected override void CallbackFailure(string p0) {
				if (id_callbackFailure_Ljava_lang_String_ == IntPtr.Zero)
					id_callbackFailure_Ljava_lang_String_ = JNIEnv.GetMethodID(AttributionIdFetcher.class_ref, "callbackFailure", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try {
					JNIEnv.CallVoidMethod(Handle, id_callbackFailure_Ljava_lang_String_, new JValue(native_p0));
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		/// <summary>
		/// Concrete Java Runnable created from a Context; Run forwards to Java's run unless a C#
		/// subclass overrides it.
		/// </summary>
		[Register("com/appsflyer/AppsFlyerLib$CachedRequestSender", DoNotGenerateAcw = true)]
		public class CachedRequestSender : Java.Lang.Object, IRunnable {

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Landroid_content_Context_;
			static Delegate cb_run;
			static IntPtr id_run;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/appsflyer/AppsFlyerLib$CachedRequestSender", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof(CachedRequestSender); }
			}

			protected CachedRequestSender(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// Follows the same pattern as the AppsFlyerLib constructor, but passes the Context
			/// through args to the Java constructor that takes a Context.
			/// </summary>
			[Register(".ctor", "(Landroid/content/Context;)V", "")]
			public CachedRequestSender(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// The Context is wrapped by handle only, so there is no local reference to clean
				// up and no try/finally here.
				JValue[] args = { new JValue(p0) };
				if (GetType() != typeof(CachedRequestSender)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
			}

			/// <summary>
			/// Built once and cached; Java calls run through this delegate only on the peer of a C#
			/// subclass.
			/// </summary>
			static Delegate GetRunHandler() {
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
				return cb_run;
			}

			static void n_Run(IntPtr jnienv, IntPtr native__this) {
				CachedRequestSender sender = Java.Lang.Object.GetObject<CachedRequestSender>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				sender.Run();
			}

			/// <summary>
			/// Subclass calls go non-virtually to the Java run to avoid dispatching back into the
			/// override.
			/// </summary>
			[Register("run", "()V", "GetRunHandler")]
			public virtual void Run() {
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "run", "()V"));
			}
		}

		/// <summary>
		/// Java Runnable with no public constructor; instances come only from Java or from a C#
		/// subclass using the handle constructor.
		/// </summary>
		[Register("com/appsflyer/AppsFlyerLib$DataCollector", DoNotGenerateAcw = true)]
		public class DataCollector : Java.Lang.Object, IRunnable {

			internal static IntPtr java_class_handle;
			static Delegate cb_run;
			static IntPtr id_run;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/appsflyer/AppsFlyerLib$DataCollector", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof(DataCollector); }
			}

			/// <summary>
			/// The only constructor: it wraps an existing Java reference, so C# code never creates
			/// a new Java DataCollector.
			/// </summary>
			protected DataCollector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			static Delegate GetRunHandler() {
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
				return cb_run;
			}

			static void n_Run(IntPtr jnienv, IntPtr native__this) {
				DataCollector collector = Java.Lang.Object.GetObject<DataCollector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				collector.Run();
			}

			/// <summary>
			/// Same threshold dispatch as the other Run members, using DataCollector's own class
			/// and method ID.
			/// </summary>
			[Register("run", "()V", "GetRunHandler")]
			public virtual void Run() {
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "run", "()V"));
			}
		}

		/// <summary>
		/// Concrete subclass of AttributionIdFetcher whose Url, Callback and CallbackFailure call
		/// the Java implementations instead of being abstract.
		/// </summary>
		[Register("com/appsflyer/AppsFlyerLib$InstallAttributionIdFetcher", DoNotGenerateAcw = true)]
		public class InstallAttributionIdFetcher : AttributionIdFetcher {

			/// <summary>
			/// new hides the base's class handle so class_ref and ThresholdClass here refer to the
			/// Java InstallAttributionIdFetcher class, not to the abstract parent.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Method IDs and callback delegates below are separate from the parent's fields,
			/// because they are resolved against this class's class_ref.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_;
			static Delegate cb_getUrl;
			static IntPtr id_getUrl;
			static Delegate cb_callback_Ljava_util_Map_;
			static IntPtr id_callback_Ljava_util_Map_;
			static Delegate cb_callbackFailure_Ljava_lang_String_;
			static IntPtr id_callbackFailure_Ljava_lang_String_;

			/// <summary>
			/// Every method ID in this class is resolved against this hidden class_ref, so calls
			/// reach the methods of this Java class rather than the parent's.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass("com/appsflyer/AppsFlyerLib$InstallAttributionIdFetcher", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof(InstallAttributionIdFetcher); }
			}

			protected InstallAttributionIdFetcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			[Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V", "")]
			public InstallAttributionIdFetcher(Context p0, string p1, IScheduledExecutorService p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p1 = JNIEnv.NewString(p1);
				try {
					JValue[] args = { new JValue(p0), new JValue(native_p1), new JValue(p2) };
					if (GetType() != typeof(InstallAttributionIdFetcher)) {
						SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V", args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V", args);
						return;
					}

					if (id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/concurrent/ScheduledExecutorService;)V");
					SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_concurrent_ScheduledExecutorService_, args);
				} finally {
					JNIEnv.DeleteLocalRef(native_p1);
				}
			}

			static Delegate GetGetUrlHandler() {
				if (cb_getUrl == null)
					cb_getUrl = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUrl));
				return cb_getUrl;
			}

			/// <summary>
			/// Entered from Java for a C# subclass's getUrl; returns the override's string to Java
			/// as a new Java string reference.
			/// </summary>
			static IntPtr n_GetUrl(IntPtr jnienv, IntPtr native__this) {
				InstallAttributionIdFetcher fetcher = Java.Lang.Object.GetObject<InstallAttributionIdFetcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString(fetcher.Url);
			}

			/// <summary>
			/// Overrides the abstract Url with a call into Java, so this class and its C#
			/// subclasses can read the Java implementation's URL.
			/// </summary>
			public override string Url {
				[Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
				get {
					if (id_getUrl == IntPtr.Zero)
						id_getUrl = JNIEnv.GetMethodID(class_ref, "getUrl", "()Ljava/lang/String;");
					// When the object is exactly this type, a virtual call reaches the Java
					// getUrl; for a subclass, a non-virtual call avoids bouncing back into the C#
					// override through n_GetUrl.
					if (GetType() == ThresholdType)
						return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetCallback_Ljava_util_Map_Handler() {
				if (cb_callback_Ljava_util_Map_ == null)
					cb_callback_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Callback_Ljava_util_Map_));
				return cb_callback_Ljava_util_Map_;
			}

			/// <summary>
			/// Maps the Java map argument without taking ownership and calls the virtual Callback,
			/// which reaches a subclass override if one exists.
			/// </summary>
			static void n_Callback_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
				InstallAttributionIdFetcher fetcher = Java.Lang.Object.GetObject<InstallAttributionIdFetcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IDictionary<string, string> data = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
				fetcher.Callback(data);
			}

			[Register("callback", "(Ljava/util/Map;)V", "GetCallback_Ljava_util_Map_Handler")]
			protected override void Callback(IDictionary<string, string> p0) {
				if (id_callback_Ljava_util_Map_ == IntPtr.Zero)
					id_callback_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "callback", "(Ljava/util/Map;)V");
				// The map reference must stay valid through whichever branch runs, so it is
				// deleted only in finally.
				IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle(p0);
				try {
					JValue[] args = { new JValue(native_p0) };
					if (GetType() == ThresholdType)
						JNIEnv.CallVoidMethod(Handle, id_callback_Ljava_util_Map_, args);
					else
						JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "callback", "(Ljava/util/Map;)V"), args);
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			static Delegate GetCallbackFailure_Ljava_lang_String_Handler() {
				if (cb_callbackFailure_Ljava_lang_String_ == null)
					cb_callbackFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CallbackFailure_Ljava_lang_String_));
				return cb_callbackFailure_Ljava_lang_String_;
			}

			/// <summary>
			/// Java entry point for callbackFailure on a C# subclass's peer; the message is read
			/// without taking ownership.
			/// </summary>
			static void n_CallbackFailure_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
				InstallAttributionIdFetcher fetcher = Java.Lang.Object.GetObject<InstallAttributionIdFetcher>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string message = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				fetcher.CallbackFailure(message);
			}

			[Register("callbackFailure", "(Ljava/lang/String;)V", "GetCallbackFailure_Ljava_lang_String_Handler")]
			protected override void CallbackFailure(string p0) {
				if (id_callbackFailure_Ljava_lang_String_ == IntPtr.Zero)
					id_callbackFailure_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "callbackFailure", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try {
					JValue[] args = { new JValue(native_p0) };
					if (GetType() == ThresholdType)
						JNIEnv.CallVoidMethod(Handle, id_callbackFailure_Ljava_lang_String_, args);
					else
						JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "callbackFailure", "(Ljava/lang/String;)V"), args);
				} finally {
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}

		/// <summary>
		/// Java Runnable that has only the handle constructor, so managed code can wrap but not
		/// create one; Run follows the shared threshold dispatch.
		/// </summary>
		[Register("com/appsflyer/AppsFlyerLib$SendToServerRunnable", DoNotGenerateAcw = true)]
		public class SendToServerRunnable : Java.Lang.Object, IRunnable {

			internal static IntPtr java_class_handle;
			static Delegate cb_run;
			static IntPtr id_run;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/appsflyer/AppsFlyerLib$SendToServerRunnable", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof(SendToServerRunnable); }
			}

			/// <summary>
			/// Wraps an existing Java reference under the ownership the caller passes in.
			/// </summary>
			protected SendToServerRunnable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			static Delegate GetRunHandler() {
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
				return cb_run;
			}

			static void n_Run(IntPtr jnienv, IntPtr native__this) {
				SendToServerRunnable runnable = Java.Lang.Object.GetObject<SendToServerRunnable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				runnable.Run();
			}

			/// <summary>
			/// Non-virtual call for subclasses keeps base.Run from re-entering the C# override
			/// through n_Run.
			/// </summary>
			[Register("run", "()V", "GetRunHandler")]
			public virtual void Run() {
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID(class_ref, "run", "()V");
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "run", "()V"));
			}
		}
	}

}
