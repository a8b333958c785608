/*
 * Binds the Java WebSocketReader, a Java Thread subclass, to managed code. The constructor builds
 * the Java object from a Handler, a Socket, options, a string and a Dalnonix instance. Quit
 * forwards to the Java quit method, and n_Quit lets Java call back into a managed override. The
 * nested ReaderState class exposes four Java enum constants as static properties. Class and member
 * IDs are resolved on first use and cached in static fields that all instances share.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Network.Websocket {
	[global::Android.Runtime.Register ("com/dalnonix/Network/websocket/WebSocketReader", DoNotGenerateAcw=true)]
	public class WebSocketReader : global::Java.Lang.Thread {

		/// <summary>
		/// Hides the base class's handle field, so this class caches its own Java class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle through the ref
				// argument, so only the first access does the lookup.
				return JNIEnv.FindClass ("com/dalnonix/Network/websocket/WebSocketReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Quit whether the instance is exactly this binding
		/// type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebSocketReader); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected WebSocketReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_os_Handler_Ljava_net_Socket_Lcom_dalnonix_Network_websocket_WebSocketOptions_Ljava_lang_String_Lcom_dalnonix_Dalnonix_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Handler;Ljava/net/Socket;Lcom/dalnonix/Network/websocket/WebSocketOptions;Ljava/lang/String;Lcom/dalnonix/Dalnonix;)V", "")]
		public unsafe WebSocketReader (global::Android.OS.Handler p0, global::Java.Net.Socket p1, global::Com.Dalnonix.Network.Websocket.WebSocketOptions p2, string p3, global::Com.Dalnonix.Dalnonix p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creating a second Java object would orphan it,
			// so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The string needs a JNI local reference before it can be packed into a JValue; the
			// finally block below frees it.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Argument order must match the JNI signature exactly: Handler, Socket, options,
				// string, Dalnonix.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				// A managed subclass is created by its own type so that its generated Java
				// wrapper, not plain WebSocketReader, is instantiated and its overrides stay
				// reachable from Java.
				if (GetType () != typeof (WebSocketReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Handler;Ljava/net/Socket;Lcom/dalnonix/Network/websocket/WebSocketOptions;Ljava/lang/String;Lcom/dalnonix/Dalnonix;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Handler;Ljava/net/Socket;Lcom/dalnonix/Network/websocket/WebSocketOptions;Ljava/lang/String;Lcom/dalnonix/Dalnonix;)V", __args);
					return;
				}

				// The constructor ID is looked up once and reused for later instances of this
				// exact type.
				if (id_ctor_Landroid_os_Handler_Ljava_net_Socket_Lcom_dalnonix_Network_websocket_WebSocketOptions_Ljava_lang_String_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
					id_ctor_Landroid_os_Handler_Ljava_net_Socket_Lcom_dalnonix_Network_websocket_WebSocketOptions_Ljava_lang_String_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;Ljava/net/Socket;Lcom/dalnonix/Network/websocket/WebSocketOptions;Ljava/lang/String;Lcom/dalnonix/Dalnonix;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_Ljava_net_Socket_Lcom_dalnonix_Network_websocket_WebSocketOptions_Ljava_lang_String_Lcom_dalnonix_Dalnonix_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_Ljava_net_Socket_Lcom_dalnonix_Network_websocket_WebSocketOptions_Ljava_lang_String_Lcom_dalnonix_Dalnonix_, __args);
			} finally {
				// Runs whether or not construction throws, so the local reference to the string is
				// always released.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it alive and returns the same instance on
		/// every handler request.
		/// </summary>
		static Delegate cb_quit;
		static IntPtr id_quit;
		/// <summary>
		/// Entry point when Java calls quit on a managed subclass's wrapper; DoNotTransfer borrows
		/// the reference, then the virtual Quit runs any managed override.
		/// </summary>
		static void n_Quit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Network.Websocket.WebSocketReader __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Network.Websocket.WebSocketReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Quit ();
		}

		/// <summary>
		/// Builds the native-callable delegate for n_Quit on the first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetQuitHandler ()
		{
			if (cb_quit == null)
				cb_quit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Quit);
			return cb_quit;
		}

		[global::Android.Runtime.Register ("quit", "()V", "GetQuitHandler")]
		public virtual void Quit ()
		{
			// The quit method ID is cached after the first call.
			if (id_quit == IntPtr.Zero)
				id_quit = JNIEnv.GetMethodID (class_ref, "quit", "()V");
			// An exact WebSocketReader makes a normal virtual call, but a subclass calls the Java
			// base method nonvirtually; otherwise an override calling base.Quit would dispatch
			// back through n_Quit into itself without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_quit);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "quit", "()V"));
		}

		/// <summary>
		/// Managed mirror of the Java nested enum; it has only the four constants below, and
		/// nothing can add more from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalnonix/Network/websocket/WebSocketReader$ReaderState", DoNotGenerateAcw=true)]
		public sealed class ReaderState : global::Java.Lang.Enum {

			/// <summary>
			/// Field IDs for the four constants, each resolved on the first read of its property.
			/// </summary>
			static IntPtr STATE_CLOSED_jfieldId;
			static IntPtr STATE_CLOSING_jfieldId;
			static IntPtr STATE_CONNECTING_jfieldId;
			static IntPtr STATE_OPEN_jfieldId;

			internal static new IntPtr java_class_handle;

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalnonix/Network/websocket/WebSocketReader$ReaderState", ref java_class_handle);
				}
			}

			[Register ("STATE_CLOSED")]
			public static global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState StateClosed {
				get {
					// Each property reads the static field again on every access, so it returns
					// whatever the Java field holds at that moment.
					if (STATE_CLOSED_jfieldId == IntPtr.Zero)
						STATE_CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_CLOSED", "Lcom/dalnonix/Network/websocket/WebSocketReader$ReaderState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_CLOSED_jfieldId);
					// TransferLocalRef passes the local reference from GetStaticObjectField to the
					// wrapper, which then owns releasing it.
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("STATE_CLOSING")]
			public static global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState StateClosing {
				get {
					if (STATE_CLOSING_jfieldId == IntPtr.Zero)
						STATE_CLOSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_CLOSING", "Lcom/dalnonix/Network/websocket/WebSocketReader$ReaderState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_CLOSING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("STATE_CONNECTING")]
			public static global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState StateConnecting {
				get {
					if (STATE_CONNECTING_jfieldId == IntPtr.Zero)
						STATE_CONNECTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_CONNECTING", "Lcom/dalnonix/Network/websocket/WebSocketReader$ReaderState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_CONNECTING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("STATE_OPEN")]
			public static global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState StateOpen {
				get {
					if (STATE_OPEN_jfieldId == IntPtr.Zero)
						STATE_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_OPEN", "Lcom/dalnonix/Network/websocket/WebSocketReader$ReaderState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_OPEN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Network.Websocket.WebSocketReader.ReaderState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Like the outer class, these report the Java class and managed type of this binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ReaderState); }
			}

			/// <summary>
			/// Internal: instances come only from wrapping Java enum values, as the properties
			/// above do.
			/// </summary>
			internal ReaderState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
