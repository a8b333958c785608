/*
 * Lets .NET code call the Java class com/dalnonix/utils/DalnonixLogBuffer, its nested VelmenoLog
 * entry class and the LogType enum through JNI. Goal and Error pass a string into the Java buffer.
 * GoalsSnapshot and ErrorSnapshot return Java lists as IList of VelmenoLog wrappers, and each
 * entry exposes Message, Timestamp and Type. Every call resolves its JNI ID once into a static
 * field and goes through class_ref, which caches the Java class. The n_ functions and their
 * Get...Handler factories carry calls from Java back into .NET, so overrides in a .NET subclass
 * run when Java invokes these methods.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Dalnonix.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer']"
	[Register ("com/dalnonix/utils/DalnonixLogBuffer", DoNotGenerateAcw=true)]
	public partial class DalnonixLogBuffer : global::Java.Lang.Object
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog']"
		[Register ("com/dalnonix/utils/DalnonixLogBuffer$VelmenoLog", DoNotGenerateAcw=true)]
		public partial class VelmenoLog : global::Java.Lang.Object
		{

			// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog$LogType']"
			[global::Android.Runtime.Register ("com/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType", DoNotGenerateAcw=true)]
			public sealed partial class LogType : global::Java.Lang.Enum
			{

				/// <summary>
				/// Cached field ID for the ERROR enum constant, resolved on the first read of
				/// Error.
				/// </summary>
				static IntPtr ERROR_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog$LogType']/field[@name='ERROR']"
				[Register ("ERROR")]
				public static global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType Error {
					get {
						if (ERROR_jfieldId == IntPtr.Zero)
							ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;");
						// The field signature names the enum class itself. GetObject takes over
						// the local reference from GetStaticObjectField through TransferLocalRef,
						// so the caller does not release it.
						return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType> (JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached field ID for the GOAL enum constant, resolved on the first read of Goal.
				/// </summary>
				static IntPtr GOAL_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog$LogType']/field[@name='GOAL']"
				[Register ("GOAL")]
				public static global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType Goal {
					get {
						if (GOAL_jfieldId == IntPtr.Zero)
							GOAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOAL", "Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;");
						return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType> (JNIEnv.GetStaticObjectField (class_ref, GOAL_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached method ID for the enum's static valueOf.
				/// </summary>
				static IntPtr id_valueOf_Ljava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog$LogType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;", "")]
				public static unsafe global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType ValueOf (string p0)
				{
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;");
					// Copies the .NET string into a new Java string. Its local reference must be
					// deleted afterwards, which the finally block does.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						// stackalloc keeps the one-element argument array on the stack, so it
						// needs no cleanup. This is why the method is marked unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// A name that matches no constant makes Java's valueOf throw, and that
						// exception comes out of this call.
						global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType __ret = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						// Runs even when valueOf throws, so the temporary Java string is released
						// on both paths.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				/// <summary>
				/// Cached method ID for the enum's static values.
				/// </summary>
				static IntPtr id_values;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog$LogType']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;", "")]
				public static global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType[] Values ()
				{
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;");
					// GetArray turns the returned Java array into a .NET array of LogType wrappers
					// and takes over the array's local reference.
					return (global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType));
				}

				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// The $ separators are the JNI form of Java nested classes. Their order
						// must match the nesting, LogType inside VelmenoLog inside
						// DalnonixLogBuffer.
						return JNIEnv.FindClass ("com/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (LogType); }
				}

				/// <summary>
				/// The constructor is internal, so code outside this assembly cannot make new
				/// LogType values. Instances come only from Java references.
				/// </summary>
				internal LogType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}


			/// <summary>
			/// Cached method ID for getMessage, shared by all VelmenoLog instances.
			/// </summary>
			static IntPtr id_getMessage;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog']/method[@name='getMessage' and count(parameter)=0]"
			public virtual string Message {
				[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
				get {
					if (id_getMessage == IntPtr.Zero)
						id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
					// For an object of exactly VelmenoLog, this makes a normal virtual Java call.
					// For a .NET subclass the call is non-virtual on ThresholdClass. Otherwise
					// Java would dispatch back into the subclass's override through n_GetMessage,
					// and a subclass calling base.Message would recurse. The method ID in that
					// branch is looked up again on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getTimestamp;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog']/method[@name='getTimestamp' and count(parameter)=0]"
			public virtual long Timestamp {
				[Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
				get {
					if (id_getTimestamp == IntPtr.Zero)
						id_getTimestamp = JNIEnv.GetMethodID (class_ref, "getTimestamp", "()J");
					// Uses the same dispatch choice as Message. The JNI long maps straight to a
					// .NET long with no conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getTimestamp);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestamp", "()J"));
				}
			}

			static IntPtr id_getType;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer$VelmenoLog']/method[@name='getType' and count(parameter)=0]"
			public virtual global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType Type {
				[Register ("getType", "()Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;", "GetGetTypeHandler")]
				get {
					if (id_getType == IntPtr.Zero)
						id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;");
					// Uses the same dispatch choice as Message. The returned enum reference is
					// wrapped with TransferLocalRef, so the wrapper owns it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog.LogType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/dalnonix/utils/DalnonixLogBuffer$VelmenoLog$LogType;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Class handle for the nested VelmenoLog class, cached separately from the
					// outer class's handle.
					return JNIEnv.FindClass ("com/dalnonix/utils/DalnonixLogBuffer$VelmenoLog", ref java_class_handle);
				}
			}

			/// <summary>
			/// VelmenoLog's own Java class is used as the non-virtual target in its getters.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (VelmenoLog); }
			}

			/// <summary>
			/// Protected, so .NET code gets VelmenoLog instances from Java references, such as the
			/// snapshot lists, or through a subclass.
			/// </summary>
			protected VelmenoLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holding the delegate in a static field gives Java one long-lived callback for
			/// getMessage. Without it, the delegate could be garbage-collected while native code
			/// still points to it.
			/// </summary>
			static Delegate cb_getMessage;
			static Delegate GetGetMessageHandler ()
			{
				if (cb_getMessage == null)
					cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
				return cb_getMessage;
			}

			/// <summary>
			/// Entry point when Java calls getMessage on an object backed by .NET. DoNotTransfer
			/// leaves native__this owned by the Java caller. The .NET result is copied into a new
			/// Java string and returned as a local reference.
			/// </summary>
			static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Message);
			}

			/// <summary>
			/// Same cached-delegate pattern, for getTimestamp.
			/// </summary>
			static Delegate cb_getTimestamp;
			static Delegate GetGetTimestampHandler ()
			{
				if (cb_getTimestamp == null)
					cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
				return cb_getTimestamp;
			}

			static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The long goes back to Java as is, with no reference conversion.
				return __this.Timestamp;
			}

			/// <summary>
			/// Same cached-delegate pattern, for getType.
			/// </summary>
			static Delegate cb_getType;
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
				return cb_getType;
			}

			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle hands Java a new local reference to the enum's Java object.
				return JNIEnv.ToLocalJniHandle (__this.Type);
			}
		}

		/// <summary>
		/// Cached method ID for the instance method goal, which takes one Java string.
		/// </summary>
		static IntPtr id_goal_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer']/method[@name='goal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("goal", "(Ljava/lang/String;)V", "GetGoal_Ljava_lang_String_Handler")]
		public virtual unsafe void Goal (string p0)
		{
			if (id_goal_Ljava_lang_String_ == IntPtr.Zero)
				id_goal_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "goal", "(Ljava/lang/String;)V");
			// A new Java string is made for each call, and the finally block releases it even if
			// the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Non-virtual dispatch for .NET subclasses stops a subclass's Goal override,
				// reached again through n_Goal_Ljava_lang_String_, from looping back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_goal_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goal", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the local reference right away keeps repeated calls from filling the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for error, which is marshalled exactly like goal.
		/// </summary>
		static IntPtr id_error_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler")]
		public virtual unsafe void Error (string p0)
		{
			if (id_error_Ljava_lang_String_ == IntPtr.Zero)
				id_error_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/String;)V");
			// The message is copied to a Java string that is freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// Uses the same virtual or non-virtual choice as Goal, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_error_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "error", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for getGoalsSnapshot.
		/// </summary>
		static IntPtr id_getGoalsSnapshot;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer']/method[@name='getGoalsSnapshot' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.IList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog> GoalsSnapshot {
			[Register ("getGoalsSnapshot", "()Ljava/util/List;", "GetGetGoalsSnapshotHandler")]
			get {
				if (id_getGoalsSnapshot == IntPtr.Zero)
					id_getGoalsSnapshot = JNIEnv.GetMethodID (class_ref, "getGoalsSnapshot", "()Ljava/util/List;");
				// Each read of the property makes a fresh Java call. The returned java.util.List
				// reference is taken over by the JavaList wrapper.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGoalsSnapshot), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGoalsSnapshot", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getErrorSnapshot.
		/// </summary>
		static IntPtr id_getErrorSnapshot;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer']/method[@name='getErrorSnapshot' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.IList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog> ErrorSnapshot {
			[Register ("getErrorSnapshot", "()Ljava/util/List;", "GetGetErrorSnapshotHandler")]
			get {
				if (id_getErrorSnapshot == IntPtr.Zero)
					id_getErrorSnapshot = JNIEnv.GetMethodID (class_ref, "getErrorSnapshot", "()Ljava/util/List;");
				// Works like GoalsSnapshot but calls getErrorSnapshot.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getErrorSnapshot), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorSnapshot", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixLogBuffer']/constructor[@name='DalnonixLogBuffer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DalnonixLogBuffer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, creating another would orphan it, so the
			// constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass has its Java instance created from its own registered Java type.
				// Only DalnonixLogBuffer itself uses class_ref and id_ctor below.
				if (GetType () != typeof (DalnonixLogBuffer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here prevents a second Java instance from being created by the
					// path below.
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and FinishCreateInstance runs its
				// constructor, so the two calls stay paired in this order.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The outer class's handle, cached in its own java_class_handle, separate from the
				// nested classes.
				return JNIEnv.FindClass ("com/dalnonix/utils/DalnonixLogBuffer", ref java_class_handle);
			}
		}

		static IntPtr id_ctor;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixLogBuffer); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether the wrapper takes ownership.
		/// </summary>
		protected DalnonixLogBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate is cached statically so the native callback for error stays alive as long
		/// as Java may call it.
		/// </summary>
		static Delegate cb_error_Ljava_lang_String_;
		static Delegate GetError_Ljava_lang_String_Handler ()
		{
			if (cb_error_Ljava_lang_String_ == null)
				cb_error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_);
			return cb_error_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for error on a .NET-backed object. DoNotTransfer leaves both the this
		/// reference and the string argument owned by Java. The string is copied into .NET before
		/// the possibly overridden Error runs.
		/// </summary>
		static void n_Error_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Utils.DalnonixLogBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Error (p0);
		}

		/// <summary>
		/// Same cached-delegate pattern, for getErrorSnapshot.
		/// </summary>
		static Delegate cb_getErrorSnapshot;
		static Delegate GetGetErrorSnapshotHandler ()
		{
			if (cb_getErrorSnapshot == null)
				cb_getErrorSnapshot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorSnapshot);
			return cb_getErrorSnapshot;
		}

		static IntPtr n_GetErrorSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Utils.DalnonixLogBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the .NET list into a Java list reference returned to the Java
			// caller.
			return global::Android.Runtime.JavaList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog>.ToLocalJniHandle (__this.ErrorSnapshot);
		}

		/// <summary>
		/// Same cached-delegate pattern, for getGoalsSnapshot.
		/// </summary>
		static Delegate cb_getGoalsSnapshot;
		static Delegate GetGetGoalsSnapshotHandler ()
		{
			if (cb_getGoalsSnapshot == null)
				cb_getGoalsSnapshot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGoalsSnapshot);
			return cb_getGoalsSnapshot;
		}

		static IntPtr n_GetGoalsSnapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalnonix.Utils.DalnonixLogBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the list the same way as n_GetErrorSnapshot, but for the goals snapshot.
			return global::Android.Runtime.JavaList<global::Com.Dalnonix.Utils.DalnonixLogBuffer.VelmenoLog>.ToLocalJniHandle (__this.GoalsSnapshot);
		}

		/// <summary>
		/// Same cached-delegate pattern, for goal.
		/// </summary>
		static Delegate cb_goal_Ljava_lang_String_;
		static Delegate GetGoal_Ljava_lang_String_Handler ()
		{
			if (cb_goal_Ljava_lang_String_ == null)
				cb_goal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Goal_Ljava_lang_String_);
			return cb_goal_Ljava_lang_String_;
		}

		static void n_Goal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.Utils.DalnonixLogBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Utils.DalnonixLogBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goal is virtual, so a .NET subclass's override receives the call that came from
			// Java.
			__this.Goal (p0);
		}
	}
}
