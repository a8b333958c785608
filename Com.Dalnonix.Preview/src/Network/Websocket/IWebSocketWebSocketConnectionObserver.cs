/*
 * Declares the callbacks that a Java WebSocket makes on the observer passed to Connect: open,
 * close, and incoming text, raw text and binary messages. Each Register attribute names the
 * handler in the invoker that routes a Java call into the matching managed method.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Network.Websocket {
	[global::Android.Runtime.Register ("com/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver", "", "Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserverInvoker")]
	public interface IWebSocketWebSocketConnectionObserver : global::Java.Lang.IJavaObject, IDisposable {

		/// <summary>
		/// This callback and OnRawTextMessage both receive byte arrays under the ([B)V signature;
		/// only OnTextMessage delivers a string.
		/// </summary>
		[global::Android.Runtime.Register ("onBinaryMessage", "([B)V", "GetOnBinaryMessage_arrayBHandler:Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserverInvoker, Dalnonix.Editor")]
		void OnBinaryMessage (byte[] p0);

		/// <summary>
		/// Per the JNI signature, p0 is a WebSocketCloseNotification and p1 a Java string.
		/// </summary>
		[global::Android.Runtime.Register ("onClose", "(Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification;Ljava/lang/String;)V", "GetOnClose_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_WebSocketCloseNotification_Ljava_lang_String_Handler:Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserverInvoker, Dalnonix.Editor")]
		void OnClose (global::Com.Dalnonix.Network.Websocket.WebSocketWebSocketConnectionObserverWebSocketCloseNotification p0, string p1);

		[global::Android.Runtime.Register ("onOpen", "()V", "GetOnOpenHandler:Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserverInvoker, Dalnonix.Editor")]
		void OnOpen ();

		[global::Android.Runtime.Register ("onRawTextMessage", "([B)V", "GetOnRawTextMessage_arrayBHandler:Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserverInvoker, Dalnonix.Editor")]
		void OnRawTextMessage (byte[] p0);

		[global::Android.Runtime.Register ("onTextMessage", "(Ljava/lang/String;)V", "GetOnTextMessage_Ljava_lang_String_Handler:Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserverInvoker, Dalnonix.Editor")]
		void OnTextMessage (string p0);

	}
}
