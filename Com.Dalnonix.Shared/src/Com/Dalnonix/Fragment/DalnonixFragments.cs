/*
 * Managed peers for three Java fragment classes and for any Java object implementing the
 * DalnonixTargetable interface, all exposing ViewId as a string read from Java's getViewId. The
 * three fragment classes share one pattern: a constructor that builds or adopts the Java object,
 * class and method IDs cached lazily in static fields, and a registered callback handler that lets
 * Java read a managed override of ViewId. The invoker instead keeps a per-instance global
 * reference to the object's actual Java class and always calls getViewId virtually.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Fragment
{
    /// <summary>
    /// Wraps any Java object that implements DalnonixTargetable but has no managed peer of its own.
    /// </summary>
    [Register("com/dalnonix/fragment/DalnonixTargetable", DoNotGenerateAcw = true)]
    internal class IDalnonixTargetableInvoker : Java.Lang.Object, IDalnonixTargetable
    {
        /// <summary>
        /// Looked up once when the type is initialized and used only to check handles in Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/dalnonix/fragment/DalnonixTargetable");

        /// <summary>
        /// Global reference to the wrapped object's runtime class, owned by this instance and
        /// released in Dispose.
        /// </summary>
        IntPtr class_ref;
        static Delegate cb_getViewId;
        /// <summary>
        /// Kept per instance rather than static, because each instance may wrap a different
        /// implementing class, and method IDs belong to the class they were looked up on.
        /// </summary>
        IntPtr id_getViewId;

        /// <summary>
        /// Delegates to the runtime's GetObject, which resolves the handle to an
        /// IDalnonixTargetable peer under the given ownership.
        /// </summary>
        public static IDalnonixTargetable GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IDalnonixTargetable>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle whose object does not implement the
        /// interface is rejected before any peer is created; the InvalidCastException names both
        /// types.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.dalnonix.fragment.DalnonixTargetable"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference before the base disposes the handle; zeroing it
        /// keeps a second Dispose from deleting it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IDalnonixTargetableInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // The local class reference from GetObjectClass only lasts for the current native
            // frame, so it is promoted to a global one and the local is freed at once.
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        /// <summary>
        /// Reports the implementing class instead of the interface.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IDalnonixTargetableInvoker); }
        }

        static Delegate GetGetViewIdHandler()
        {
            if (cb_getViewId == null)
                cb_getViewId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetViewId);
            return cb_getViewId;
        }

        /// <summary>
        /// Java-side callback: resolves the peer for native__this and returns its ViewId as a new
        /// Java string.
        /// </summary>
        static IntPtr n_GetViewId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<IDalnonixTargetable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewId);
        }

        /// <summary>
        /// Always calls virtually, so the implementing class's getViewId runs; the method ID is
        /// fetched on the first read.
        /// </summary>
        public string ViewId
        {
            get
            {
                if (id_getViewId == IntPtr.Zero)
                    id_getViewId = JNIEnv.GetMethodID(class_ref, "getViewId", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getViewId), JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    /// <summary>
    /// Constructing with no arguments creates the Java fragment unless a handle is already set,
    /// choosing the Java constructor by the runtime type. ViewId calls getViewId, virtually for an
    /// exact instance and nonvirtually for subclasses.
    /// </summary>
    [Register("com/dalnonix/fragment/DalnonixDialogFragment", DoNotGenerateAcw = true)]
    public class DalnonixDialogFragment : Android.App.DialogFragment, IDalnonixTargetable
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_getViewId;
        static IntPtr id_getViewId;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/dalnonix/fragment/DalnonixDialogFragment", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DalnonixDialogFragment); }
        }

        protected DalnonixDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DalnonixDialogFragment()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means Java constructed the fragment and the runtime is
            // attaching this peer, so no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass the Java object is created from the subclass's own Java type,
            // so its overrides are reachable from Java.
            if (GetType() != typeof(DalnonixDialogFragment))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // The constructor ID is looked up once and shared by all later instances of the exact
            // type.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Named in the Register attribute on the ViewId getter; the delegate is created once and
        /// kept in a static field so it stays reachable while Java may call it.
        /// </summary>
        static Delegate GetGetViewIdHandler()
        {
            if (cb_getViewId == null)
                cb_getViewId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetViewId);
            return cb_getViewId;
        }

        /// <summary>
        /// Called from Java; the virtual ViewId is used so a managed override supplies the value.
        /// </summary>
        static IntPtr n_GetViewId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DalnonixDialogFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewId);
        }

        public virtual string ViewId
        {
            [Register("getViewId", "()Ljava/lang/String;", "GetGetViewIdHandler")]
            get
            {
                if (id_getViewId == IntPtr.Zero)
                    id_getViewId = JNIEnv.GetMethodID(class_ref, "getViewId", "()Ljava/lang/String;");

                // The nonvirtual call for subclasses keeps an override that calls base.ViewId from
                // being sent back through Java's virtual dispatch into itself, which would recurse
                // without end.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getViewId), JniHandleOwnership.TransferLocalRef);

                // The method ID here is looked up on every call rather than cached.
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getViewId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    /// <summary>
    /// Follows the same construction and dispatch rules as DalnonixDialogFragment, on a plain
    /// Fragment base.
    /// </summary>
    [Register("com/dalnonix/fragment/DalnonixFragment", DoNotGenerateAcw = true)]
    public class DalnonixFragment : Android.App.Fragment, IDalnonixTargetable
    {
        /// <summary>
        /// Static per class: the class handle, constructor ID, callback delegate and getViewId ID
        /// are cached on first use.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_getViewId;
        static IntPtr id_getViewId;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/dalnonix/fragment/DalnonixFragment", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DalnonixFragment); }
        }

        protected DalnonixFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DalnonixFragment()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // As in DalnonixDialogFragment, a fragment created from Java already has its handle.
            if (Handle != IntPtr.Zero)
                return;

            // Subclass instances use their own Java type; exact instances use the cached
            // constructor ID.
            if (GetType() != typeof(DalnonixFragment))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        static Delegate GetGetViewIdHandler()
        {
            if (cb_getViewId == null)
                cb_getViewId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetViewId);
            return cb_getViewId;
        }

        static IntPtr n_GetViewId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DalnonixFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewId);
        }

        public virtual string ViewId
        {
            [Register("getViewId", "()Ljava/lang/String;", "GetGetViewIdHandler")]
            get
            {
                if (id_getViewId == IntPtr.Zero)
                    id_getViewId = JNIEnv.GetMethodID(class_ref, "getViewId", "()Ljava/lang/String;");

                // Same dispatch split as the dialog fragment's getter: virtual for the exact type,
                // nonvirtual on ThresholdClass for subclasses.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getViewId), JniHandleOwnership.TransferLocalRef);

                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getViewId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    /// <summary>
    /// Follows the same construction and dispatch rules as DalnonixDialogFragment, on a ListFragment
    /// base.
    /// </summary>
    [Register("com/dalnonix/fragment/DalnonixListFragment", DoNotGenerateAcw = true)]
    public class DalnonixListFragment : Android.App.ListFragment, IDalnonixTargetable
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static Delegate cb_getViewId;
        static IntPtr id_getViewId;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/dalnonix/fragment/DalnonixListFragment", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DalnonixListFragment); }
        }

        protected DalnonixListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DalnonixListFragment()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Java already built the fragment and this peer is only being
            // attached.
            if (Handle != IntPtr.Zero)
                return;

            if (GetType() != typeof(DalnonixListFragment))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Handler creation mirrors the other fragments; each class keeps its own cached delegate
        /// because the callback resolves this specific peer type.
        /// </summary>
        static Delegate GetGetViewIdHandler()
        {
            if (cb_getViewId == null)
                cb_getViewId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetViewId);
            return cb_getViewId;
        }

        static IntPtr n_GetViewId(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<DalnonixListFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewId);
        }

        public virtual string ViewId
        {
            [Register("getViewId", "()Ljava/lang/String;", "GetGetViewIdHandler")]
            get
            {
                if (id_getViewId == IntPtr.Zero)
                    id_getViewId = JNIEnv.GetMethodID(class_ref, "getViewId", "()Ljava/lang/String;");

                // A subclass that overrides ViewId and calls base lands in the nonvirtual branch
                // below.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getViewId), JniHandleOwnership.TransferLocalRef);

                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getViewId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
