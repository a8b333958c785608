/*
 * Wraps the Java class com/dalnonix/Preview/ShortLinkHandler, whose only member here is a
 * no-argument constructor; no methods are forwarded. Constructing an instance from managed code
 * creates a new Java object, either of this class or of a managed subclass's Java peer type.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Preview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='ShortLinkHandler']"
	[global::Android.Runtime.Register ("com/dalnonix/Preview/ShortLinkHandler", DoNotGenerateAcw=true)]
	public class ShortLinkHandler : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/Preview/ShortLinkHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShortLinkHandler); }
		}

		/// <summary>
		/// Protected, so only subclasses can wrap an existing Java object through this constructor.
		/// </summary>
		protected ShortLinkHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.Preview']/class[@name='ShortLinkHandler']/constructor[@name='ShortLinkHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ShortLinkHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own peer type; only an exact
			// ShortLinkHandler uses the cached constructor ID below.
			if (GetType () != typeof (ShortLinkHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused by later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
