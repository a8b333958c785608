/*
 * Exposes the static members of a Java utility class to C# through JNI: device and locale strings,
 * screen metrics, app-store flags, and helpers that read files, streams and strings. Every member
 * follows the same path. It lazily resolves a JNI field or method ID into its own static IntPtr
 * cache, which stays zero until first use. It then calls through class_ref, which resolves the
 * Java class once and keeps the handle in java_class_handle. Arguments are packed into a
 * stack-allocated JValue array. Java object results are wrapped or converted with
 * TransferLocalRef, so each wrapper takes over and releases the local reference the call returned.
 */
using System;
using System.IO;

using Android.Content;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Java.Lang;
using Java.IO;
using System.Collections.Generic;

namespace Com.Dalnonix.Core
{
	/// <summary>
	/// A C# Wrapper, binding, for the Android java class named: DalnonixUtils.
	/// This class contains utility methods that get information from the client device. 
	/// </summary>
	/// <remarks>
	/// Original documentation:
	///  DalnonixUtils
	/// </remarks>
	[global::Android.Runtime.Register ("com/dalnonix/Core/DalnonixUtils", DoNotGenerateAcw=true)]
	public class DalnonixUtils : Java.Lang.Object {


		/// <summary>
		/// Cached JNI field ID for the static boolean FORCE_APP_STORE. Zero means it has not been
		/// resolved yet. The getter and the setter share this cache, so whichever runs first does
		/// the lookup and the other reuses it.
		/// </summary>
		static IntPtr FORCE_APP_STORE_jfieldId;
		/// <summary>
		///  FORCE_APP_STORE 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  FORCE_APP_STORE
		/// </remarks>
		[Register ("FORCE_APP_STORE")]
		public static bool ForceAppStore {
			// Reads the Java static field on every access, with no managed copy, so a value
			// changed on the Java side is seen immediately. "Z" is the JNI type signature for a
			// primitive boolean.
			get {
				if (FORCE_APP_STORE_jfieldId == IntPtr.Zero)
					FORCE_APP_STORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE_APP_STORE", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, FORCE_APP_STORE_jfieldId);
			}
			// Writes straight into the Java static field. The ID lookup is repeated here because
			// the setter may run before the getter ever has.
			set {
				if (FORCE_APP_STORE_jfieldId == IntPtr.Zero)
					FORCE_APP_STORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE_APP_STORE", "Z");
				JNIEnv.SetStaticField (class_ref, FORCE_APP_STORE_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID cache for sIsAppStoreApp. Unlike FORCE_APP_STORE, the Java field is a boxed
		/// java.lang.Boolean ("Ljava/lang/Boolean;"), so it can hold null as well as true or false.
		/// </summary>
		static IntPtr sIsAppStoreApp_jfieldId;
		/// <summary>
		///  sIsAppStoreApp 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  sIsAppStoreApp
		/// </remarks>
		[Register ("sIsAppStoreApp")]
		public static Java.Lang.Boolean SIsAppStoreApp {
			get {
				if (sIsAppStoreApp_jfieldId == IntPtr.Zero)
					sIsAppStoreApp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sIsAppStoreApp", "Ljava/lang/Boolean;");
				// GetStaticObjectField returns a new local reference, or a zero handle when the
				// Java field is null. TransferLocalRef hands that reference to the wrapper, so the
				// reference is not deleted here.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, sIsAppStoreApp_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sIsAppStoreApp_jfieldId == IntPtr.Zero)
					sIsAppStoreApp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sIsAppStoreApp", "Ljava/lang/Boolean;");
				// An object field needs a JNI handle rather than a managed object, so the value is
				// turned into a local reference first.
				IntPtr native_value;
				// The finally block deletes the local reference even if SetStaticField throws.
				// Without it, each assignment would leave a reference in the thread's limited
				// local-reference table.
				native_value = JNIEnv.ToLocalJniHandle (value); try {
					JNIEnv.SetStaticField (class_ref, sIsAppStoreApp_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Every member calls through this property. FindClass fills java_class_handle by reference
		/// on the first call and reuses it after that, so the class is looked up by name only while
		/// the handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Core/DalnonixUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object compares ThresholdClass and ThresholdType with the object's runtime
		/// class. This tells it whether it is dealing with this exact binding type or a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixUtils); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the given reference or leaves its ownership with the caller.
		/// </summary>
		protected DalnonixUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		///  DalnonixUtils
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  DalnonixUtils
		/// </remarks>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DalnonixUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer was already attached while the base constructor
			// ran. Creating a second one would leave one of the two unowned, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java peer type, so construction goes through the
			// type-based path instead of the fixed DalnonixUtils constructor ID.
			if (GetType () != typeof (DalnonixUtils)) {
				// Allocation and construction run in two steps. The handle is stored between them,
				// so the Java no-argument constructor runs on an object that is already tied to
				// this wrapper.
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// "<init>" with "()V" is the JNI name and signature of the no-argument Java
			// constructor. Its method ID is cached like every other ID in this class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID cache for the static Java getLanguage. Because the Java name has a get prefix,
		/// it is exposed as a read-only property rather than a method.
		/// </summary>
		static IntPtr id_getLanguage;
		/// <summary>
		///  getLanguage 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getLanguage
		/// </remarks>
		public static string Language {
			[global::Android.Runtime.Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				if (id_getLanguage == IntPtr.Zero)
					id_getLanguage = JNIEnv.GetStaticMethodID (class_ref, "getLanguage", "()Ljava/lang/String;");
				// The call returns a local reference to a java.lang.String. GetString converts it
				// to a managed string and, with TransferLocalRef, releases that reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLanguage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for getLocale, which is a different Java method from getLocaleTag below. Each has
		/// its own ID and its own string result.
		/// </summary>
		static IntPtr id_getLocale;
		/// <summary>
		///  getLocale 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getLocale
		/// </remarks>
		public static string Locale {
			[global::Android.Runtime.Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetStaticMethodID (class_ref, "getLocale", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocale), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for getLocaleTag. The string comes back in whatever form the Java method builds
		/// it. This wrapper does no parsing or formatting.
		/// </summary>
		static IntPtr id_getLocaleTag;
		/// <summary>
		///  getLocaleTag 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getLocaleTag
		/// </remarks>
		public static string LocaleTag {
			[global::Android.Runtime.Register ("getLocaleTag", "()Ljava/lang/String;", "GetGetLocaleTagHandler")]
			get {
				if (id_getLocaleTag == IntPtr.Zero)
					id_getLocaleTag = JNIEnv.GetStaticMethodID (class_ref, "getLocaleTag", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocaleTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for androidVersion. It takes no arguments like Language does, but the Java name
		/// has no get prefix, so it is exposed as a method.
		/// </summary>
		static IntPtr id_androidVersion;
		/// <summary>
		///  androidVersion 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  androidVersion
		/// </remarks>
		[global::Android.Runtime.Register ("androidVersion", "()Ljava/lang/String;", "")]
		public static string AndroidVersion ()
		{
			if (id_androidVersion == IntPtr.Zero)
				id_androidVersion = JNIEnv.GetStaticMethodID (class_ref, "androidVersion", "()Ljava/lang/String;");
			// No argument array is needed. Only the class and the method ID go to the static call.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_androidVersion), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The cache name includes the parameter signature, so a Java overload with the same name
		/// but different parameters would get its own ID.
		/// </summary>
		static IntPtr id_applicationName_Landroid_content_Context_;
		/// <summary>
		///  applicationName 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  applicationName
		/// </remarks>
		[global::Android.Runtime.Register ("applicationName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string ApplicationName (global::Android.Content.Context p0)
		{
			if (id_applicationName_Landroid_content_Context_ == IntPtr.Zero)
				id_applicationName_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "applicationName", "(Landroid/content/Context;)Ljava/lang/String;");
			// The argument array lives on this stack frame only, which is enough because the JNI
			// call completes before the method returns. One slot holds the Context's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_applicationName_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes the library's main Dalnonix object rather than a Context. Callers must pass a bound
		/// Com.Dalnonix.Dalnonix instance.
		/// </summary>
		static IntPtr id_applicationVersion_Lcom_dalnonix_Dalnonix_;
		/// <summary>
		///  applicationVersion 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  applicationVersion
		/// </remarks>
		[global::Android.Runtime.Register ("applicationVersion", "(Lcom/dalnonix/Dalnonix;)Ljava/lang/String;", "")]
		public static unsafe string ApplicationVersion (global::Com.Dalnonix.Dalnonix p0)
		{
			// Resolved with the signature that takes the library's Dalnonix type. Passing another
			// Java type would not match the method ID cached here.
			if (id_applicationVersion_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_applicationVersion_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetStaticMethodID (class_ref, "applicationVersion", "(Lcom/dalnonix/Dalnonix;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_applicationVersion_Lcom_dalnonix_Dalnonix_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for convertDPtoPX, which takes a Context and an int and returns an int
		/// ("(Landroid/content/Context;I)I").
		/// </summary>
		static IntPtr id_convertDPtoPX_Landroid_content_Context_I;
		/// <summary>
		///  convertDPtoPX 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  convertDPtoPX
		/// </remarks>
		[global::Android.Runtime.Register ("convertDPtoPX", "(Landroid/content/Context;I)I", "")]
		public static unsafe int ConvertDPtoPX (global::Android.Content.Context p0, int p1)
		{
			if (id_convertDPtoPX_Landroid_content_Context_I == IntPtr.Zero)
				id_convertDPtoPX_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "convertDPtoPX", "(Landroid/content/Context;I)I");
			// Two slots: the Context handle first, then the int value passed as a primitive. The
			// order must follow the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The conversion and any rounding happen entirely in Java. This wrapper only passes
			// the primitive int result back.
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertDPtoPX_Landroid_content_Context_I, __args);
		}

		/// <summary>
		/// Cache for convertPXtoDP, the reverse conversion, with the same parameter shape as
		/// convertDPtoPX.
		/// </summary>
		static IntPtr id_convertPXtoDP_Landroid_content_Context_I;
		/// <summary>
		///  convertPXtoDP 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  convertPXtoDP
		/// </remarks>
		[global::Android.Runtime.Register ("convertPXtoDP", "(Landroid/content/Context;I)I", "")]
		public static unsafe int ConvertPXtoDP (global::Android.Content.Context p0, int p1)
		{
			if (id_convertPXtoDP_Landroid_content_Context_I == IntPtr.Zero)
				id_convertPXtoDP_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "convertPXtoDP", "(Landroid/content/Context;I)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result comes back as a primitive int with no null case.
			return JNIEnv.CallStaticIntMethod (class_ref, id_convertPXtoDP_Landroid_content_Context_I, __args);
		}

		/// <summary>
		/// Cache for deviceId. This is a no-argument static call returning a string.
		/// </summary>
		static IntPtr id_deviceId;
		/// <summary>
		///  deviceId 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  deviceId
		/// </remarks>
		[global::Android.Runtime.Register ("deviceId", "()Ljava/lang/String;", "")]
		public static string DeviceId ()
		{
			if (id_deviceId == IntPtr.Zero)
				id_deviceId = JNIEnv.GetStaticMethodID (class_ref, "deviceId", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_deviceId), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for deviceModel. It is fetched from Java on every call, with nothing cached but
		/// the method ID.
		/// </summary>
		static IntPtr id_deviceModel;
		/// <summary>
		///  deviceModel 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  deviceModel
		/// </remarks>
		[global::Android.Runtime.Register ("deviceModel", "()Ljava/lang/String;", "")]
		public static string DeviceModel ()
		{
			if (id_deviceModel == IntPtr.Zero)
				id_deviceModel = JNIEnv.GetStaticMethodID (class_ref, "deviceModel", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_deviceModel), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for deviceName. It follows the same string-return path as deviceId and
		/// deviceModel.
		/// </summary>
		static IntPtr id_deviceName;
		/// <summary>
		///  deviceName 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  deviceName
		/// </remarks>
		[global::Android.Runtime.Register ("deviceName", "()Ljava/lang/String;", "")]
		public static string DeviceName ()
		{
			if (id_deviceName == IntPtr.Zero)
				id_deviceName = JNIEnv.GetStaticMethodID (class_ref, "deviceName", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_deviceName), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for disableDalnonix, which takes the library's Dalnonix object followed by a
		/// VersionResolver.
		/// </summary>
		static IntPtr id_disableDalnonix_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_;
		/// <summary>
		///  disableDalnonix 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  disableDalnonix
		/// </remarks>
		[global::Android.Runtime.Register ("disableDalnonix", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/utils/VersionResolver;)V", "")]
		public static unsafe void DisableDalnonix (global::Com.Dalnonix.Dalnonix p0, global::Com.Dalnonix.Utils.VersionResolver p1)
		{
			if (id_disableDalnonix_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_ == IntPtr.Zero)
				id_disableDalnonix_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_ = JNIEnv.GetStaticMethodID (class_ref, "disableDalnonix", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/utils/VersionResolver;)V");
			// The two handles go in the Java parameter order, the Dalnonix object and then the
			// resolver. This is a void call, so the only result is the Java method's side effects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disableDalnonix_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_, __args);
		}

		/// <summary>
		/// Cache for getDensity, which returns a primitive float ("F").
		/// </summary>
		static IntPtr id_getDensity_Landroid_content_Context_;
		/// <summary>
		///  getDensity 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getDensity
		/// </remarks>
		[global::Android.Runtime.Register ("getDensity", "(Landroid/content/Context;)F", "")]
		public static unsafe float GetDensity (global::Android.Content.Context p0)
		{
			if (id_getDensity_Landroid_content_Context_ == IntPtr.Zero)
				id_getDensity_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDensity", "(Landroid/content/Context;)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticFloatMethod (class_ref, id_getDensity_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cache for getDeviceDPI, which returns a primitive int computed on the Java side from the
		/// given Context.
		/// </summary>
		static IntPtr id_getDeviceDPI_Landroid_content_Context_;
		/// <summary>
		///  getDeviceDPI 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getDeviceDPI
		/// </remarks>
		[global::Android.Runtime.Register ("getDeviceDPI", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetDeviceDPI (global::Android.Content.Context p0)
		{
			if (id_getDeviceDPI_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceDPI_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDeviceDPI", "(Landroid/content/Context;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticIntMethod (class_ref, id_getDeviceDPI_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cache for getScaledScreenSizeMap. The Java method returns a java.util.Map.
		/// </summary>
		static IntPtr id_getScaledScreenSizeMap_Landroid_content_Context_;
		/// <summary>
		///  getScaledScreenSizeMap 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getScaledScreenSizeMap
		/// </remarks>
		[global::Android.Runtime.Register ("getScaledScreenSizeMap", "(Landroid/content/Context;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> GetScaledScreenSizeMap (global::Android.Content.Context p0)
		{
			if (id_getScaledScreenSizeMap_Landroid_content_Context_ == IntPtr.Zero)
				id_getScaledScreenSizeMap_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getScaledScreenSizeMap", "(Landroid/content/Context;)Ljava/util/Map;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// FromJniHandle wraps the returned Map as a JavaDictionary typed with string keys and
			// Integer values, taking over the local reference. The values stay boxed Java Integers
			// rather than C# ints.
			return JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScaledScreenSizeMap_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for getScreenSize. "J" is the JNI signature for a primitive long, so the result is
		/// a C# long.
		/// </summary>
		static IntPtr id_getScreenSize_Landroid_content_Context_;
		/// <summary>
		///  getScreenSize 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getScreenSize
		/// </remarks>
		[global::Android.Runtime.Register ("getScreenSize", "(Landroid/content/Context;)J", "")]
		public static unsafe long GetScreenSize (global::Android.Content.Context p0)
		{
			if (id_getScreenSize_Landroid_content_Context_ == IntPtr.Zero)
				id_getScreenSize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getScreenSize", "(Landroid/content/Context;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticLongMethod (class_ref, id_getScreenSize_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cache for getScreenSizeInInches, which takes the Dalnonix object rather than a Context.
		/// </summary>
		static IntPtr id_getScreenSizeInInches_Lcom_dalnonix_Dalnonix_;
		/// <summary>
		///  getScreenSizeInInches 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getScreenSizeInInches
		/// </remarks>
		[global::Android.Runtime.Register ("getScreenSizeInInches", "(Lcom/dalnonix/Dalnonix;)Ljava/lang/Double;", "")]
		public static unsafe global::Java.Lang.Double GetScreenSizeInInches (global::Com.Dalnonix.Dalnonix p0)
		{
			if (id_getScreenSizeInInches_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_getScreenSizeInInches_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetStaticMethodID (class_ref, "getScreenSizeInInches", "(Lcom/dalnonix/Dalnonix;)Ljava/lang/Double;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java return type is a boxed java.lang.Double, so the result is a
			// Java.Lang.Double wrapper rather than a C# double and can be null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScreenSizeInInches_Lcom_dalnonix_Dalnonix_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for getScreenSizeMap. It is marshalled the same way as the scaled map above, but
		/// through a separate Java method.
		/// </summary>
		static IntPtr id_getScreenSizeMap_Landroid_content_Context_;
		/// <summary>
		///  getScreenSizeMap 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getScreenSizeMap
		/// </remarks>
		[global::Android.Runtime.Register ("getScreenSizeMap", "(Landroid/content/Context;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> GetScreenSizeMap (global::Android.Content.Context p0)
		{
			if (id_getScreenSizeMap_Landroid_content_Context_ == IntPtr.Zero)
				id_getScreenSizeMap_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getScreenSizeMap", "(Landroid/content/Context;)Ljava/util/Map;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScreenSizeMap_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for getScreenshotScaling, which returns a primitive float.
		/// </summary>
		static IntPtr id_getScreenshotScaling_Landroid_content_Context_;
		/// <summary>
		///  getScreenshotScaling 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getScreenshotScaling
		/// </remarks>
		[global::Android.Runtime.Register ("getScreenshotScaling", "(Landroid/content/Context;)F", "")]
		public static unsafe float GetScreenshotScaling (global::Android.Content.Context p0)
		{
			if (id_getScreenshotScaling_Landroid_content_Context_ == IntPtr.Zero)
				id_getScreenshotScaling_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getScreenshotScaling", "(Landroid/content/Context;)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticFloatMethod (class_ref, id_getScreenshotScaling_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cache for getScreenshotSize. The result is an android.graphics.Rect wrapped as its bound
		/// C# type.
		/// </summary>
		static IntPtr id_getScreenshotSize_Landroid_content_Context_;
		/// <summary>
		///  getScreenshotSize 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getScreenshotSize
		/// </remarks>
		[global::Android.Runtime.Register ("getScreenshotSize", "(Landroid/content/Context;)Landroid/graphics/Rect;", "")]
		public static unsafe global::Android.Graphics.Rect GetScreenshotSize (global::Android.Content.Context p0)
		{
			if (id_getScreenshotSize_Landroid_content_Context_ == IntPtr.Zero)
				id_getScreenshotSize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getScreenshotSize", "(Landroid/content/Context;)Landroid/graphics/Rect;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getScreenshotSize_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for getWindowManager. It takes the Dalnonix object and returns the Android
		/// WindowManager interface.
		/// </summary>
		static IntPtr id_getWindowManager_Lcom_dalnonix_Dalnonix_;
		/// <summary>
		///  getWindowManager 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  getWindowManager
		/// </remarks>
		[global::Android.Runtime.Register ("getWindowManager", "(Lcom/dalnonix/Dalnonix;)Landroid/view/WindowManager;", "")]
		public static unsafe global::Android.Views.IWindowManager GetWindowManager (global::Com.Dalnonix.Dalnonix p0)
		{
			if (id_getWindowManager_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_getWindowManager_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetStaticMethodID (class_ref, "getWindowManager", "(Lcom/dalnonix/Dalnonix;)Landroid/view/WindowManager;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject is asked for the IWindowManager interface, so the returned reference is
			// wrapped as that interface type.
			return global::Java.Lang.Object.GetObject<global::Android.Views.IWindowManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getWindowManager_Lcom_dalnonix_Dalnonix_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for isAppStoreApp, a method that is separate from the sIsAppStoreApp and
		/// FORCE_APP_STORE fields above. It returns a primitive boolean from a Context.
		/// </summary>
		static IntPtr id_isAppStoreApp_Landroid_content_Context_;
		/// <summary>
		///  isAppStoreApp 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  isAppStoreApp
		/// </remarks>
		[global::Android.Runtime.Register ("isAppStoreApp", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsAppStoreApp (global::Android.Content.Context p0)
		{
			if (id_isAppStoreApp_Landroid_content_Context_ == IntPtr.Zero)
				id_isAppStoreApp_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isAppStoreApp", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_isAppStoreApp_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cache for isDisabled. Its parameters match disableDalnonix, a Dalnonix object and then a
		/// VersionResolver.
		/// </summary>
		static IntPtr id_isDisabled_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_;
		/// <summary>
		///  isDisabled 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  isDisabled
		/// </remarks>
		[global::Android.Runtime.Register ("isDisabled", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/utils/VersionResolver;)Z", "")]
		public static unsafe bool IsDisabled (global::Com.Dalnonix.Dalnonix p0, global::Com.Dalnonix.Utils.VersionResolver p1)
		{
			if (id_isDisabled_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_ == IntPtr.Zero)
				id_isDisabled_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_ = JNIEnv.GetStaticMethodID (class_ref, "isDisabled", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/utils/VersionResolver;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Returns a primitive boolean, so a Java-side answer has no null case here.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDisabled_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_utils_VersionResolver_, __args);
		}

		/// <summary>
		/// Cache for isTablet, which returns a primitive boolean computed in Java from the Context.
		/// </summary>
		static IntPtr id_isTablet_Landroid_content_Context_;
		/// <summary>
		///  isTablet 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  isTablet
		/// </remarks>
		[global::Android.Runtime.Register ("isTablet", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTablet (global::Android.Content.Context p0)
		{
			if (id_isTablet_Landroid_content_Context_ == IntPtr.Zero)
				id_isTablet_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isTablet", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_isTablet_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// The parameter order (File, then Dalnonix) must match the Java signature.
		/// </summary>
		static IntPtr id_readDataFile_Ljava_io_File_Lcom_dalnonix_Dalnonix_;
		/// <summary>
		///  readDataFile 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  readDataFile
		/// </remarks>
		[global::Android.Runtime.Register ("readDataFile", "(Ljava/io/File;Lcom/dalnonix/Dalnonix;)Ljava/lang/String;", "")]
		public static unsafe string ReadDataFile (global::Java.IO.File p0, global::Com.Dalnonix.Dalnonix p1)
		{
			// The ID is resolved against the File-then-Dalnonix signature. Swapping the arguments
			// would not match it.
			if (id_readDataFile_Ljava_io_File_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_readDataFile_Ljava_io_File_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetStaticMethodID (class_ref, "readDataFile", "(Ljava/io/File;Lcom/dalnonix/Dalnonix;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_readDataFile_Ljava_io_File_Lcom_dalnonix_Dalnonix_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for readInputStream. The Java parameter is a java.io.InputStream, while the C#
		/// side takes a System.IO.Stream.
		/// </summary>
		static IntPtr id_readInputStream_Ljava_io_InputStream_;
		/// <summary>
		///  readInputStream 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  readInputStream
		/// </remarks>
		[global::Android.Runtime.Register ("readInputStream", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
		public static unsafe string ReadInputStream (global::System.IO.Stream p0)
		{
			if (id_readInputStream_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readInputStream_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "readInputStream", "(Ljava/io/InputStream;)Ljava/lang/String;");
			// InputStreamAdapter exposes the managed Stream to Java as an InputStream and returns
			// a local reference to it. That reference belongs to this method until the finally
			// block deletes it.
			IntPtr native_p0 = Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_readInputStream_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call throws, so the adapter reference never
				// outlives this call's use of it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Like DisableDalnonix, this is void. Any state it clears lives on the Java side.
		/// </summary>
		static IntPtr id_reset_Lcom_dalnonix_Dalnonix_;
		/// <summary>
		///  reset 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  reset
		/// </remarks>
		[global::Android.Runtime.Register ("reset", "(Lcom/dalnonix/Dalnonix;)V", "")]
		public static unsafe void Reset (global::Com.Dalnonix.Dalnonix p0)
		{
			// Cache for reset, a void call that takes the Dalnonix object.
			if (id_reset_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
				id_reset_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetStaticMethodID (class_ref, "reset", "(Lcom/dalnonix/Dalnonix;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_reset_Lcom_dalnonix_Dalnonix_, __args);
		}

		/// <summary>
		/// Cache for stripPackage, which takes a string and returns a string, both converted across
		/// JNI.
		/// </summary>
		static IntPtr id_stripPackage_Ljava_lang_String_;
		/// <summary>
		///  stripPackage 
		/// </summary>
		/// <remarks>
		/// Original documentation:
		///  stripPackage
		/// </remarks>
		[global::Android.Runtime.Register ("stripPackage", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string StripPackage (string p0)
		{
			if (id_stripPackage_Ljava_lang_String_ == IntPtr.Zero)
				id_stripPackage_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stripPackage", "(Ljava/lang/String;)Ljava/lang/String;");
			// A managed string cannot be passed to JNI directly, so NewString creates a Java
			// string and returns a local reference to it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_stripPackage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Java string argument after the call has returned or thrown. The
				// result reference is released separately by GetString.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the Java class handle that class_ref fills on first use. It is zero until then,
		/// and every member shares it through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
	}
}
