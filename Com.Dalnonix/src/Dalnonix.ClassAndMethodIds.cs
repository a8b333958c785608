/*
 * Binds the Java class com/dalnonix/Dalnonix to C#, with warning 1591 (missing XML comment)
 * silenced until the end of the file. Each JNI call shown here follows the same path: class_ref
 * gives the class, a static id_ field caches the method ID found on first use, and the static Java
 * method runs with a stack-allocated argument array. String arguments become local Java strings,
 * which are deleted in finally. The two boolean properties call Java only in their setters and
 * answer their getters from managed fields, so a getter reports what C# last assigned, not state
 * read from Java.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Dalnonix {
	public partial class Dalnonix : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on first use; every member of the class resolves through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every access passes the cache field by reference to FindClass, so the class-name lookup
		/// runs once and later calls return the cached handle. ThresholdClass and every method-ID
		/// lookup share that one reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Dalnonix", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold overrides name Dalnonix, which tells the Java.Lang.Object base where this
		/// binding's own type ends and a managed subclass would begin.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dalnonix); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference. Transfer tells the base class
		/// whether the wrapper takes over a local or global reference or leaves the handle alone.
		/// </summary>
		protected Dalnonix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The one listener implementor shared by the events in Dalnonix.EventsAndEnums.cs, held weakly.
		/// </summary>
		WeakReference weak_implementor_AddDalnonixEventListener;

		/// <summary>
		/// Connector delegates, created once and kept so they are not collected while Java may call
		/// through them.
		/// </summary>
		static Delegate cb_dispatchEvents;
		static Delegate cb_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		static Delegate cb_fetchNewDataFile_Z;
		static Delegate cb_getDalnonixCodeBlocks;
		static Delegate cb_getDalnonixData;
		static Delegate cb_getDalnonixEventsManager;
		static Delegate cb_getDalnonixSegmentsManager;
		static Delegate cb_getDalnonixTimeSeriesEventManager;
		static Delegate cb_getDalnonixVariables;
		static Delegate cb_getLogManager;
		static Delegate cb_getPPID_Landroid_content_Context_;
		static Delegate cb_getPluginRegistry;
		static Delegate cb_getProjectId;
		static Delegate cb_getRandomUserId_Landroid_content_Context_;
		static Delegate cb_getUncaughtExceptionHandler;
		static Delegate cb_instanceGetUserId_Landroid_content_Context_;
		static Delegate cb_isEditorEnabled;
		static Delegate cb_isPreviewEnabled;
		static Delegate cb_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_;
		static Delegate cb_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_;
		static Delegate cb_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;

		/// <summary>
		/// Method IDs, looked up on first use; IntPtr.Zero means not yet resolved.
		/// </summary>
		static IntPtr id_activateAllManualExperiments;
		static IntPtr id_activateManualExperiment_Ljava_lang_String_;
		static IntPtr id_addDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_;
		/// <summary>
		/// booleanForKey has two Java overloads, with and without a LiveVariable.Callback. A JNI
		/// method ID belongs to one exact signature, so each overload caches its own ID.
		/// </summary>
		static IntPtr id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_;
		static IntPtr id_booleanForKey_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_;
		static IntPtr id_booleanVariable_Ljava_lang_String_Ljava_lang_Boolean_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_codeBlockWithBranchNames_Ljava_lang_String_arrayLjava_lang_String_;
		static IntPtr id_codeBlock_Ljava_lang_String_;
		static IntPtr id_colorForKey_Ljava_lang_String_I;
		static IntPtr id_colorForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_colorVariable_Ljava_lang_String_I;
		static IntPtr id_colorVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_disableKillSwitch;
		/// <summary>
		/// This caches the ID used to call Java's dispatchEvents from C#. cb_dispatchEvents above
		/// holds the delegate for calls going the other way.
		/// </summary>
		static IntPtr id_dispatchEvents;
		static IntPtr id_enableEditor;
		static IntPtr id_enablePreview;
		static IntPtr id_errorInComponent_ZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		static IntPtr id_fetchNewDataFile;
		static IntPtr id_fetchNewDataFileAsync;
		static IntPtr id_fetchNewDataFile_Z;
		static IntPtr id_floatForKey_Ljava_lang_String_F;
		static IntPtr id_floatForKey_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_floatVariable_Ljava_lang_String_F;
		static IntPtr id_floatVariable_Ljava_lang_String_FLcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_forceVariation_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getDalnonixCodeBlocks;
		static IntPtr id_getDalnonixData;
		static IntPtr id_getDalnonixEndUserId_Landroid_content_Context_;
		static IntPtr id_getDalnonixEventsManager;
		static IntPtr id_getDalnonixSegmentsManager;
		static IntPtr id_getDalnonixTimeSeriesEventManager;
		static IntPtr id_getDalnonixVariables;
		static IntPtr id_getExperimentDataById_Ljava_lang_String_;
		static IntPtr id_getLogBuffer;
		static IntPtr id_getLogManager;
		static IntPtr id_getNetworkTimeout;
		static IntPtr id_getPPID_Landroid_content_Context_;
		static IntPtr id_getPluginRegistry;
		static IntPtr id_getProjectId;
		static IntPtr id_getRandomUserId_Landroid_content_Context_;
		static IntPtr id_getRunningMode;
		static IntPtr id_getStartState;
		static IntPtr id_getUncaughtExceptionHandler;
		static IntPtr id_getUniversalUserId_Landroid_content_Context_;
		static IntPtr id_getUserId_Landroid_content_Context_;
		static IntPtr id_getValueForAttributeApiName_Ljava_lang_String_;
		static IntPtr id_getValueForAttributeApiName_Ljava_lang_String_Landroid_content_Context_;
		static IntPtr id_getValueForAttributeId_Ljava_lang_String_;
		static IntPtr id_getValueForAttributeId_Ljava_lang_String_Landroid_content_Context_;
		static IntPtr id_getVisitedExperiments;
		static IntPtr id_instanceGetUserId_Landroid_content_Context_;
		static IntPtr id_integerForKey_Ljava_lang_String_I;
		static IntPtr id_integerForKey_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_integerVariable_Ljava_lang_String_I;
		static IntPtr id_integerVariable_Ljava_lang_String_ILcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_isEditorEnabled;
		static IntPtr id_isPreviewEnabled;
		static IntPtr id_isUserInAudience_Ljava_lang_String_;
		static IntPtr id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_;
		static IntPtr id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_;
		static IntPtr id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_;
		static IntPtr id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_;
		static IntPtr id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_;
		static IntPtr id_refreshExperimentData;
		static IntPtr id_refreshExperiments;
		static IntPtr id_registerClassWithVelmenoFields_arrayLjava_lang_Class_;
		static IntPtr id_removeDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_;
		static IntPtr id_resetUserBucketing_Landroid_content_Context_;
		static IntPtr id_sdkVersion;
		static IntPtr id_sendEvents;
		static IntPtr id_setAutomaticEventSending_Z;
		static IntPtr id_setCustomTag_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_;
		static IntPtr id_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_;
		static IntPtr id_setDalnonixId_Ljava_lang_String_Landroid_view_View_;
		/// <summary>
		/// J in the name marks a Java long parameter, which corresponds to a 64-bit C# long rather
		/// than an int.
		/// </summary>
		static IntPtr id_setDataFileDownloadInterval_J;
		static IntPtr id_setDumpNetworkCalls_Z;
		static IntPtr id_setEditGestureEnabled_Z;
		static IntPtr id_setEnableUncaughtExceptionHandler_Z;
		static IntPtr id_setNetworkTimeout_I;
		static IntPtr id_setUniversalUserId_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_setUserId_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_;
		static IntPtr id_setValueForAttributeId_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_verboseLog_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		static IntPtr id_verboseLog_ZLjava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_;
		static IntPtr id_setVisualExperimentsEnabled_Z;
		static IntPtr id_startDalnonixWithAPIToken_Ljava_lang_String_Landroid_app_Application_;
		static IntPtr id_trackEvent_Ljava_lang_String_;
		static IntPtr id_trackRevenueWithDescription_ILjava_lang_String_;

		/// <summary>
		/// The Java side keeps only a setter; the value last set is remembered in the field that
		/// Dalnonix.EventsAndEnums.cs declares.
		/// </summary>
		public static bool EditGestureEnabled {
			// The getter never calls Java; it returns only the managed copy, so a value changed on
			// the Java side some other way is not seen here.
			get { return _editGestureEnabled; }
			[Register ("setEditGestureEnabled", "(Z)V", "")]
			set {
				// Java is told first, and the managed copy is updated only afterwards. If the call
				// throws, the getter keeps returning the previous value.
				SetEditGestureEnabled (value);
				_editGestureEnabled = value;
			}
		}

		/// <summary>
		/// Follows the same pattern as EditGestureEnabled, except that the setter makes its JNI
		/// call inline.
		/// </summary>
		public static unsafe bool VisualExperimentsEnabled {
			get { return _visualExperimentsEnabled; }
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setVisualExperimentsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisualExperimentsEnabled", "(Z)V", "")]
			set {
				// The lookup is made against class_ref with the exact signature (Z)V. A name or
				// signature that the Java class lacks fails here on the first set, not when the
				// class loads.
				if (id_setVisualExperimentsEnabled_Z == IntPtr.Zero)
					id_setVisualExperimentsEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setVisualExperimentsEnabled", "(Z)V");
				// stackalloc keeps the argument array in this stack frame, so the setter must be
				// unsafe. The array is gone when the setter returns, and the call reads it before
				// then.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setVisualExperimentsEnabled_Z, __args);
				_visualExperimentsEnabled = value;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='startDalnonixWithAPIToken' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Application']]"
		[Register ("startDalnonixWithAPIToken", "(Ljava/lang/String;Landroid/app/Application;)V", "")]
		public static unsafe void StartDalnonixWithAPIToken (string p0, global::Android.App.Application p1)
		{
			// The signature lists String then Application, so the argument slots below must follow
			// it: __args[0] is the string made from p0, and __args[1] is the Application p1.
			if (id_startDalnonixWithAPIToken_Ljava_lang_String_Landroid_app_Application_ == IntPtr.Zero)
				id_startDalnonixWithAPIToken_Ljava_lang_String_Landroid_app_Application_ = JNIEnv.GetStaticMethodID (class_ref, "startDalnonixWithAPIToken", "(Ljava/lang/String;Landroid/app/Application;)V");
			// The result is a new local Java reference owned by this method. The finally block
			// deletes it, so repeated calls in the same native frame do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Application goes by its existing Java handle, so no new local reference is
				// made and nothing else needs deleting.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_startDalnonixWithAPIToken_Ljava_lang_String_Landroid_app_Application_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='trackEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("trackEvent", "(Ljava/lang/String;)V", "")]
		public static unsafe void TrackEvent (string p0)
		{
			// Has the same shape as StartDalnonixWithAPIToken, with one String argument and a void
			// result.
			if (id_trackEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_trackEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "trackEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_trackEvent_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='trackRevenueWithDescription' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("trackRevenueWithDescription", "(ILjava/lang/String;)V", "")]
		public static unsafe void TrackRevenueWithDescription (int p0, string p1)
		{
			// (ILjava/lang/String;)V reads as an int then a String, returning void. p0 goes into
			// slot 0 as a plain JNI int, and only p1 needs a Java string.
			if (id_trackRevenueWithDescription_ILjava_lang_String_ == IntPtr.Zero)
				id_trackRevenueWithDescription_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "trackRevenueWithDescription", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_trackRevenueWithDescription_ILjava_lang_String_, __args);
			} finally {
				// Only p1's local string is deleted. Deleting it in finally keeps the
				// local-reference count flat even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}

#pragma warning restore 1591
