/*
 * Wraps the Java class com/dalnonix/VelmenoActivity as an abstract managed Activity, which
 * EditInfoActivity derives from. It forwards no methods of its own; it supplies the cached class
 * reference, the threshold values that decide dispatch in subclasses, and construction.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix']/class[@name='VelmenoActivity']"
	[global::Android.Runtime.Register ("com/dalnonix/VelmenoActivity", DoNotGenerateAcw=true)]
	public abstract class VelmenoActivity : global::Android.App.Activity {
		/// <summary>
		/// Hides the inherited field so this class has its own cached reference; EditInfoActivity
		/// hides it again for its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/VelmenoActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VelmenoActivity); }
		}

		/// <summary>
		/// Used by VelmenoActivityInvoker and subclasses to wrap an existing Java object.
		/// </summary>
		protected VelmenoActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public VelmenoActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Because VelmenoActivity is abstract, any instance that reaches this line is a
			// subclass, so the Java object is created from that subclass's peer type.
			if (GetType () != typeof (VelmenoActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
