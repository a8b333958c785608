/*
 * Wraps the Java class com/dalnonix/EditInfoActivity for managed code as a subclass of
 * VelmenoActivity. Calls from managed code look up a cached class reference and method ID, then
 * call into Java either virtually or nonvirtually, depending on whether the runtime type is
 * exactly this class. Calls from Java go the other way. Each Get...Handler method gives the
 * runtime a delegate to an n_ method, and that method turns the Java onExitButtonClick or
 * onPreviewButtonClick call into a call on the managed virtual method, so managed overrides
 * receive the click. Both directions share the static caches, which are filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix']/class[@name='EditInfoActivity']"
	[global::Android.Runtime.Register ("com/dalnonix/EditInfoActivity", DoNotGenerateAcw=true)]
	public class EditInfoActivity : global::Com.Dalnonix.VelmenoActivity {
		/// <summary>
		/// Hides the base field so this class caches its own Java class reference instead of
		/// sharing the one in VelmenoActivity.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first read and returns the cached reference
		/// after that, so the class lookup happens once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalnonix/EditInfoActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the line between this class and managed
		/// subclasses; each wrapper method compares GetType() with ThresholdType to choose how to
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EditInfoActivity); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected EditInfoActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public EditInfoActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle may already be set before this body runs; in that case no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own Java peer type, so Java calls on
			// that object can reach its managed overrides.
			if (GetType () != typeof (EditInfoActivity)) {
				// Allocation and the Java constructor run as two steps, so the handle is attached
				// to this managed object before FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor's ID is looked up on first construction and reused for
			// later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate built by the handler below, so it is created once and stays
		/// referenced while Java may call it.
		/// </summary>
		static Delegate cb_onExitButtonClick_Landroid_view_View_;
#pragma warning restore 0169

		static IntPtr id_onExitButtonClick_Landroid_view_View_;
		/// <summary>
		/// The Register attribute on OnExitButtonClick names this method; the runtime calls it to
		/// get the native callback when a managed subclass is registered with Java.
		/// </summary>
		static Delegate GetOnExitButtonClick_Landroid_view_View_Handler ()
		{
			if (cb_onExitButtonClick_Landroid_view_View_ == null)
				cb_onExitButtonClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnExitButtonClick_Landroid_view_View_);
			return cb_onExitButtonClick_Landroid_view_View_;
		}

		static void n_OnExitButtonClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java still owns both references, so they are wrapped with DoNotTransfer and not
			// released here; the existing managed peer of the activity receives the call.
			global::Com.Dalnonix.EditInfoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.EditInfoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnExitButtonClick (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='EditInfoActivity']/method[@name='onExitButtonClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onExitButtonClick", "(Landroid/view/View;)V", "GetOnExitButtonClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnExitButtonClick (global::Android.Views.View p0)
		{
			// Only the ID for the virtual path is cached; the nonvirtual branch looks its ID up
			// again on every call against ThresholdClass.
			if (id_onExitButtonClick_Landroid_view_View_ == IntPtr.Zero)
				id_onExitButtonClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onExitButtonClick", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass that overrides OnExitButtonClick and calls the base method lands in the
			// else branch. A virtual call there would go back through the subclass's Java peer
			// into the managed override again and loop, so the call is made nonvirtually to this
			// class's implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onExitButtonClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onExitButtonClick", "(Landroid/view/View;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_onPreviewButtonClick_Landroid_view_View_;
#pragma warning restore 0169

		static IntPtr id_onPreviewButtonClick_Landroid_view_View_;
		static Delegate GetOnPreviewButtonClick_Landroid_view_View_Handler ()
		{
			if (cb_onPreviewButtonClick_Landroid_view_View_ == null)
				cb_onPreviewButtonClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPreviewButtonClick_Landroid_view_View_);
			return cb_onPreviewButtonClick_Landroid_view_View_;
		}

		static void n_OnPreviewButtonClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalnonix.EditInfoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Dalnonix.EditInfoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPreviewButtonClick (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix']/class[@name='EditInfoActivity']/method[@name='onPreviewButtonClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onPreviewButtonClick", "(Landroid/view/View;)V", "GetOnPreviewButtonClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnPreviewButtonClick (global::Android.Views.View p0)
		{
			// Same caching and dispatch as OnExitButtonClick, for the preview button's method.
			if (id_onPreviewButtonClick_Landroid_view_View_ == IntPtr.Zero)
				id_onPreviewButtonClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onPreviewButtonClick", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPreviewButtonClick_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreviewButtonClick", "(Landroid/view/View;)V"), __args);
		}

	}
}
