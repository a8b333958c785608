#pragma warning disable 1591

using System;
using Android.Runtime;

	namespace Com.Dalnonix {

		public partial class Dalnonix : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='pointForKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Point']]"
			[Register ("pointForKey", "(Ljava/lang/String;Landroid/graphics/Point;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable PointForKey (string p0, global::Android.Graphics.Point p1)
			{
				if (id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_ == IntPtr.Zero)
					id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_ = JNIEnv.GetStaticMethodID (class_ref, "pointForKey", "(Ljava/lang/String;Landroid/graphics/Point;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='pointForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Point'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
			[Register ("pointForKey", "(Ljava/lang/String;Landroid/graphics/Point;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable PointForKey (string p0, global::Android.Graphics.Point p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
			{
				if (id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
					id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "pointForKey", "(Ljava/lang/String;Landroid/graphics/Point;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_pointForKey_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='pointVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Point']]"
			[Register ("pointVariable", "(Ljava/lang/String;Landroid/graphics/Point;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable PointVariable (string p0, global::Android.Graphics.Point p1)
			{
				if (id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_ == IntPtr.Zero)
					id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_ = JNIEnv.GetStaticMethodID (class_ref, "pointVariable", "(Ljava/lang/String;Landroid/graphics/Point;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='pointVariable' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Point'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
			[Register ("pointVariable", "(Ljava/lang/String;Landroid/graphics/Point;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable PointVariable (string p0, global::Android.Graphics.Point p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
			{
				if (id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
					id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "pointVariable", "(Ljava/lang/String;Landroid/graphics/Point;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_pointVariable_Ljava_lang_String_Landroid_graphics_Point_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='rectForKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect']]"
			[Register ("rectForKey", "(Ljava/lang/String;Landroid/graphics/Rect;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable RectForKey (string p0, global::Android.Graphics.Rect p1)
			{
				if (id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_ == IntPtr.Zero)
					id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_ = JNIEnv.GetStaticMethodID (class_ref, "rectForKey", "(Ljava/lang/String;Landroid/graphics/Rect;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='rectForKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
			[Register ("rectForKey", "(Ljava/lang/String;Landroid/graphics/Rect;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable RectForKey (string p0, global::Android.Graphics.Rect p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
			{
				if (id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
					id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "rectForKey", "(Ljava/lang/String;Landroid/graphics/Rect;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rectForKey_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='rectVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect']]"
			[Register ("rectVariable", "(Ljava/lang/String;Landroid/graphics/Rect;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable RectVariable (string p0, global::Android.Graphics.Rect p1)
			{
				if (id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_ == IntPtr.Zero)
					id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_ = JNIEnv.GetStaticMethodID (class_ref, "rectVariable", "(Ljava/lang/String;Landroid/graphics/Rect;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='rectVariable' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='com.dalnonix.Variable.LiveVariable.Callback']]"
			[Register ("rectVariable", "(Ljava/lang/String;Landroid/graphics/Rect;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;", "")]
			public static unsafe global::Com.Dalnonix.Variable.LiveVariable RectVariable (string p0, global::Android.Graphics.Rect p1, global::Com.Dalnonix.Variable.LiveVariable.ICallback p2)
			{
				if (id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ == IntPtr.Zero)
					id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_ = JNIEnv.GetStaticMethodID (class_ref, "rectVariable", "(Ljava/lang/String;Landroid/graphics/Rect;Lcom/dalnonix/Variable/LiveVariable$Callback;)Lcom/dalnonix/Variable/LiveVariable;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					global::Com.Dalnonix.Variable.LiveVariable __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Variable.LiveVariable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_rectVariable_Ljava_lang_String_Landroid_graphics_Rect_Lcom_dalnonix_Variable_LiveVariable_Callback_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='refreshExperimentData' and count(parameter)=0]"
			[Register ("refreshExperimentData", "()V", "")]
			public static void RefreshExperimentData ()
			{
				if (id_refreshExperimentData == IntPtr.Zero)
					id_refreshExperimentData = JNIEnv.GetStaticMethodID (class_ref, "refreshExperimentData", "()V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_refreshExperimentData);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='refreshExperiments' and count(parameter)=0]"
			[Register ("refreshExperiments", "()V", "")]
			public static void RefreshExperiments ()
			{
				if (id_refreshExperiments == IntPtr.Zero)
					id_refreshExperiments = JNIEnv.GetStaticMethodID (class_ref, "refreshExperiments", "()V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_refreshExperiments);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='registerClassWithVelmenoFields' and count(parameter)=1 and parameter[1][@type='java.lang.Class[]']]"
			[Register ("registerClassWithVelmenoFields", "([Ljava/lang/Class;)V", "")]
			public static unsafe void RegisterClassWithVelmenoFields (params global::Java.Lang.Class[] p0)
			{
				if (id_registerClassWithVelmenoFields_arrayLjava_lang_Class_ == IntPtr.Zero)
					id_registerClassWithVelmenoFields_arrayLjava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "registerClassWithVelmenoFields", "([Ljava/lang/Class;)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_registerClassWithVelmenoFields_arrayLjava_lang_Class_, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='removeDalnonixEventListener' and count(parameter)=1 and parameter[1][@type='com.dalnonix.integration.DalnonixEventListener']]"
			[Register ("removeDalnonixEventListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V", "")]
			public static unsafe void RemoveDalnonixEventListener (global::Com.Dalnonix.Integration.IDalnonixEventListener p0)
			{
				if (id_removeDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_ == IntPtr.Zero)
					id_removeDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_ = JNIEnv.GetStaticMethodID (class_ref, "removeDalnonixEventListener", "(Lcom/dalnonix/integration/DalnonixEventListener;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_removeDalnonixEventListener_Lcom_dalnonix_integration_DalnonixEventListener_, __args);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='resetUserBucketing' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("resetUserBucketing", "(Landroid/content/Context;)V", "")]
			public static unsafe void ResetUserBucketing (global::Android.Content.Context p0)
			{
				if (id_resetUserBucketing_Landroid_content_Context_ == IntPtr.Zero)
					id_resetUserBucketing_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "resetUserBucketing", "(Landroid/content/Context;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_resetUserBucketing_Landroid_content_Context_, __args);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='sdkVersion' and count(parameter)=0]"
			[Register ("sdkVersion", "()Ljava/lang/String;", "")]
			public static string SdkVersion ()
			{
				if (id_sdkVersion == IntPtr.Zero)
					id_sdkVersion = JNIEnv.GetStaticMethodID (class_ref, "sdkVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_sdkVersion), JniHandleOwnership.TransferLocalRef);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='sendEvents' and count(parameter)=0]"
			[Register ("sendEvents", "()V", "")]
			public static void SendEvents ()
			{
				if (id_sendEvents == IntPtr.Zero)
					id_sendEvents = JNIEnv.GetStaticMethodID (class_ref, "sendEvents", "()V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_sendEvents);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setAutomaticEventSending' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutomaticEventSending", "(Z)V", "")]
			public static unsafe void SetAutomaticEventSending (bool p0)
			{
				if (id_setAutomaticEventSending_Z == IntPtr.Zero)
					id_setAutomaticEventSending_Z = JNIEnv.GetStaticMethodID (class_ref, "setAutomaticEventSending", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setAutomaticEventSending_Z, __args);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setCustomTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("setCustomTag", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public static unsafe void SetCustomTag (string p0, string p1)
			{
				if (id_setCustomTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomTag", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomTag_Ljava_lang_String_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setDataFileDownloadInterval' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDataFileDownloadInterval", "(J)V", "")]
			public static unsafe void SetDataFileDownloadInterval (long p0)
			{
				if (id_setDataFileDownloadInterval_J == IntPtr.Zero)
					id_setDataFileDownloadInterval_J = JNIEnv.GetStaticMethodID (class_ref, "setDataFileDownloadInterval", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDataFileDownloadInterval_J, __args);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setDumpNetworkCalls' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDumpNetworkCalls", "(Z)V", "")]
			public static unsafe void SetDumpNetworkCalls (bool p0)
			{
				if (id_setDumpNetworkCalls_Z == IntPtr.Zero)
					id_setDumpNetworkCalls_Z = JNIEnv.GetStaticMethodID (class_ref, "setDumpNetworkCalls", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setDumpNetworkCalls_Z, __args);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setEditGestureEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEditGestureEnabled", "(Z)V", "")]
			public static unsafe void SetEditGestureEnabled (bool p0)
			{
				if (id_setEditGestureEnabled_Z == IntPtr.Zero)
					id_setEditGestureEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setEditGestureEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setEditGestureEnabled_Z, __args);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setEnableUncaughtExceptionHandler' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableUncaughtExceptionHandler", "(Z)V", "")]
			public static unsafe void SetEnableUncaughtExceptionHandler (bool p0)
			{
				if (id_setEnableUncaughtExceptionHandler_Z == IntPtr.Zero)
					id_setEnableUncaughtExceptionHandler_Z = JNIEnv.GetStaticMethodID (class_ref, "setEnableUncaughtExceptionHandler", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setEnableUncaughtExceptionHandler_Z, __args);
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setDalnonixId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.view.View']]"
			[Register ("setDalnonixId", "(Ljava/lang/String;Landroid/view/View;)V", "")]
			public static unsafe void SetDalnonixId (string p0, global::Android.Views.View p1)
			{
				if (id_setDalnonixId_Ljava_lang_String_Landroid_view_View_ == IntPtr.Zero)
					id_setDalnonixId_Ljava_lang_String_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "setDalnonixId", "(Ljava/lang/String;Landroid/view/View;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setDalnonixId_Ljava_lang_String_Landroid_view_View_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setUniversalUserId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
			[Register ("setUniversalUserId", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
			public static unsafe void SetUniversalUserId (global::Android.Content.Context p0, string p1)
			{
				if (id_setUniversalUserId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_setUniversalUserId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUniversalUserId", "(Landroid/content/Context;Ljava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setUniversalUserId_Landroid_content_Context_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setUserId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
			[Register ("setUserId", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
			public static unsafe void SetUserId (global::Android.Content.Context p0, string p1)
			{
				if (id_setUserId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUserId", "(Landroid/content/Context;Ljava/lang/String;)V");
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					JNIEnv.CallStaticVoidMethod  (class_ref, id_setUserId_Landroid_content_Context_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setValueForAttributeApiName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("setValueForAttributeApiName", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
			public static unsafe bool SetValueForAttributeApiName (string p0, string p1)
			{
				if (id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setValueForAttributeApiName", "(Ljava/lang/String;Ljava/lang/String;)Z");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_, __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setValueForAttributeApiName' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context']]"
			[Register ("setValueForAttributeApiName", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)Z", "")]
			public static unsafe bool SetValueForAttributeApiName (string p0, string p1, global::Android.Content.Context p2)
			{
				if (id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ == IntPtr.Zero)
					id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setValueForAttributeApiName", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)Z");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_setValueForAttributeApiName_Ljava_lang_String_Ljava_lang_String_Landroid_content_Context_, __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='Dalnonix']/method[@name='setValueForAttributeId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("setValueForAttributeId", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
			public static unsafe bool SetValueForAttributeId (string p0, string p1)
			{
				if (id_setValueForAttributeId_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_setValueForAttributeId_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setValueForAttributeId", "(Ljava/lang/String;Ljava/lang/String;)Z");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_setValueForAttributeId_Ljava_lang_String_Ljava_lang_String_, __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

		}
	}

#pragma warning restore 1591
