/*
 * Declares the managed view of a Java WebSocket. It offers a connection flag, two ways to open a
 * connection with an observer that receives its events, a disconnect call, and four send calls for
 * binary, map, raw text and string payloads. Each member's Register attribute pairs the Java
 * method name and JNI signature with a handler in the invoker that binds the call across the
 * bridge.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Network.Websocket {
	/// <summary>
	/// Java instances that reach managed code are wrapped by the named invoker. The handler names
	/// on members resolve in the Dalnonix.Editor assembly.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/Network/websocket/WebSocket", "", "Com.Dalnonix.Network.Websocket.IWebSocketInvoker")]
	public interface IWebSocket : global::Java.Lang.IJavaObject, IDisposable {

		/// <summary>
		/// Read-only: backed by the Java getter isConnected, whose ()Z signature returns a Java
		/// boolean.
		/// </summary>
		bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
			get;
		}

		/// <summary>
		/// Connects to the URI and reports connection events to p1; this overload passes no
		/// WebSocketOptions, while the three-argument overload below also takes them as p2.
		/// </summary>
		[global::Android.Runtime.Register ("connect", "(Ljava/net/URI;Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver;)V", "GetConnect_Ljava_net_URI_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_Handler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
		void Connect (global::Java.Net.URI p0, global::Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver p1);

		[global::Android.Runtime.Register ("connect", "(Ljava/net/URI;Lcom/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver;Lcom/dalnonix/Network/websocket/WebSocketOptions;)V", "GetConnect_Ljava_net_URI_Lcom_dalnonix_Network_websocket_WebSocket_WebSocketConnectionObserver_Lcom_dalnonix_Network_websocket_WebSocketOptions_Handler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
		void Connect (global::Java.Net.URI p0, global::Com.Dalnonix.Network.Websocket.IWebSocketWebSocketConnectionObserver p1, global::Com.Dalnonix.Network.Websocket.WebSocketOptions p2);

		[global::Android.Runtime.Register ("disconnect", "()V", "GetDisconnectHandler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
		void Disconnect ();

		/// <summary>
		/// This method and SendRawTextMessage share the ([B)V signature, so both take a byte array
		/// and differ only in which Java method is called.
		/// </summary>
		[global::Android.Runtime.Register ("sendBinaryMessage", "([B)V", "GetSendBinaryMessage_arrayBHandler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
		void SendBinaryMessage (byte[] p0);

		/// <summary>
		/// The dictionary crosses to a Java method taking java.util.Map, so each value must already
		/// be a Java object.
		/// </summary>
		[global::Android.Runtime.Register ("sendMapMessage", "(Ljava/util/Map;)V", "GetSendMapMessage_Ljava_util_Map_Handler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
		void SendMapMessage (System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

		[global::Android.Runtime.Register ("sendRawTextMessage", "([B)V", "GetSendRawTextMessage_arrayBHandler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
		void SendRawTextMessage (byte[] p0);

		[global::Android.Runtime.Register ("sendTextMessage", "(Ljava/lang/String;)V", "GetSendTextMessage_Ljava_lang_String_Handler:Com.Dalnonix.Network.Websocket.IWebSocketInvoker, Dalnonix.Editor")]
		void SendTextMessage (string p0);

	}
}
