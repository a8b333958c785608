/*
 * Mirrors the Java enum IIdentifierCallback$Reason as a sealed managed class whose instances wrap
 * the Java enum constants. The class handle is looked up through class_ref on first use and kept
 * in java_class_handle. Every member resolves its JNI field or method ID against that handle once
 * and caches the ID in a static field. The three static properties read the Java static field on
 * each access and take ownership of the returned local reference. ValueOf and Values call the
 * enum's static Java methods the same way. Instances also come from the internal constructor, for
 * example when the callback's error method receives a reason handle from Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Yandex.Metrica
{
	[global::Android.Runtime.RegisterAttribute ("com/yandex/metrica/IIdentifierCallback$Reason", DoNotGenerateAcw=true)]
	public sealed class IdentifierCallbackReason : global::Java.Lang.Enum {


		/// <summary>
		/// Static field IDs for the enum constants, each zero until its matching property is first
		/// read.
		/// </summary>
		static IntPtr INVALID_RESPONSE_jfieldId;
		static IntPtr NETWORK_jfieldId;
		static IntPtr UNKNOWN_jfieldId;
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first call and returns the
		/// stored handle after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/yandex/metrica/IIdentifierCallback$Reason", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IdentifierCallbackReason); }
		}

		[global::Android.Runtime.RegisterAttribute ("INVALID_RESPONSE")]
		public static global::Com.Yandex.Metrica.IdentifierCallbackReason InvalidResponse {
			get {
				// The field ID is cached, but the field itself is read again on every access;
				// TransferLocalRef hands the new local reference to GetObject, which then owns it.
				if (INVALID_RESPONSE_jfieldId == IntPtr.Zero)
					INVALID_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_RESPONSE", "Lcom/yandex/metrica/IIdentifierCallback$Reason;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IdentifierCallbackReason> (JNIEnv.GetStaticObjectField (class_ref, INVALID_RESPONSE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("NETWORK")]
		public static global::Com.Yandex.Metrica.IdentifierCallbackReason Network {
			get {
				if (NETWORK_jfieldId == IntPtr.Zero)
					NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK", "Lcom/yandex/metrica/IIdentifierCallback$Reason;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IdentifierCallbackReason> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		public static global::Com.Yandex.Metrica.IdentifierCallbackReason Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/yandex/metrica/IIdentifierCallback$Reason;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IdentifierCallbackReason> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps a handle that already refers to a Java enum constant; transfer decides whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal IdentifierCallbackReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/yandex/metrica/IIdentifierCallback$Reason;", "")]
		public static unsafe global::Com.Yandex.Metrica.IdentifierCallbackReason ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/yandex/metrica/IIdentifierCallback$Reason;");
			// The name becomes a local Java string, and the finally block deletes it even if the
			// call throws; names are matched exactly as Java declares them, so "NETWORK" yields
			// the Network constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Metrica.IdentifierCallbackReason> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.metrica']/class[@name='IIdentifierCallback.Reason']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/yandex/metrica/IIdentifierCallback$Reason;", "")]
		public static global::Com.Yandex.Metrica.IdentifierCallbackReason [] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/yandex/metrica/IIdentifierCallback$Reason;");
			try {
				// GetArray converts the returned Java array into a managed array of wrappers and
				// takes over the array's local reference.
				return (global::Com.Yandex.Metrica.IdentifierCallbackReason[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Metrica.IdentifierCallbackReason));
			} finally {
			}
		}

	}
}
