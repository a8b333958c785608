using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Dalnonix.Network.Websocket {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.dalnonix.Network.websocket']/class[@name='WebSocket.WebSocketConnectionObserver.WebSocketCloseNotification']"
	[global::Android.Runtime.Register ("com/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification", DoNotGenerateAcw=true)]
	public sealed class WebSocketWebSocketConnectionObserverWebSocketCloseNotification : global::Java.Lang.Enum {
		static IntPtr CANNOT_CONNECT_jfieldId;
		static IntPtr CONNECTION_LOST_jfieldId;
		static IntPtr INTERNAL_ERROR_jfieldId;
		static IntPtr NORMAL_jfieldId;
		static IntPtr PROTOCOL_ERROR_jfieldId;
		static IntPtr RECONNECT_jfieldId;
		static IntPtr SERVER_ERROR_jfieldId;

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification", ref java_class_handle);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		[global::Android.Runtime.Register ("CANNOT_CONNECT")]
		public static WebSocketWebSocketConnectionObserverWebSocketCloseNotification CannotConnect {
			get {
				if (CANNOT_CONNECT_jfieldId == IntPtr.Zero)
					CANNOT_CONNECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANNOT_CONNECT", "Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
				return global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.GetStaticObjectField (class_ref, CANNOT_CONNECT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CONNECTION_LOST")]
		public static WebSocketWebSocketConnectionObserverWebSocketCloseNotification ConnectionLost {
			get {
				if (CONNECTION_LOST_jfieldId == IntPtr.Zero)
					CONNECTION_LOST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTION_LOST", "Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
				return global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.GetStaticObjectField (class_ref, CONNECTION_LOST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTERNAL_ERROR")]
		public static WebSocketWebSocketConnectionObserverWebSocketCloseNotification InternalError {
			get {
				if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
					INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
				return global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NORMAL")]
		public static WebSocketWebSocketConnectionObserverWebSocketCloseNotification Normal {
			get {
				if (NORMAL_jfieldId == IntPtr.Zero)
					NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
				return global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PROTOCOL_ERROR")]
		public static WebSocketWebSocketConnectionObserverWebSocketCloseNotification ProtocolError {
			get {
				if (PROTOCOL_ERROR_jfieldId == IntPtr.Zero)
					PROTOCOL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROTOCOL_ERROR", "Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
				return global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.GetStaticObjectField (class_ref, PROTOCOL_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RECONNECT")]
		public static WebSocketWebSocketConnectionObserverWebSocketCloseNotification Reconnect {
			get {
				if (RECONNECT_jfieldId == IntPtr.Zero)
					RECONNECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECONNECT", "Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
				return global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.GetStaticObjectField (class_ref, RECONNECT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SERVER_ERROR")]
		public static WebSocketWebSocketConnectionObserverWebSocketCloseNotification ServerError {
			get {
				if (SERVER_ERROR_jfieldId == IntPtr.Zero)
					SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
				return global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Network.websocket']/class[@name='WebSocket.WebSocketConnectionObserver.WebSocketCloseNotification']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;", "")]
		public static unsafe WebSocketWebSocketConnectionObserverWebSocketCloseNotification ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				WebSocketWebSocketConnectionObserverWebSocketCloseNotification __ret = global::Java.Lang.Object.GetObject<WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Network.websocket']/class[@name='WebSocket.WebSocketConnectionObserver.WebSocketCloseNotification']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;", "")]
		public static unsafe WebSocketWebSocketConnectionObserverWebSocketCloseNotification[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;");
			return (WebSocketWebSocketConnectionObserverWebSocketCloseNotification[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (WebSocketWebSocketConnectionObserverWebSocketCloseNotification));
		}

		internal WebSocketWebSocketConnectionObserverWebSocketCloseNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebSocketWebSocketConnectionObserverWebSocketCloseNotification); }
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalnonix.Network.websocket']/interface[@name='WebSocket.WebSocketConnectionObserver']"
	[global::Android.Runtime.Register ("com/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver", DoNotGenerateAcw=true)]
	internal class IWebSocketWebSocketConnectionObserverInvoker : global::Java.Lang.Object, IWebSocketWebSocketConnectionObserver {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver");
		IntPtr class_ref;

		public static IWebSocketWebSocketConnectionObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebSocketWebSocketConnectionObserver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalnonix.Network.websocket.WebSocket.WebSocketConnectionObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebSocketWebSocketConnectionObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebSocketWebSocketConnectionObserverInvoker); }
		}

		IntPtr id_onBinaryMessage_arrayB;
		static Delegate cb_onBinaryMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetOnBinaryMessage_arrayBHandler ()
		{
			if (cb_onBinaryMessage_arrayB == null)
				cb_onBinaryMessage_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBinaryMessage_arrayB);
			return cb_onBinaryMessage_arrayB;
		}

		static void n_OnBinaryMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver __this = global::Java.Lang.Object.GetObject<Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnBinaryMessage (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		public unsafe void OnBinaryMessage (byte[] p0)
		{
			if (id_onBinaryMessage_arrayB == IntPtr.Zero)
				id_onBinaryMessage_arrayB = JNIEnv.GetMethodID (class_ref, "onBinaryMessage", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onBinaryMessage_arrayB, new JValue (native_p0));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_;
		static Delegate cb_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_Handler ()
		{
			if (cb_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_ == null)
				cb_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_);
			return cb_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_;
		}

		static void n_OnClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver __this = global::Java.Lang.Object.GetObject<Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Dalnonix.Network.Websocket.WebSocketWebSocketConnectionObserverWebSocketCloseNotification p0 = global::Java.Lang.Object.GetObject<Com.Dalnonix.Network.Websocket.WebSocketWebSocketConnectionObserverWebSocketCloseNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnClose (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnClose (global::Com.Dalnonix.Network.Websocket.WebSocketWebSocketConnectionObserverWebSocketCloseNotification p0, string p1)
		{
			if (id_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_ == IntPtr.Zero)
				id_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onClose", "(Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_onOpen;
		static Delegate cb_onOpen;
#pragma warning disable 0169
		static Delegate GetOnOpenHandler ()
		{
			if (cb_onOpen == null)
				cb_onOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOpen);
			return cb_onOpen;
		}

		static void n_OnOpen (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver __this = global::Java.Lang.Object.GetObject<Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOpen ();
		}
#pragma warning restore 0169

		public unsafe void OnOpen ()
		{
			if (id_onOpen == IntPtr.Zero)
				id_onOpen = JNIEnv.GetMethodID (class_ref, "onOpen", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOpen);
		}

		IntPtr id_onRawTextMessage_arrayB;
		static Delegate cb_onRawTextMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetOnRawTextMessage_arrayBHandler ()
		{
			if (cb_onRawTextMessage_arrayB == null)
				cb_onRawTextMessage_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRawTextMessage_arrayB);
			return cb_onRawTextMessage_arrayB;
		}

		static void n_OnRawTextMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver __this = global::Java.Lang.Object.GetObject<Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnRawTextMessage (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		public unsafe void OnRawTextMessage (byte[] p0)
		{
			if (id_onRawTextMessage_arrayB == IntPtr.Zero)
				id_onRawTextMessage_arrayB = JNIEnv.GetMethodID (class_ref, "onRawTextMessage", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRawTextMessage_arrayB, new JValue (native_p0));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_onTextMessage_Ljava_lang_String_;
		static Delegate cb_onTextMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTextMessage_Ljava_lang_String_Handler ()
		{
			if (cb_onTextMessage_Ljava_lang_String_ == null)
				cb_onTextMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTextMessage_Ljava_lang_String_);
			return cb_onTextMessage_Ljava_lang_String_;
		}

		static void n_OnTextMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver __this = global::Java.Lang.Object.GetObject<Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTextMessage (p0);
		}
#pragma warning restore 0169

		public unsafe void OnTextMessage (string p0)
		{
			if (id_onTextMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_onTextMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTextMessage", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTextMessage_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.Network.websocket']/class[@name='WebSocket']"
	[global::Android.Runtime.Register ("com/dalnonix/Network/websocket/WebSocket")]
	public abstract class WebSocket {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Network.websocket']/class[@name='WebSocket']/field[@name='UTF8_ENCODING']"
		[Register ("UTF8_ENCODING")]
		public const string Utf8Encoding = (string) "UTF-8";

		internal WebSocket ()
		{
		}
	}

	[global::System.ObsoleteAttribute ("Use the 'WebSocket' type. This type will be removed in a future release.")]
	public abstract class WebSocketConsts : WebSocket {
		WebSocketConsts () {}
	}
}
#pragma warning restore 1591
