/*
 * Exposes the public fields of a Java experiment-data object to C# through JNI. Each property
 * looks up its Java field ID once, caches it in a static, and then reads or writes that field on
 * the wrapped Java instance's handle. Object-valued writes go through SetLocalRef, which stores a
 * freshly created local reference and then frees it. Object-valued reads hand the returned local
 * reference to a wrapper that takes ownership of it. Every field lookup goes through class_ref,
 * which locates the Java class on first use and caches it in java_class_handle.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace Com.Dalnonix.Integration {
	[Register("com/dalnonix/integration/DalnonixExperimentData", DoNotGenerateAcw = true)]
	public class DalnonixExperimentData : Java.Lang.Object {
		/// <summary>
		/// JNI type descriptors. Each must match the Java field's declared type exactly, or the
		/// field-ID lookup fails. BooleanObjectSignature is the boxed type, whose field may hold
		/// null, while BooleanSignature and IntSignature are primitives.
		/// </summary>
		const string StringSignature = "Ljava/lang/String;";
		const string ListSignature = "Ljava/util/List;";
		const string BooleanObjectSignature = "Ljava/lang/Boolean;";
		const string BooleanSignature = "Z";
		const string IntSignature = "I";

		/// <summary>
		/// Field-ID caches that Field fills lazily on first access and that every instance shares;
		/// IntPtr.Zero means the field has not been looked up yet.
		/// </summary>
		static IntPtr audiences_jfieldId;
		static IntPtr enabled_jfieldId;
		static IntPtr experimentId_jfieldId;
		static IntPtr experimentName_jfieldId;
		static IntPtr isManual_jfieldId;
		static IntPtr locked_jfieldId;
		static IntPtr state_jfieldId;
		static IntPtr targetingConditions_jfieldId;
		static IntPtr targetingMet_jfieldId;
		static IntPtr variationId_jfieldId;
		static IntPtr variationName_jfieldId;
		static IntPtr variations_jfieldId;
		static IntPtr visitedCount_jfieldId;
		static IntPtr visitedEver_jfieldId;
		static IntPtr visitedThisSession_jfieldId;
		/// <summary>
		/// Class reference cached by JNIEnv.FindClass through class_ref; id_ctor caches the
		/// no-argument constructor ID used by the public constructor.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass("com/dalnonix/integration/DalnonixExperimentData", ref java_class_handle); }
		}

		/// <summary>
		/// Identifies this wrapper's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(DalnonixExperimentData); }
		}

		/// <summary>
		/// Returns the cached field ID, resolving it by name and descriptor only while the cache is
		/// still zero, so each field is looked up once and then reused by both its getter and its
		/// setter.
		/// </summary>
		static IntPtr Field(ref IntPtr fieldId, string name, string signature) {
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID(class_ref, name, signature);
			return fieldId;
		}

		/// <summary>
		/// Stores an object reference into a field and deletes the local reference in finally, even
		/// when SetField throws. Callers must pass a freshly created local reference and must not
		/// use it again afterwards.
		/// </summary>
		void SetLocalRef(IntPtr fieldId, IntPtr localRef) {
			try {
				JNIEnv.SetField(Handle, fieldId, localRef);
			} finally {
				JNIEnv.DeleteLocalRef(localRef);
			}
		}

		/// <summary>
		/// Reads a java.lang.String field and converts it to a managed string; TransferLocalRef
		/// lets GetString free the local reference it is given.
		/// </summary>
		string GetStringField(IntPtr fieldId) {
			return JNIEnv.GetString(JNIEnv.GetObjectField(Handle, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		[Register("audiences")]
		public IList Audiences {
			// Wraps the Java list the field points to; the wrapper owns the local reference that
			// GetObjectField returns.
			get { return JavaList.FromJniHandle(JNIEnv.GetObjectField(Handle, Field(ref audiences_jfieldId, "audiences", ListSignature)), JniHandleOwnership.TransferLocalRef); }
			// ToLocalJniHandle produces a new local reference, which SetLocalRef deletes after the
			// store.
			set { SetLocalRef(Field(ref audiences_jfieldId, "audiences", ListSignature), JavaList.ToLocalJniHandle(value)); }
		}

		[Register("enabled")]
		public Java.Lang.Boolean Enabled {
			// The field is a boxed Boolean, so unlike the primitive flags below it can hold null.
			// GetObject returns the managed wrapper for the reference and takes ownership of it.
			get { return GetObject<Java.Lang.Boolean>(JNIEnv.GetObjectField(Handle, Field(ref enabled_jfieldId, "enabled", BooleanObjectSignature)), JniHandleOwnership.TransferLocalRef); }
			set { SetLocalRef(Field(ref enabled_jfieldId, "enabled", BooleanObjectSignature), JNIEnv.ToLocalJniHandle((IJavaObject)value)); }
		}

		[Register("experimentId")]
		public string ExperimentId {
			get { return GetStringField(Field(ref experimentId_jfieldId, "experimentId", StringSignature)); }
			// NewString builds a Java string from the managed value, which SetLocalRef then stores
			// and releases.
			set { SetLocalRef(Field(ref experimentId_jfieldId, "experimentId", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("experimentName")]
		public string ExperimentName {
			get { return GetStringField(Field(ref experimentName_jfieldId, "experimentName", StringSignature)); }
			set { SetLocalRef(Field(ref experimentName_jfieldId, "experimentName", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("isManual")]
		public bool IsManual {
			// Primitive fields are read and written by value, so there is no local reference to
			// free.
			get { return JNIEnv.GetBooleanField(Handle, Field(ref isManual_jfieldId, "isManual", BooleanSignature)); }
			set { JNIEnv.SetField(Handle, Field(ref isManual_jfieldId, "isManual", BooleanSignature), value); }
		}

		[Register("locked")]
		public bool Locked {
			get { return JNIEnv.GetBooleanField(Handle, Field(ref locked_jfieldId, "locked", BooleanSignature)); }
			set { JNIEnv.SetField(Handle, Field(ref locked_jfieldId, "locked", BooleanSignature), value); }
		}

		[Register("state")]
		public string State {
			get { return GetStringField(Field(ref state_jfieldId, "state", StringSignature)); }
			set { SetLocalRef(Field(ref state_jfieldId, "state", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("targetingConditions")]
		public string TargetingConditions {
			get { return GetStringField(Field(ref targetingConditions_jfieldId, "targetingConditions", StringSignature)); }
			set { SetLocalRef(Field(ref targetingConditions_jfieldId, "targetingConditions", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("targetingMet")]
		public bool TargetingMet {
			get { return JNIEnv.GetBooleanField(Handle, Field(ref targetingMet_jfieldId, "targetingMet", BooleanSignature)); }
			set { JNIEnv.SetField(Handle, Field(ref targetingMet_jfieldId, "targetingMet", BooleanSignature), value); }
		}

		[Register("variationId")]
		public string VariationId {
			get { return GetStringField(Field(ref variationId_jfieldId, "variationId", StringSignature)); }
			set { SetLocalRef(Field(ref variationId_jfieldId, "variationId", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("variationName")]
		public string VariationName {
			get { return GetStringField(Field(ref variationName_jfieldId, "variationName", StringSignature)); }
			set { SetLocalRef(Field(ref variationName_jfieldId, "variationName", StringSignature), JNIEnv.NewString(value)); }
		}

		[Register("variations")]
		public IList Variations {
			get { return JavaList.FromJniHandle(JNIEnv.GetObjectField(Handle, Field(ref variations_jfieldId, "variations", ListSignature)), JniHandleOwnership.TransferLocalRef); }
			set { SetLocalRef(Field(ref variations_jfieldId, "variations", ListSignature), JavaList.ToLocalJniHandle(value)); }
		}

		[Register("visitedCount")]
		public int VisitedCount {
			// Java int field, read and written as a 32-bit value with no boxing.
			get { return JNIEnv.GetIntField(Handle, Field(ref visitedCount_jfieldId, "visitedCount", IntSignature)); }
			set { JNIEnv.SetField(Handle, Field(ref visitedCount_jfieldId, "visitedCount", IntSignature), value); }
		}

		[Register("visitedEver")]
		public bool VisitedEver {
			get { return JNIEnv.GetBooleanField(Handle, Field(ref visitedEver_jfieldId, "visitedEver", BooleanSignature)); }
			set { JNIEnv.SetField(Handle, Field(ref visitedEver_jfieldId, "visitedEver", BooleanSignature), value); }
		}

		[Register("visitedThisSession")]
		public bool VisitedThisSession {
			get { return JNIEnv.GetBooleanField(Handle, Field(ref visitedThisSession_jfieldId, "visitedThisSession", BooleanSignature)); }
			set { JNIEnv.SetField(Handle, Field(ref visitedThisSession_jfieldId, "visitedThisSession", BooleanSignature), value); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer says whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected DalnonixExperimentData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public DalnonixExperimentData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Returns early when a handle is already attached, so a second Java object is not
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			var noArgs = new JValue[0];
			// A managed subclass needs an instance of its own Java class, so creation goes by the
			// runtime type and the constructor signature instead of this class's cached
			// constructor ID.
			if (GetType() != typeof(DalnonixExperimentData)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", noArgs), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", noArgs);
				return;
			}

			// For the exact type, resolve the no-argument constructor once, then allocate and
			// initialise the Java object in two steps. The wrapper takes ownership of the new
			// reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, noArgs), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, noArgs);
		}

		/// <summary>
		/// Holds string constants registered against Java static fields. Because they are C#
		/// consts, their values are compiled into callers, so reading them makes no JNI call.
		/// </summary>
		[Register("com/dalnonix/integration/DalnonixExperimentData$DalnonixExperimentDataState", DoNotGenerateAcw = true)]
		public class DalnonixExperimentDataState : Java.Lang.Object {
			[Register("DALNONIX_EXPERIMENT_DATA_STATE_DEACTIVATED")]
			public const string DalnonixExperimentDataStateDeactivated = @"dalnonixExperimentDataStateDeactivated";
			[Register("DALNONIX_EXPERIMENT_DATA_STATE_DISABLED")]
			public const string DalnonixExperimentDataStateDisabled = @"dalnonixExperimentDataStateDisabled";
			[Register("DALNONIX_EXPERIMENT_DATA_STATE_RUNNING")]
			public const string DalnonixExperimentDataStateRunning = @"dalnonixExperimentDataStateRunning";

			internal static IntPtr java_class_handle;
			static IntPtr id_ctor;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/dalnonix/integration/DalnonixExperimentData$DalnonixExperimentDataState", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(DalnonixExperimentDataState); }
			}

			protected DalnonixExperimentDataState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			[Register(".ctor", "()V", "")]
			public DalnonixExperimentDataState() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				var noArgs = new JValue[0];
				if (GetType() != typeof(DalnonixExperimentDataState)) {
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
}
