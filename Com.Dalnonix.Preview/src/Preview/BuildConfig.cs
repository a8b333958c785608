/*
 * Exposes the constants of the Java BuildConfig class for com.dalnonix.Preview as C# const
 * members, along with the class-reference and construction members that every wrapper here has.
 * Because these are C# constants, an assembly that reads them gets the values built in when it
 * compiles. A change made here reaches such callers only after they are rebuilt. The values are
 * written here and are not read from the Java class at run time.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Preview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/dalnonix/Preview/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.dalnonix.Preview";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.5.0";
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolved and cached on first read; this class uses it only for construction and for
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Preview/BuildConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java BuildConfig handle.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the object is already bound, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The Java constructor's method ID is looked up on first construction and kept in
			// id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from allocation to this wrapper, which
			// becomes responsible for it; FinishCreateInstance then runs the Java constructor on
			// that object.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
