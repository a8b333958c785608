/*
 * Exposes a Java variation-data object's fields to C# through JNI, in the same way as the
 * experiment-data wrapper. Field IDs are resolved once into static caches, and object writes pass
 * a temporary local reference that is deleted after the store. Object reads hand the returned
 * reference to a wrapper that owns it. The fields hold strings, org.json JSON arrays and a boxed
 * double.
 */
using System;
using Android.Runtime;
using Org.Json;

namespace Com.Dalnonix.Integration {
	[Register("com/dalnonix/integration/DalnonixVariationData", DoNotGenerateAcw = true)]
	public class DalnonixVariationData : Java.Lang.Object {
		/// <summary>
		/// Descriptors must match the Java field types. Traffic is a boxed Double, so its field can
		/// hold null, unlike a primitive double.
		/// </summary>
		const string StringSignature = "Ljava/lang/String;";
		const string JsonArraySignature = "Lorg/json/JSONArray;";
		const string DoubleObjectSignature = "Ljava/lang/Double;";

		/// <summary>
		/// Lazy field-ID caches shared by all instances; zero means the field has not been looked
		/// up yet.
		/// </summary>
		static IntPtr codeBlocks_jfieldId;
		static IntPtr id_jfieldId;
		static IntPtr name_jfieldId;
		static IntPtr traffic_jfieldId;
		static IntPtr variables_jfieldId;
		static IntPtr views_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass("com/dalnonix/integration/DalnonixVariationData", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(DalnonixVariationData); }
		}

		/// <summary>
		/// Looks up each field ID only while its cache is zero, then reuses it for every later get
		/// and set.
		/// </summary>
		static IntPtr Field(ref IntPtr fieldId, string name, string signature) {
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID(class_ref, name, signature);
			return fieldId;
		}

		/// <summary>
		/// Deletes the passed local reference in finally, whether or not the store succeeds, so
		/// callers must not use that reference afterwards.
		/// </summary>
		void SetLocalRef(IntPtr fieldId, IntPtr localRef) {
			try {
				JNIEnv.SetField(Handle, fieldId, localRef);
			} finally {
				JNIEnv.DeleteLocalRef(localRef);
			}
		}

		/// <summary>
		/// Wraps a JSONArray field value; the wrapper takes ownership of the local reference from
		/// GetObjectField.
		/// </summary>
		JSONArray GetArrayField(IntPtr fieldId) {
			return GetObject<JSONArray>(JNIEnv.GetObjectField(Handle, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		[Register("codeBlocks")]
		public JSONArray CodeBlocks {
			get { return GetArrayField(Field(ref codeBlocks_jfieldId, "codeBlocks", JsonArraySignature)); }
			set { SetLocalRef(Field(ref codeBlocks_jfieldId, "codeBlocks", JsonArraySignature), JNIEnv.ToLocalJniHandle((IJavaObject)value)); }
		}

		[Register("id")]
		public string Id {
			// Same conversion as a string getter, with GetString taking the local reference and
			// freeing it.
			get { return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, Field(ref id_jfieldId, "id", StringSignature)), JniHandleOwnership.TransferLocalRef); }
			set { SetLocalRef(Field(ref id_jfieldId, "id", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("name")]
		public string Name {
			get { return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, Field(ref name_jfieldId, "name", StringSignature)), JniHandleOwnership.TransferLocalRef); }
			set { SetLocalRef(Field(ref name_jfieldId, "name", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("traffic")]
		public Java.Lang.Double Traffic {
			get { return GetObject<Java.Lang.Double>(JNIEnv.GetObjectField(Handle, Field(ref traffic_jfieldId, "traffic", DoubleObjectSignature)), JniHandleOwnership.TransferLocalRef); }
			// ToLocalJniHandle gives a new local reference, which SetLocalRef frees once it is
			// stored.
			set { SetLocalRef(Field(ref traffic_jfieldId, "traffic", DoubleObjectSignature), JNIEnv.ToLocalJniHandle((IJavaObject)value)); }
		}

		[Register("variables")]
		public JSONArray Variables {
			get { return GetArrayField(Field(ref variables_jfieldId, "variables", JsonArraySignature)); }
			set { SetLocalRef(Field(ref variables_jfieldId, "variables", JsonArraySignature), JNIEnv.ToLocalJniHandle((IJavaObject)value)); }
		}

		[Register("views")]
		public JSONArray Views {
			get { return GetArrayField(Field(ref views_jfieldId, "views", JsonArraySignature)); }
			set { SetLocalRef(Field(ref views_jfieldId, "views", JsonArraySignature), JNIEnv.ToLocalJniHandle((IJavaObject)value)); }
		}

		protected DalnonixVariationData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public DalnonixVariationData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			var noArgs = new JValue[0];
			if (GetType() != typeof(DalnonixVariationData)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", noArgs), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", noArgs);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, noArgs), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, noArgs);
		}
	}
}
