/*
 * Binds the static Java class com/yandex/metrica/YandexMetrica. Its methods cover activation with
 * a context and a string, automatic activity tracking for an Application, pause and resume reports
 * for an Activity, and event reports by name with or without a second string. Each method caches
 * its JNI method ID, on first call, in the static field declared just above it. It then fills a
 * stack-allocated argument array in signature order and calls the static Java method on the class
 * that class_ref resolves once. String arguments become local Java strings deleted in finally,
 * while Java objects go by their own handles.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Metrica {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.metrica']/class[@name='YandexMetrica']"
	[global::Android.Runtime.Register ("com/yandex/metrica/YandexMetrica", DoNotGenerateAcw=true)]
	public sealed class YandexMetrica : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference once FindClass has found it, and is IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/metrica/YandexMetrica", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold overrides name this class, which is sealed, so every wrapper instance is
		/// exactly the bound type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (YandexMetrica); }
		}

		/// <summary>
		/// The constructor is internal and the class sealed, so only the runtime and this assembly
		/// wrap existing Java references, and C# code cannot subclass it.
		/// </summary>
		internal YandexMetrica (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each method has its own cached ID field; IntPtr.Zero means the lookup has not run yet.
		/// </summary>
		static IntPtr id_activate_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica']/class[@name='YandexMetrica']/method[@name='activate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("activate", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Activate (global::Android.Content.Context p0, string p1)
		{
			// The lookup uses the full signature, so it finds only the Context, String overload of
			// activate.
			if (id_activate_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_activate_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "activate", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The API key becomes a local Java string, deleted in finally even when the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// The Context goes by its Java handle; only the string needed a new local
				// reference.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_activate_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_enableActivityAutoTracking_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica']/class[@name='YandexMetrica']/method[@name='enableActivityAutoTracking' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("enableActivityAutoTracking", "(Landroid/app/Application;)V", "")]
		public static unsafe void EnableActivityAutoTracking (global::Android.App.Application p0)
		{
			if (id_enableActivityAutoTracking_Landroid_app_Application_ == IntPtr.Zero)
				id_enableActivityAutoTracking_Landroid_app_Application_ = JNIEnv.GetStaticMethodID (class_ref, "enableActivityAutoTracking", "(Landroid/app/Application;)V");
			// With a single object argument and no string, no new reference is created, so no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enableActivityAutoTracking_Landroid_app_Application_, __args);
		}

		static IntPtr id_onPauseActivity_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica']/class[@name='YandexMetrica']/method[@name='onPauseActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPauseActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnPauseActivity (global::Android.App.Activity p0)
		{
			// onPauseActivity and onResumeActivity share the (Landroid/app/Activity;)V signature.
			// Each still needs its own ID field because a method ID is tied to the method name as
			// well.
			if (id_onPauseActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_onPauseActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onPauseActivity", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onPauseActivity_Landroid_app_Activity_, __args);
		}

		static IntPtr id_onResumeActivity_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica']/class[@name='YandexMetrica']/method[@name='onResumeActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onResumeActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnResumeActivity (global::Android.App.Activity p0)
		{
			if (id_onResumeActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_onResumeActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onResumeActivity", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onResumeActivity_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// reportEvent is overloaded. This is the one-String form, kept apart from the two-String
		/// ID below by its signature-derived field name.
		/// </summary>
		static IntPtr id_reportEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica']/class[@name='YandexMetrica']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("reportEvent", "(Ljava/lang/String;)V", "")]
		public static unsafe void ReportEvent (string p0)
		{
			if (id_reportEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_reportEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "reportEvent", "(Ljava/lang/String;)V");
			// The string is created before try, so if NewString itself throws, there is nothing
			// yet to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_reportEvent_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_reportEvent_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica']/class[@name='YandexMetrica']/method[@name='reportEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("reportEvent", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ReportEvent (string p0, string p1)
		{
			if (id_reportEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_reportEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "reportEvent", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The event name and its JSON attributes are separate local strings, both deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The slots follow the signature order, p0 then p1; swapping them would send p1 as
				// the first Java argument.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_reportEvent_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
