/*
 * Wraps a Java font analyzer so managed code can create one from a Dalnonix instance and ask it
 * for a font name. It also lets Java reach a managed override of FindFontName through a registered
 * callback. Class and method IDs are looked up on first use and kept in static fields. Each call
 * converts strings across the JNI boundary and releases the temporary Java strings it makes.
 */
using System;
using Android.Runtime;
using Object = Java.Lang.Object;

namespace Com.Dalnonix.Fonts
{
    [Register("com/dalnonix/fonts/DalnonixFontAnalyzer", DoNotGenerateAcw = true)]
    public class DalnonixFontAnalyzer : Object
    {
        /// <summary>
        /// Filled by FindClass through the ref argument the first time class_ref is read, and
        /// reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_;
        static Delegate cb_findFontName_Ljava_lang_String_;
        static IntPtr id_findFontName_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/dalnonix/fonts/DalnonixFontAnalyzer", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DalnonixFontAnalyzer); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java instance that already exists; it only adopts the
        /// given reference.
        /// </summary>
        protected DalnonixFontAnalyzer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/dalnonix/Dalnonix;)V", "")]
        public unsafe DalnonixFontAnalyzer(Dalnonix p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object came first and this peer is being attached
            // to it, so building a second Java object would be wrong.
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue((IJavaObject)p0);

            // A managed subclass has its own Java type, so the instance is made from that type's
            // constructor with the same signature rather than from class_ref.
            if (GetType() != typeof(DalnonixFontAnalyzer))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/dalnonix/Dalnonix;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/dalnonix/Dalnonix;)V", args);
                return;
            }

            if (id_ctor_Lcom_dalnonix_Dalnonix_ == IntPtr.Zero)
                id_ctor_Lcom_dalnonix_Dalnonix_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_, args);
        }

        static Delegate GetFindFontName_Ljava_lang_String_Handler()
        {
            if (cb_findFontName_Ljava_lang_String_ == null)
                cb_findFontName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FindFontName_Ljava_lang_String_);
            return cb_findFontName_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point that Java calls. It finds the managed peer, converts the argument and calls
        /// the virtual FindFontName, so a managed override, if there is one, produces the answer,
        /// which is returned as a new Java string.
        /// </summary>
        static IntPtr n_FindFontName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var analyzer = GetObject<DalnonixFontAnalyzer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string candidate = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(analyzer.FindFontName(candidate));
        }

        [Register("findFontName", "(Ljava/lang/String;)Ljava/lang/String;", "GetFindFontName_Ljava_lang_String_Handler")]
        public virtual unsafe string FindFontName(string p0)
        {
            if (id_findFontName_Ljava_lang_String_ == IntPtr.Zero)
                id_findFontName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "findFontName", "(Ljava/lang/String;)Ljava/lang/String;");

            // The Java copy of the argument is a local reference, deleted in the finally block
            // even when the call throws.
            IntPtr nativeCandidate = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeCandidate);

                // An exact instance calls virtually. A subclass calls this class's Java method
                // nonvirtually, so an override that calls base reaches the Java code instead of
                // being dispatched back to itself.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_findFontName_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);

                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "findFontName", "(Ljava/lang/String;)Ljava/lang/String;"), args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCandidate);
            }
        }
    }
}
