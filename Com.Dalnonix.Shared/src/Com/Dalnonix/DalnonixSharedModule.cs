/*
 * Managed peer for the Java class com/dalnonix/DalnonixSharedModule, letting C# code create or
 * wrap its instances through JNI. FindClass caches the class reference in java_class_handle.
 * ThresholdClass and ThresholdType give the binding base the Java class and managed type that this
 * peer stands for. The public constructor creates a new Java object, while the protected one wraps
 * a reference that already exists.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Dalnonix
{
    [Register("com/dalnonix/DalnonixSharedModule", DoNotGenerateAcw = true)]
    public class DalnonixSharedModule : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/dalnonix/DalnonixSharedModule", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DalnonixSharedModule); }
        }

        protected DalnonixSharedModule(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DalnonixSharedModule() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
          // A handle that is already set means the Java object exists, so no second instance is
          // created.
          if (Handle != IntPtr.Zero) return;
          // A managed subclass needs its own Java wrapper type, so it is created from GetType()
          // rather than from this class's constructor ID.
          if (GetType() != typeof(DalnonixSharedModule))
          {
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, "()V");
          }
          else
          {
            // The constructor method ID is fetched on first use and reused after that.
            if (id_ctor == IntPtr.Zero)
              id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
          }
        }
    }
}
