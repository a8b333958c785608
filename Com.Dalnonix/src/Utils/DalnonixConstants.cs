/*
 * Exposes the Java class com/dalnonix/utils/DalnonixConstants to .NET. The seven int properties
 * read Java static fields through JNI each time they are called. The string keys are C# constants
 * that are compiled into callers and never touch Java. Each int property looks up its field ID
 * once and caches it in a static IntPtr. It then reads the field through class_ref, which finds
 * and caches the Java class handle. The public constructor creates a matching Java object, and the
 * protected one wraps an existing Java reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Dalnonix.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']"
	[global::Android.Runtime.Register ("com/dalnonix/utils/DalnonixConstants", DoNotGenerateAcw=true)]
	public partial class DalnonixConstants : global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI field ID for OPT_BRIGHT_BLUE. IntPtr.Zero means it has not been looked up
		/// yet, so the first read of OptBrightBlue resolves it and later reads skip the lookup.
		/// </summary>
		static IntPtr OPT_BRIGHT_BLUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='OPT_BRIGHT_BLUE']"
		[Register ("OPT_BRIGHT_BLUE")]
		public static int OptBrightBlue {
			get {
				// The lookup happens only while the cache is zero. Two threads racing here at
				// worst both perform the lookup.
				if (OPT_BRIGHT_BLUE_jfieldId == IntPtr.Zero)
					OPT_BRIGHT_BLUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_BRIGHT_BLUE", "I");
				// The value is fetched from Java on every call rather than stored in .NET, so it
				// always matches what the Java static field holds at that moment. The "I" in the
				// lookup is the JNI signature for int, and it must match the Java field's type or
				// the lookup fails.
				return JNIEnv.GetStaticIntField (class_ref, OPT_BRIGHT_BLUE_jfieldId);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for OPT_DARK_BLUE.
		/// </summary>
		static IntPtr OPT_DARK_BLUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='OPT_DARK_BLUE']"
		[Register ("OPT_DARK_BLUE")]
		public static int OptDarkBlue {
			get {
				if (OPT_DARK_BLUE_jfieldId == IntPtr.Zero)
					OPT_DARK_BLUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_DARK_BLUE", "I");
				// Reads the current Java value each time, as OptBrightBlue does.
				return JNIEnv.GetStaticIntField (class_ref, OPT_DARK_BLUE_jfieldId);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for OPT_LIGHT_BLUE.
		/// </summary>
		static IntPtr OPT_LIGHT_BLUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='OPT_LIGHT_BLUE']"
		[Register ("OPT_LIGHT_BLUE")]
		public static int OptLightBlue {
			get {
				if (OPT_LIGHT_BLUE_jfieldId == IntPtr.Zero)
					OPT_LIGHT_BLUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_LIGHT_BLUE", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPT_LIGHT_BLUE_jfieldId);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for OPT_MED_BLUE_A.
		/// </summary>
		static IntPtr OPT_MED_BLUE_A_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='OPT_MED_BLUE_A']"
		[Register ("OPT_MED_BLUE_A")]
		public static int OptMedBlueA {
			get {
				if (OPT_MED_BLUE_A_jfieldId == IntPtr.Zero)
					OPT_MED_BLUE_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_MED_BLUE_A", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPT_MED_BLUE_A_jfieldId);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for OPT_MED_BLUE_B.
		/// </summary>
		static IntPtr OPT_MED_BLUE_B_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='OPT_MED_BLUE_B']"
		[Register ("OPT_MED_BLUE_B")]
		public static int OptMedBlueB {
			get {
				if (OPT_MED_BLUE_B_jfieldId == IntPtr.Zero)
					OPT_MED_BLUE_B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_MED_BLUE_B", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPT_MED_BLUE_B_jfieldId);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for OPT_TOAST_DARK_BLUE.
		/// </summary>
		static IntPtr OPT_TOAST_DARK_BLUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='OPT_TOAST_DARK_BLUE']"
		[Register ("OPT_TOAST_DARK_BLUE")]
		public static int OptToastDarkBlue {
			get {
				if (OPT_TOAST_DARK_BLUE_jfieldId == IntPtr.Zero)
					OPT_TOAST_DARK_BLUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_TOAST_DARK_BLUE", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPT_TOAST_DARK_BLUE_jfieldId);
			}
		}

		/// <summary>
		/// Same lazy field-ID cache, for OPT_TOAST_LIGHT_BLUE.
		/// </summary>
		static IntPtr OPT_TOAST_LIGHT_BLUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='OPT_TOAST_LIGHT_BLUE']"
		[Register ("OPT_TOAST_LIGHT_BLUE")]
		public static int OptToastLightBlue {
			get {
				if (OPT_TOAST_LIGHT_BLUE_jfieldId == IntPtr.Zero)
					OPT_TOAST_LIGHT_BLUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPT_TOAST_LIGHT_BLUE", "I");
				return JNIEnv.GetStaticIntField (class_ref, OPT_TOAST_LIGHT_BLUE_jfieldId);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='ACTION']"
		[Register ("ACTION")]
		public const string Action = (string) "action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='BLOCK_KEYS']"
		[Register ("BLOCK_KEYS")]
		public const string BlockKeys = (string) "blockKeys";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='CHEVRON_LEFT_PATH']"
		[Register ("CHEVRON_LEFT_PATH")]
		public const string ChevronLeftPath = (string) "M 15.41 7.41 L 14 6 l -6 6 6 6 1.41 -1.41 L 10.83 12 z";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='CHEVRON_RIGHT_PATH']"
		[Register ("CHEVRON_RIGHT_PATH")]
		public const string ChevronRightPath = (string) "M 10 6 L 8.59 7.41 13.17 12 l -4.58 4.59 L 10 18 l 6 -6 z";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='DATA']"
		[Register ("DATA")]
		public const string Data = (string) "data";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='DESCRIPTION']"
		[Register ("DESCRIPTION")]
		public const string Description = (string) "description";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='DETAILS']"
		[Register ("DETAILS")]
		public const string Details = (string) "details";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='INFO']"
		[Register ("INFO")]
		public const string Info = (string) "info";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='KEY']"
		[Register ("KEY")]
		public const string Key = (string) "key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='DALNONIX_ICON_PATH']"
		[Register ("DALNONIX_ICON_PATH")]
		public const string DalnonixIconPath = (string) "m 599.9,74.6 -88.5,32 C 466.1,55.2 399.5,23.4 322.4,23.4 168.5,23.4 31,150.2 15.4,306.6 -0.2,463 111.9,589.8 265.8,589.8 442.31558,589.1588 557.2,463 572.8,306.6 578.1,253.3 568.6,203.5 547.7,160.9 Z M 534.7,278.5 C 522.8,397.7 413.9,494.3 291.5,494.3 169.1,494.3 79.6,397.7 91.5,278.5 103.4,159.3 212.3,62.7 334.7,62.7 404.3,62.7 463.3,94 499,142.9 l 58.6,-35.5 -48.6,50.5 -35.2,36.6 -196.3,203.6 c 15.5,6 32.6,9.3 50.9,9.3 79.8,0 150.8,-63 158.5,-140.7 1.6,-16.5 0.3,-32.3 -3.6,-47 l 33.2,-47.5 c 15.2,31.4 22,67.6 18.2,106.3 M 356.6,126 c -79.8,0 -150.8,63 -158.5,140.7 c -1.9,19.4,0.3,38,5.9,54.8 l 252.1,-152.7 C 432.4,142.4,397.3,126,356.6,126 z";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='DALNONIX_ID']"
		[Register ("DALNONIX_ID")]
		public const string DalnonixId = (string) "dalnonixId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='TYPE']"
		[Register ("TYPE")]
		public const string Type = (string) "type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='VALUE']"
		[Register ("VALUE")]
		public const string Value = (string) "value";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/field[@name='VARIABLE']"
		[Register ("VARIABLE")]
		public const string Variable = (string) "variable";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='DalnonixConstants']/constructor[@name='DalnonixConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DalnonixConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this wrapper.
			// Creating another would orphan it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the object being built is a .NET subclass, the Java instance is created
				// from the subclass's own registered Java type by the type-based overload. This
				// lets Java-side calls reach the subclass rather than the plain DalnonixConstants
				// class.
				if (GetType () != typeof (DalnonixConstants)) {
					// TransferLocalRef hands the new local reference to this wrapper, which takes
					// ownership of it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the base-class path below from creating a second Java
					// instance.
					return;
				}

				// The method ID of the no-argument <init> constructor is resolved once and kept in
				// id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// The start call allocates the Java object and this call runs its constructor, so
				// the two must stay paired and in this order.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Class handle cache filled in by JNIEnv.FindClass through its ref parameter. Every JNI
		/// call in this class relies on it through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Only the first access performs the lookup by the slash-separated JNI class name;
				// later accesses return the cached handle.
				return JNIEnv.FindClass ("com/dalnonix/utils/DalnonixConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Cached method ID for the Java constructor, filled on first use by the public
		/// constructor.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Gives the base Java.Lang.Object the Java class that this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The .NET type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixConstants); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected DalnonixConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
