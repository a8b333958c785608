/*
 * Wraps a Java WebSocket options object for C#. It has nine properties, four boolean and five int,
 * and each one forwards reads and writes over JNI to the matching Java getter and setter. The Java
 * class reference and the method IDs are looked up on first use and kept in static fields that all
 * instances share. Each property also has a pair of static n_ callbacks, handed out through cached
 * delegates named in its Register attributes, so Java calls on a managed subclass come back into
 * the C# property. Accessors make a virtual JNI call for plain instances and a nonvirtual one for
 * subclasses, which stops Java and C# from calling each other without end.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Network.Websocket {
	/// <summary>
	/// Binds this type to an existing Java class of that name. DoNotGenerateAcw means no Java
	/// callable wrapper is produced for this type itself; only managed subclasses get one.
	/// </summary>
	[Register ("com/dalnonix/Network/websocket/WebSocketOptions", DoNotGenerateAcw = true)]
	public class WebSocketOptions : Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once FindClass has filled it. It stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The first read looks the class up and stores it in java_class_handle through the ref
		/// parameter. Later reads return the stored handle without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Network/websocket/WebSocketOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies the nonvirtual calls run. Subclasses
		/// inherit it, so their base calls still land on this class's implementations.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. Equality means the object is exactly
		/// this wrapper type, so no managed override can intercept a virtual call.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (WebSocketOptions); }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists. transfer says
		/// whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected WebSocketOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the method ID of the one-argument Java constructor, filled on the first
		/// construction that needs it.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Network_websocket_WebSocketOptions_;
		/// <summary>
		/// Creates a new Java options object from p0, passing p0's Java reference as the single
		/// constructor argument.
		/// </summary>
		[Register (".ctor", "(Lcom/dalnonix/Network/websocket/WebSocketOptions;)V", "")]
		public unsafe WebSocketOptions (WebSocketOptions p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the managed peer is being built for a Java object that
			// already exists, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The one-element argument array lives on the stack only for this call, which is why
			// the constructor is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type. Creation therefore goes through the runtime type and the signature
			// string, not the base class's cached method ID.
			if (GetType () != typeof (WebSocketOptions)) {
				// TransferLocalRef makes the wrapper the owner of the local reference that
				// StartCreateInstance returns. Splitting creation into a start and a finish step
				// lets the handle be attached before the Java constructor body runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Network/websocket/WebSocketOptions;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Network/websocket/WebSocketOptions;)V", __args);
				return;
			}

			// The first construction of a plain instance looks up "<init>" on class_ref and stores
			// the ID. Later constructions reuse it.
			if (id_ctor_Lcom_dalnonix_Network_websocket_WebSocketOptions_ == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Network_websocket_WebSocketOptions_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Network/websocket/WebSocketOptions;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Network_websocket_WebSocketOptions_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Network_websocket_WebSocketOptions_, __args);
		}

		/// <summary>
		/// Caches the method ID of the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a Java options object through the no-argument Java constructor. It takes the
		/// same three paths as the copy constructor: handle already set, managed subclass, or plain
		/// instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public WebSocketOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (WebSocketOptions)) {
				// An empty JValue array is passed because the "()V" signature takes no arguments.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Looked up once, then shared by every later plain construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		// MaskClientFrames
		static Delegate cb_getMaskClientFrames;
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it to get the
		/// native callback for getMaskClientFrames. The delegate is built once and kept in a static
		/// field, so every call returns the same object.
		/// </summary>
		static Delegate GetGetMaskClientFramesHandler ()
		{
			if (cb_getMaskClientFrames == null)
				cb_getMaskClientFrames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMaskClientFrames);
			return cb_getMaskClientFrames;
		}

		/// <summary>
		/// Entry point when Java calls the getter. It finds the managed peer for native__this
		/// without taking over the reference (DoNotTransfer), then reads the C# property, so a
		/// subclass override supplies the value.
		/// </summary>
		static bool n_GetMaskClientFrames (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaskClientFrames;
		}

		/// <summary>
		/// The Action takes a bool as its third argument, matching the "(Z)V" setter signature.
		/// </summary>
		static Delegate cb_setMaskClientFrames_Z;
		static Delegate GetSetMaskClientFrames_ZHandler ()
		{
			if (cb_setMaskClientFrames_Z == null)
				cb_setMaskClientFrames_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMaskClientFrames_Z);
			return cb_setMaskClientFrames_Z;
		}

		/// <summary>
		/// Entry point when Java calls the setter. The value is assigned through the C# property,
		/// so any override in a subclass runs.
		/// </summary>
		static void n_SetMaskClientFrames_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaskClientFrames = p0;
		}

		/// <summary>
		/// These two IDs are filled separately: reading the property fills only the getter's ID,
		/// and writing it fills only the setter's.
		/// </summary>
		static IntPtr id_getMaskClientFrames;
		static IntPtr id_setMaskClientFrames_Z;
		/// <summary>
		/// For a plain WebSocketOptions, GetType() equals ThresholdType and a virtual
		/// CallBooleanMethod runs. Take a subclass MyOptions that overrides this property and calls
		/// base.MaskClientFrames: the types differ, so the nonvirtual call runs this Java class's
		/// own getter. A virtual call there would reach the subclass's Java wrapper and return
		/// through n_GetMaskClientFrames into the override, over and over.
		/// </summary>
		public virtual unsafe bool MaskClientFrames {
			[Register ("getMaskClientFrames", "()Z", "GetGetMaskClientFramesHandler")]
			get {
				if (id_getMaskClientFrames == IntPtr.Zero)
					id_getMaskClientFrames = JNIEnv.GetMethodID (class_ref, "getMaskClientFrames", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getMaskClientFrames);
				// This branch looks the method ID up on ThresholdClass on every call instead of
				// using the cached field.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaskClientFrames", "()Z"));
			}
			[Register ("setMaskClientFrames", "(Z)V", "GetSetMaskClientFrames_ZHandler")]
			set {
				if (id_setMaskClientFrames_Z == IntPtr.Zero)
					id_setMaskClientFrames_Z = JNIEnv.GetMethodID (class_ref, "setMaskClientFrames", "(Z)V");
				// One stack slot carries the boolean argument to the Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The choice between virtual and nonvirtual dispatch follows the same rule as in
				// the getter.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMaskClientFrames_Z, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaskClientFrames", "(Z)V"), __args);
			}
		}

		// MaxFramePayloadSize
		static Delegate cb_getMaxFramePayloadSize;
		/// <summary>
		/// Gives the runtime the native callback for getMaxFramePayloadSize, built on the first
		/// call and reused after that.
		/// </summary>
		static Delegate GetGetMaxFramePayloadSizeHandler ()
		{
			if (cb_getMaxFramePayloadSize == null)
				cb_getMaxFramePayloadSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxFramePayloadSize);
			return cb_getMaxFramePayloadSize;
		}

		/// <summary>
		/// Returns whatever int the C# property yields, including any value from a subclass
		/// override.
		/// </summary>
		static int n_GetMaxFramePayloadSize (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxFramePayloadSize;
		}

		static Delegate cb_setMaxFramePayloadSize_I;
		/// <summary>
		/// The Action's int third argument matches the "(I)V" setter signature.
		/// </summary>
		static Delegate GetSetMaxFramePayloadSize_IHandler ()
		{
			if (cb_setMaxFramePayloadSize_I == null)
				cb_setMaxFramePayloadSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxFramePayloadSize_I);
			return cb_setMaxFramePayloadSize_I;
		}

		/// <summary>
		/// Writes through the C# property so that subclass overrides see values set from Java.
		/// </summary>
		static void n_SetMaxFramePayloadSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxFramePayloadSize = p0;
		}

		static IntPtr id_getMaxFramePayloadSize;
		static IntPtr id_setMaxFramePayloadSize_I;
		/// <summary>
		/// Int values pass through unchanged in both directions. The managed side checks neither
		/// range nor sign, so zero or a negative value reaches the Java setter exactly as given.
		/// </summary>
		public virtual unsafe int MaxFramePayloadSize {
			[Register ("getMaxFramePayloadSize", "()I", "GetGetMaxFramePayloadSizeHandler")]
			get {
				if (id_getMaxFramePayloadSize == IntPtr.Zero)
					id_getMaxFramePayloadSize = JNIEnv.GetMethodID (class_ref, "getMaxFramePayloadSize", "()I");
				// A virtual CallIntMethod runs only for exact instances of this type. Subclasses
				// take the nonvirtual path below to avoid looping back through
				// n_GetMaxFramePayloadSize.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxFramePayloadSize);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxFramePayloadSize", "()I"));
			}
			[Register ("setMaxFramePayloadSize", "(I)V", "GetSetMaxFramePayloadSize_IHandler")]
			set {
				if (id_setMaxFramePayloadSize_I == IntPtr.Zero)
					id_setMaxFramePayloadSize_I = JNIEnv.GetMethodID (class_ref, "setMaxFramePayloadSize", "(I)V");
				// The int is wrapped in a single stack JValue for the "(I)V" call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMaxFramePayloadSize_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxFramePayloadSize", "(I)V"), __args);
			}
		}

		// MaxMessagePayloadSize
		static Delegate cb_getMaxMessagePayloadSize;
		/// <summary>
		/// Provides the callback named by the getMaxMessagePayloadSize Register attribute, created
		/// on first request.
		/// </summary>
		static Delegate GetGetMaxMessagePayloadSizeHandler ()
		{
			if (cb_getMaxMessagePayloadSize == null)
				cb_getMaxMessagePayloadSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxMessagePayloadSize);
			return cb_getMaxMessagePayloadSize;
		}

		/// <summary>
		/// Resolves the peer without taking over the reference, then reads the property.
		/// </summary>
		static int n_GetMaxMessagePayloadSize (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxMessagePayloadSize;
		}

		static Delegate cb_setMaxMessagePayloadSize_I;
		static Delegate GetSetMaxMessagePayloadSize_IHandler ()
		{
			if (cb_setMaxMessagePayloadSize_I == null)
				cb_setMaxMessagePayloadSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxMessagePayloadSize_I);
			return cb_setMaxMessagePayloadSize_I;
		}

		/// <summary>
		/// Java's setter call arrives here and is forwarded to the C# property setter.
		/// </summary>
		static void n_SetMaxMessagePayloadSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxMessagePayloadSize = p0;
		}

		static IntPtr id_getMaxMessagePayloadSize;
		static IntPtr id_setMaxMessagePayloadSize_I;
		/// <summary>
		/// Follows the same dispatch rule as the other int properties. Setting this property has no
		/// effect on MaxFramePayloadSize, because each property calls its own Java method.
		/// </summary>
		public virtual unsafe int MaxMessagePayloadSize {
			[Register ("getMaxMessagePayloadSize", "()I", "GetGetMaxMessagePayloadSizeHandler")]
			get {
				if (id_getMaxMessagePayloadSize == IntPtr.Zero)
					id_getMaxMessagePayloadSize = JNIEnv.GetMethodID (class_ref, "getMaxMessagePayloadSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxMessagePayloadSize);
				// The ID is looked up on ThresholdClass at each call, then used for a nonvirtual
				// call on this object's handle.
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxMessagePayloadSize", "()I"));
			}
			[Register ("setMaxMessagePayloadSize", "(I)V", "GetSetMaxMessagePayloadSize_IHandler")]
			set {
				if (id_setMaxMessagePayloadSize_I == IntPtr.Zero)
					id_setMaxMessagePayloadSize_I = JNIEnv.GetMethodID (class_ref, "setMaxMessagePayloadSize", "(I)V");
				// The stack slot holds the int value for the duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMaxMessagePayloadSize_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxMessagePayloadSize", "(I)V"), __args);
			}
		}

		// ReceiveTextMessagesRaw
		static Delegate cb_getReceiveTextMessagesRaw;
		/// <summary>
		/// Cached delegate for the getReceiveTextMessagesRaw callback. Its Func type returns bool
		/// to match "()Z".
		/// </summary>
		static Delegate GetGetReceiveTextMessagesRawHandler ()
		{
			if (cb_getReceiveTextMessagesRaw == null)
				cb_getReceiveTextMessagesRaw = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReceiveTextMessagesRaw);
			return cb_getReceiveTextMessagesRaw;
		}

		/// <summary>
		/// Maps the Java receiver to its managed peer and returns the managed property's value.
		/// </summary>
		static bool n_GetReceiveTextMessagesRaw (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceiveTextMessagesRaw;
		}

		static Delegate cb_setReceiveTextMessagesRaw_Z;
		static Delegate GetSetReceiveTextMessagesRaw_ZHandler ()
		{
			if (cb_setReceiveTextMessagesRaw_Z == null)
				cb_setReceiveTextMessagesRaw_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReceiveTextMessagesRaw_Z);
			return cb_setReceiveTextMessagesRaw_Z;
		}

		/// <summary>
		/// Forwards a boolean set from Java into the C# setter.
		/// </summary>
		static void n_SetReceiveTextMessagesRaw_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReceiveTextMessagesRaw = p0;
		}

		static IntPtr id_getReceiveTextMessagesRaw;
		static IntPtr id_setReceiveTextMessagesRaw_Z;
		/// <summary>
		/// A virtual call runs for exact instances; otherwise the Java class's own implementation
		/// is invoked nonvirtually.
		/// </summary>
		public virtual unsafe bool ReceiveTextMessagesRaw {
			[Register ("getReceiveTextMessagesRaw", "()Z", "GetGetReceiveTextMessagesRawHandler")]
			get {
				if (id_getReceiveTextMessagesRaw == IntPtr.Zero)
					id_getReceiveTextMessagesRaw = JNIEnv.GetMethodID (class_ref, "getReceiveTextMessagesRaw", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getReceiveTextMessagesRaw);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceiveTextMessagesRaw", "()Z"));
			}
			[Register ("setReceiveTextMessagesRaw", "(Z)V", "GetSetReceiveTextMessagesRaw_ZHandler")]
			set {
				if (id_setReceiveTextMessagesRaw_Z == IntPtr.Zero)
					id_setReceiveTextMessagesRaw_Z = JNIEnv.GetMethodID (class_ref, "setReceiveTextMessagesRaw", "(Z)V");
				// The boolean is carried in a one-element stack argument array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setReceiveTextMessagesRaw_Z, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceiveTextMessagesRaw", "(Z)V"), __args);
			}
		}

		// ReconnectInterval
		static Delegate cb_getReconnectInterval;
		/// <summary>
		/// Callback provider for getReconnectInterval, built once and reused.
		/// </summary>
		static Delegate GetGetReconnectIntervalHandler ()
		{
			if (cb_getReconnectInterval == null)
				cb_getReconnectInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReconnectInterval);
			return cb_getReconnectInterval;
		}

		/// <summary>
		/// Returns the managed property's int, so an override's value is what Java receives.
		/// </summary>
		static int n_GetReconnectInterval (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReconnectInterval;
		}

		static Delegate cb_setReconnectInterval_I;
		static Delegate GetSetReconnectInterval_IHandler ()
		{
			if (cb_setReconnectInterval_I == null)
				cb_setReconnectInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReconnectInterval_I);
			return cb_setReconnectInterval_I;
		}

		/// <summary>
		/// Called by Java with the new int; it is assigned through the property.
		/// </summary>
		static void n_SetReconnectInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReconnectInterval = p0;
		}

		static IntPtr id_getReconnectInterval;
		static IntPtr id_setReconnectInterval_I;
		/// <summary>
		/// The stored int is whatever the Java side holds. This wrapper keeps no managed copy, so
		/// each read makes a fresh JNI call.
		/// </summary>
		public virtual unsafe int ReconnectInterval {
			[Register ("getReconnectInterval", "()I", "GetGetReconnectIntervalHandler")]
			get {
				if (id_getReconnectInterval == IntPtr.Zero)
					id_getReconnectInterval = JNIEnv.GetMethodID (class_ref, "getReconnectInterval", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getReconnectInterval);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReconnectInterval", "()I"));
			}
			[Register ("setReconnectInterval", "(I)V", "GetSetReconnectInterval_IHandler")]
			set {
				if (id_setReconnectInterval_I == IntPtr.Zero)
					id_setReconnectInterval_I = JNIEnv.GetMethodID (class_ref, "setReconnectInterval", "(I)V");
				// One stack JValue passes the int to "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setReconnectInterval_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReconnectInterval", "(I)V"), __args);
			}
		}

		// SocketConnectTimeout
		static Delegate cb_getSocketConnectTimeout;
		/// <summary>
		/// Hands the runtime a cached delegate for the getSocketConnectTimeout callback.
		/// </summary>
		static Delegate GetGetSocketConnectTimeoutHandler ()
		{
			if (cb_getSocketConnectTimeout == null)
				cb_getSocketConnectTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSocketConnectTimeout);
			return cb_getSocketConnectTimeout;
		}

		/// <summary>
		/// Looks up the managed peer, then reads the C# property.
		/// </summary>
		static int n_GetSocketConnectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SocketConnectTimeout;
		}

		static Delegate cb_setSocketConnectTimeout_I;
		static Delegate GetSetSocketConnectTimeout_IHandler ()
		{
			if (cb_setSocketConnectTimeout_I == null)
				cb_setSocketConnectTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSocketConnectTimeout_I);
			return cb_setSocketConnectTimeout_I;
		}

		/// <summary>
		/// Assigns the int arriving from Java through the C# setter.
		/// </summary>
		static void n_SetSocketConnectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SocketConnectTimeout = p0;
		}

		static IntPtr id_getSocketConnectTimeout;
		static IntPtr id_setSocketConnectTimeout_I;
		/// <summary>
		/// The getter and setter each fill their own method ID lazily. The ThresholdType test then
		/// picks virtual or nonvirtual dispatch.
		/// </summary>
		public virtual unsafe int SocketConnectTimeout {
			[Register ("getSocketConnectTimeout", "()I", "GetGetSocketConnectTimeoutHandler")]
			get {
				if (id_getSocketConnectTimeout == IntPtr.Zero)
					id_getSocketConnectTimeout = JNIEnv.GetMethodID (class_ref, "getSocketConnectTimeout", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSocketConnectTimeout);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSocketConnectTimeout", "()I"));
			}
			[Register ("setSocketConnectTimeout", "(I)V", "GetSetSocketConnectTimeout_IHandler")]
			set {
				if (id_setSocketConnectTimeout_I == IntPtr.Zero)
					id_setSocketConnectTimeout_I = JNIEnv.GetMethodID (class_ref, "setSocketConnectTimeout", "(I)V");
				// The argument lives on the stack for this single call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setSocketConnectTimeout_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocketConnectTimeout", "(I)V"), __args);
			}
		}

		// SocketReceiveTimeout
		static Delegate cb_getSocketReceiveTimeout;
		/// <summary>
		/// Cached callback delegate for getSocketReceiveTimeout.
		/// </summary>
		static Delegate GetGetSocketReceiveTimeoutHandler ()
		{
			if (cb_getSocketReceiveTimeout == null)
				cb_getSocketReceiveTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSocketReceiveTimeout);
			return cb_getSocketReceiveTimeout;
		}

		/// <summary>
		/// Returns the property value seen by the managed peer of native__this.
		/// </summary>
		static int n_GetSocketReceiveTimeout (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SocketReceiveTimeout;
		}

		static Delegate cb_setSocketReceiveTimeout_I;
		static Delegate GetSetSocketReceiveTimeout_IHandler ()
		{
			if (cb_setSocketReceiveTimeout_I == null)
				cb_setSocketReceiveTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSocketReceiveTimeout_I);
			return cb_setSocketReceiveTimeout_I;
		}

		/// <summary>
		/// Routes a Java-side write into the C# property.
		/// </summary>
		static void n_SetSocketReceiveTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SocketReceiveTimeout = p0;
		}

		static IntPtr id_getSocketReceiveTimeout;
		static IntPtr id_setSocketReceiveTimeout_I;
		/// <summary>
		/// Reads and writes go straight to Java each time. This property has its own method IDs,
		/// separate from SocketConnectTimeout's.
		/// </summary>
		public virtual unsafe int SocketReceiveTimeout {
			[Register ("getSocketReceiveTimeout", "()I", "GetGetSocketReceiveTimeoutHandler")]
			get {
				if (id_getSocketReceiveTimeout == IntPtr.Zero)
					id_getSocketReceiveTimeout = JNIEnv.GetMethodID (class_ref, "getSocketReceiveTimeout", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSocketReceiveTimeout);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSocketReceiveTimeout", "()I"));
			}
			[Register ("setSocketReceiveTimeout", "(I)V", "GetSetSocketReceiveTimeout_IHandler")]
			set {
				if (id_setSocketReceiveTimeout_I == IntPtr.Zero)
					id_setSocketReceiveTimeout_I = JNIEnv.GetMethodID (class_ref, "setSocketReceiveTimeout", "(I)V");
				// The int is wrapped for the "(I)V" setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setSocketReceiveTimeout_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocketReceiveTimeout", "(I)V"), __args);
			}
		}

		// TcpNoDelay
		static Delegate cb_getTcpNoDelay;
		/// <summary>
		/// Cached delegate for getTcpNoDelay, whose Func returns bool for the "()Z" signature.
		/// </summary>
		static Delegate GetGetTcpNoDelayHandler ()
		{
			if (cb_getTcpNoDelay == null)
				cb_getTcpNoDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTcpNoDelay);
			return cb_getTcpNoDelay;
		}

		/// <summary>
		/// Returns the boolean from the managed property of the resolved peer.
		/// </summary>
		static bool n_GetTcpNoDelay (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TcpNoDelay;
		}

		static Delegate cb_setTcpNoDelay_Z;
		static Delegate GetSetTcpNoDelay_ZHandler ()
		{
			if (cb_setTcpNoDelay_Z == null)
				cb_setTcpNoDelay_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTcpNoDelay_Z);
			return cb_setTcpNoDelay_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the C# setter.
		/// </summary>
		static void n_SetTcpNoDelay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TcpNoDelay = p0;
		}

		static IntPtr id_getTcpNoDelay;
		static IntPtr id_setTcpNoDelay_Z;
		/// <summary>
		/// A plain instance uses a virtual CallBooleanMethod. A subclass calls this Java class's
		/// method nonvirtually so that its override is not re-entered.
		/// </summary>
		public virtual unsafe bool TcpNoDelay {
			[Register ("getTcpNoDelay", "()Z", "GetGetTcpNoDelayHandler")]
			get {
				if (id_getTcpNoDelay == IntPtr.Zero)
					id_getTcpNoDelay = JNIEnv.GetMethodID (class_ref, "getTcpNoDelay", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getTcpNoDelay);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTcpNoDelay", "()Z"));
			}
			[Register ("setTcpNoDelay", "(Z)V", "GetSetTcpNoDelay_ZHandler")]
			set {
				if (id_setTcpNoDelay_Z == IntPtr.Zero)
					id_setTcpNoDelay_Z = JNIEnv.GetMethodID (class_ref, "setTcpNoDelay", "(Z)V");
				// One stack slot holds the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setTcpNoDelay_Z, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTcpNoDelay", "(Z)V"), __args);
			}
		}

		// ValidateIncomingUtf8
		static Delegate cb_getValidateIncomingUtf8;
		/// <summary>
		/// Cached callback delegate for getValidateIncomingUtf8.
		/// </summary>
		static Delegate GetGetValidateIncomingUtf8Handler ()
		{
			if (cb_getValidateIncomingUtf8 == null)
				cb_getValidateIncomingUtf8 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetValidateIncomingUtf8);
			return cb_getValidateIncomingUtf8;
		}

		/// <summary>
		/// Maps native__this to its managed peer and reads the property, so an override decides the
		/// value.
		/// </summary>
		static bool n_GetValidateIncomingUtf8 (IntPtr jnienv, IntPtr native__this)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidateIncomingUtf8;
		}

		static Delegate cb_setValidateIncomingUtf8_Z;
		static Delegate GetSetValidateIncomingUtf8_ZHandler ()
		{
			if (cb_setValidateIncomingUtf8_Z == null)
				cb_setValidateIncomingUtf8_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetValidateIncomingUtf8_Z);
			return cb_setValidateIncomingUtf8_Z;
		}

		/// <summary>
		/// Applies the boolean coming from Java through the C# property.
		/// </summary>
		static void n_SetValidateIncomingUtf8_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			WebSocketOptions __this = Java.Lang.Object.GetObject<WebSocketOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValidateIncomingUtf8 = p0;
		}

		static IntPtr id_getValidateIncomingUtf8;
		static IntPtr id_setValidateIncomingUtf8_Z;
		/// <summary>
		/// Follows the same dispatch rule as the other boolean properties; each read or write is
		/// one JNI call to this property's own Java method.
		/// </summary>
		public virtual unsafe bool ValidateIncomingUtf8 {
			[Register ("getValidateIncomingUtf8", "()Z", "GetGetValidateIncomingUtf8Handler")]
			get {
				if (id_getValidateIncomingUtf8 == IntPtr.Zero)
					id_getValidateIncomingUtf8 = JNIEnv.GetMethodID (class_ref, "getValidateIncomingUtf8", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getValidateIncomingUtf8);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValidateIncomingUtf8", "()Z"));
			}
			[Register ("setValidateIncomingUtf8", "(Z)V", "GetSetValidateIncomingUtf8_ZHandler")]
			set {
				if (id_setValidateIncomingUtf8_Z == IntPtr.Zero)
					id_setValidateIncomingUtf8_Z = JNIEnv.GetMethodID (class_ref, "setValidateIncomingUtf8", "(Z)V");
				// The boolean travels in a single stack JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setValidateIncomingUtf8_Z, __args);
					return;
				}
				// Nonvirtual path for subclasses: the ID is looked up on ThresholdClass and called
				// on this object's handle.
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValidateIncomingUtf8", "(Z)V"), __args);
			}
		}
	}
}
