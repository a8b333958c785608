/*
 * Lets .NET code read and write a Java object that holds code tests, a description, traffic, a
 * type, variables, an id and views, plus a name-keyed get/set, by calling its Java methods through
 * JNI. Each property or method resolves its Java method ID once and caches it in a static field.
 * It then calls the Java method virtually, or non-virtually on the bound class when the instance
 * is a managed subclass. The opposite direction runs through the static n_ callbacks: the handler
 * names in the Register attributes point at getters that build and cache delegates, which Java
 * uses to reach managed overrides. Strings, lists and objects are converted at each crossing, and
 * local references created for arguments are deleted after the call.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Dalnonix.JSON
{
    /// <summary>
    /// Object model for Variation.
    /// </summary>
    [Register("com/dalnonix/JSON/DalnonixVariation", DoNotGenerateAcw = true)]
    public class DalnonixVariation : Java.Lang.Object
    {
        /// <summary>
        /// JNI field ID of the static Java field behind NotFoundValue, looked up on first read and
        /// zero until then.
        /// </summary>
        private static IntPtr NOT_FOUND_VALUE_jfieldId;
        /// <summary>
        /// Class handle filled in by JNIEnv.FindClass through class_ref, so the class lookup by
        /// name runs once and later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached method ID of the Java no-argument constructor, used only when the exact bound
        /// type is being created.
        /// </summary>
        private static IntPtr id_ctor;

        /// <summary>
        /// Each cb_ field caches the JNI delegate built by the matching handler getter, so the
        /// delegate is created once and not collected while Java can still call it.
        /// </summary>
        private static Delegate cb_getCodeTests;
        private static Delegate cb_setCodeTests_Ljava_util_List_;
        /// <summary>
        /// Each id_ field caches the method ID for one Java method; it stays zero until
        /// ResolveMethod first resolves it against class_ref.
        /// </summary>
        private static IntPtr id_getCodeTests;
        private static IntPtr id_setCodeTests_Ljava_util_List_;

        private static Delegate cb_getDescription;
        private static Delegate cb_setDescription_Ljava_lang_String_;
        private static IntPtr id_getDescription;
        private static IntPtr id_setDescription_Ljava_lang_String_;

        private static Delegate cb_getTraffic;
        private static Delegate cb_setTraffic_Ljava_lang_Double_;
        private static IntPtr id_getTraffic;
        private static IntPtr id_setTraffic_Ljava_lang_Double_;

        private static Delegate cb_getType;
        private static Delegate cb_setType_Ljava_lang_String_;
        private static IntPtr id_getType;
        private static IntPtr id_setType_Ljava_lang_String_;

        private static Delegate cb_getVariables;
        private static Delegate cb_setVariables_Ljava_util_List_;
        private static IntPtr id_getVariables;
        private static IntPtr id_setVariables_Ljava_util_List_;

        private static Delegate cb_getVariationId;
        private static Delegate cb_setVariationId_Ljava_lang_String_;
        private static IntPtr id_getVariationId;
        private static IntPtr id_setVariationId_Ljava_lang_String_;

        private static Delegate cb_getViews;
        private static Delegate cb_setViews_Ljava_util_List_;
        private static IntPtr id_getViews;
        private static IntPtr id_setViews_Ljava_util_List_;

        /// <summary>
        /// The four generic members (declaredProperty, declaredPropertyOrNotFound, get, set) follow
        /// the same caching scheme as the typed properties.
        /// </summary>
        private static Delegate cb_declaredProperty_Ljava_lang_String_Ljava_lang_Object_;
        private static IntPtr id_declaredProperty_Ljava_lang_String_Ljava_lang_Object_;
        private static Delegate cb_declaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_;
        private static IntPtr id_declaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_;
        private static Delegate cb_get_Ljava_lang_String_;
        private static IntPtr id_get_Ljava_lang_String_;
        private static Delegate cb_set_Ljava_lang_String_Ljava_lang_Object_;
        private static IntPtr id_set_Ljava_lang_String_Ljava_lang_Object_;

        /// <summary>
        /// Reads the static Java field on every access; only the field ID is cached, so a changed
        /// Java value is seen on the next read.
        /// </summary>
        [Register("NOT_FOUND_VALUE")]
        protected static Java.Lang.Object NotFoundValue
        {
            get
            {
                if (NOT_FOUND_VALUE_jfieldId == IntPtr.Zero)
                    NOT_FOUND_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "NOT_FOUND_VALUE", "Ljava/lang/Object;");
                IntPtr fieldValue = JNIEnv.GetStaticObjectField(class_ref, NOT_FOUND_VALUE_jfieldId);
                // TransferLocalRef hands the local reference from GetStaticObjectField to the
                // wrapper, which frees it, so repeated reads do not pile up local references.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            // The class name here has to match the one in the Register attribute, because all
            // method and field lookups in this type resolve against this class.
            get { return JNIEnv.FindClass("com/dalnonix/JSON/DalnonixVariation", ref java_class_handle); }
        }

        /// <summary>
        /// Base class used for non-virtual calls when a managed subclass calls the inherited Java
        /// implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// InvokeObject, InvokeBoolean and InvokeVoid compare GetType() with this to choose between
        /// a virtual and a non-virtual call.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return typeof(DalnonixVariation); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer states whether this
        /// wrapper takes over that reference.
        /// </summary>
        protected DalnonixVariation(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DalnonixVariation()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java instance is already bound to this object, as when
            // Java created it and the runtime activated the managed peer, so no second Java object
            // is made.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from the subclass's own Java
            // type. Java calls on that instance can then reach the subclass's overrides through
            // the n_ callbacks.
            if (GetType() != typeof(DalnonixVariation))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // Only for the exact type: the constructor ID is cached and the object is created from
            // class_ref in two steps, start then finish.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Lazily resolves a method ID against class_ref and stores it in the caller's static field
        /// through ref, so the next call skips the lookup. For example, the first Description read
        /// fills id_getDescription, and later reads use that value directly.
        /// </summary>
        private static IntPtr ResolveMethod(ref IntPtr methodId, string name, string signature)
        {
            if (methodId == IntPtr.Zero)
                methodId = JNIEnv.GetMethodID(class_ref, name, signature);
            return methodId;
        }

        /// <summary>
        /// Calls a Java method that returns an object reference and returns the raw local
        /// reference; the caller decides who owns it and how to convert it.
        /// </summary>
        private IntPtr InvokeObject(ref IntPtr methodId, string name, string signature, params JValue[] args)
        {
            IntPtr method = ResolveMethod(ref methodId, name, signature);
            // Exact type: a normal virtual call with the cached ID, so Java dispatch picks the
            // implementation.
            if (GetType() == ThresholdType)
                return JNIEnv.CallObjectMethod(Handle, method, args);
            // Subclass: a virtual call would dispatch back into the managed override and recurse,
            // so the Java implementation on ThresholdClass is called non-virtually. On this path
            // the ID is looked up again on each call rather than taken from the cache.
            return JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature), args);
        }

        /// <summary>
        /// Same dispatch rule as InvokeObject, for Java methods that return a boolean.
        /// </summary>
        private bool InvokeBoolean(ref IntPtr methodId, string name, string signature, params JValue[] args)
        {
            IntPtr method = ResolveMethod(ref methodId, name, signature);
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, method, args);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature), args);
        }

        /// <summary>
        /// Same dispatch rule as InvokeObject, for Java methods with no return value.
        /// </summary>
        private void InvokeVoid(ref IntPtr methodId, string name, string signature, params JValue[] args)
        {
            IntPtr method = ResolveMethod(ref methodId, name, signature);
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, method, args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature), args);
        }

        /// <summary>
        /// Passes one freshly created local reference as the sole argument and frees it afterwards;
        /// the caller must not use or delete localRef after this call.
        /// </summary>
        private void InvokeVoidWithLocalRef(ref IntPtr methodId, string name, string signature, IntPtr localRef)
        {
            ResolveMethod(ref methodId, name, signature);
            try
            {
                InvokeVoid(ref methodId, name, signature, new JValue(localRef));
            }
            finally
            {
                // Runs in finally, so the argument's local reference is freed even when the Java
                // call throws.
                JNIEnv.DeleteLocalRef(localRef);
            }
        }

        /// <summary>
        /// Maps the Java this-reference passed to a callback to its managed wrapper. DoNotTransfer
        /// is used because JNI owns that reference for the length of the callback.
        /// </summary>
        private static DalnonixVariation FromNative(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<DalnonixVariation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        // CodeTests

        private static Delegate GetGetCodeTestsHandler()
        {
            // Built on first request and then reused; the Register attribute on the getter names
            // this method as the handler.
            if (cb_getCodeTests == null)
                cb_getCodeTests = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCodeTests));
            return cb_getCodeTests;
        }

        /// <summary>
        /// Java calls this when it invokes getCodeTests on an object whose managed type overrides
        /// CodeTests. The managed list is converted to a new Java list local reference, which is
        /// returned to Java.
        /// </summary>
        private static IntPtr n_GetCodeTests(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<DalnonixCodeTest>.ToLocalJniHandle(FromNative(jnienv, native__this).CodeTests);
        }

        private static Delegate GetSetCodeTests_Ljava_util_List_Handler()
        {
            if (cb_setCodeTests_Ljava_util_List_ == null)
                cb_setCodeTests_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCodeTests_Ljava_util_List_));
            return cb_setCodeTests_Ljava_util_List_;
        }

        private static void n_SetCodeTests_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            // DoNotTransfer, because the incoming list reference belongs to the JNI call; the
            // wrapper only views it.
            IList<DalnonixCodeTest> codeTests = JavaList<DalnonixCodeTest>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            variation.CodeTests = codeTests;
        }

        /// <summary>
        /// Each read builds a new managed list over the Java list that getCodeTests returns, so
        /// nothing is cached on the managed side between reads.
        /// </summary>
        public virtual IList<DalnonixCodeTest> CodeTests
        {
            [Register("getCodeTests", "()Ljava/util/List;", "GetGetCodeTestsHandler")]
            get
            {
                IntPtr result = InvokeObject(ref id_getCodeTests, "getCodeTests", "()Ljava/util/List;");
                // TransferLocalRef lets the list wrapper take over and later free the local
                // reference returned by the call.
                return JavaList<DalnonixCodeTest>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCodeTests", "(Ljava/util/List;)V", "GetSetCodeTests_Ljava_util_List_Handler")]
            set
            {
                ResolveMethod(ref id_setCodeTests_Ljava_util_List_, "setCodeTests", "(Ljava/util/List;)V");
                // The managed list is converted to a Java list local reference, and
                // InvokeVoidWithLocalRef deletes that reference after setCodeTests returns.
                InvokeVoidWithLocalRef(ref id_setCodeTests_Ljava_util_List_, "setCodeTests", "(Ljava/util/List;)V",
                    JavaList<DalnonixCodeTest>.ToLocalJniHandle(value));
            }
        }

        // Description

        private static Delegate GetGetDescriptionHandler()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDescription));
            return cb_getDescription;
        }

        private static IntPtr n_GetDescription(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Description of the overriding subclass into a new Java string
            // local reference returned to Java.
            return JNIEnv.NewString(FromNative(jnienv, native__this).Description);
        }

        private static Delegate GetSetDescription_Ljava_lang_String_Handler()
        {
            if (cb_setDescription_Ljava_lang_String_ == null)
                cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDescription_Ljava_lang_String_));
            return cb_setDescription_Ljava_lang_String_;
        }

        private static void n_SetDescription_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            // The Java string is copied into a managed string, and its reference stays owned by
            // the JNI call.
            string description = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            variation.Description = description;
        }

        public virtual string Description
        {
            [Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get
            {
                IntPtr result = InvokeObject(ref id_getDescription, "getDescription", "()Ljava/lang/String;");
                // GetString copies the characters and frees the returned local reference because
                // of TransferLocalRef.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
            set
            {
                ResolveMethod(ref id_setDescription_Ljava_lang_String_, "setDescription", "(Ljava/lang/String;)V");
                // A new Java string is created for each write and deleted after setDescription
                // returns.
                InvokeVoidWithLocalRef(ref id_setDescription_Ljava_lang_String_, "setDescription", "(Ljava/lang/String;)V",
                    JNIEnv.NewString(value));
            }
        }

        // Traffic

        private static Delegate GetGetTrafficHandler()
        {
            if (cb_getTraffic == null)
                cb_getTraffic = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetTraffic));
            return cb_getTraffic;
        }

        private static IntPtr n_GetTraffic(IntPtr jnienv, IntPtr native__this)
        {
            // Traffic is already a Java object, so only a local reference to it is handed back; no
            // value is converted.
            return JNIEnv.ToLocalJniHandle(FromNative(jnienv, native__this).Traffic);
        }

        private static Delegate GetSetTraffic_Ljava_lang_Double_Handler()
        {
            if (cb_setTraffic_Ljava_lang_Double_ == null)
                cb_setTraffic_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetTraffic_Ljava_lang_Double_));
            return cb_setTraffic_Ljava_lang_Double_;
        }

        private static void n_SetTraffic_Ljava_lang_Double_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            // Wraps the incoming Java Double without taking ownership of its reference.
            Java.Lang.Double traffic = Java.Lang.Object.GetObject<Java.Lang.Double>(native_p0, JniHandleOwnership.DoNotTransfer);
            variation.Traffic = traffic;
        }

        /// <summary>
        /// Typed as the boxed Java Double rather than double, following the Java signature, so it
        /// can hold a Java null.
        /// </summary>
        public virtual Java.Lang.Double Traffic
        {
            [Register("getTraffic", "()Ljava/lang/Double;", "GetGetTrafficHandler")]
            get
            {
                IntPtr result = InvokeObject(ref id_getTraffic, "getTraffic", "()Ljava/lang/Double;");
                return Java.Lang.Object.GetObject<Java.Lang.Double>(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTraffic", "(Ljava/lang/Double;)V", "GetSetTraffic_Ljava_lang_Double_Handler")]
            set
            {
                // Unlike the string and list setters, this reuses the existing Java object's
                // reference, so no local reference is created and none is deleted.
                InvokeVoid(ref id_setTraffic_Ljava_lang_Double_, "setTraffic", "(Ljava/lang/Double;)V",
                    new JValue((IJavaObject)value));
            }
        }

        // Type

        private static Delegate GetGetTypeHandler()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetType));
            return cb_getType;
        }

        private static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            // Same pattern as the Description callback: a new Java string for the managed Type.
            return JNIEnv.NewString(FromNative(jnienv, native__this).Type);
        }

        private static Delegate GetSetType_Ljava_lang_String_Handler()
        {
            if (cb_setType_Ljava_lang_String_ == null)
                cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetType_Ljava_lang_String_));
            return cb_setType_Ljava_lang_String_;
        }

        private static void n_SetType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            string type = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            variation.Type = type;
        }

        public virtual string Type
        {
            [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
            get
            {
                IntPtr result = InvokeObject(ref id_getType, "getType", "()Ljava/lang/String;");
                // The returned Java string is copied and its local reference released.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
            set
            {
                ResolveMethod(ref id_setType_Ljava_lang_String_, "setType", "(Ljava/lang/String;)V");
                // The temporary Java string is freed after setType returns.
                InvokeVoidWithLocalRef(ref id_setType_Ljava_lang_String_, "setType", "(Ljava/lang/String;)V",
                    JNIEnv.NewString(value));
            }
        }

        // Variables

        private static Delegate GetGetVariablesHandler()
        {
            if (cb_getVariables == null)
                cb_getVariables = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetVariables));
            return cb_getVariables;
        }

        private static IntPtr n_GetVariables(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the overriding subclass's Variables list into a Java list local reference
            // for the caller.
            return JavaList<DalnonixVariable>.ToLocalJniHandle(FromNative(jnienv, native__this).Variables);
        }

        private static Delegate GetSetVariables_Ljava_util_List_Handler()
        {
            if (cb_setVariables_Ljava_util_List_ == null)
                cb_setVariables_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetVariables_Ljava_util_List_));
            return cb_setVariables_Ljava_util_List_;
        }

        private static void n_SetVariables_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            // The list wrapper borrows the incoming reference and does not free it.
            IList<DalnonixVariable> variables = JavaList<DalnonixVariable>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            variation.Variables = variables;
        }

        public virtual IList<DalnonixVariable> Variables
        {
            [Register("getVariables", "()Ljava/util/List;", "GetGetVariablesHandler")]
            get
            {
                IntPtr result = InvokeObject(ref id_getVariables, "getVariables", "()Ljava/util/List;");
                // Each read returns a fresh managed wrapper over the Java list.
                return JavaList<DalnonixVariable>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setVariables", "(Ljava/util/List;)V", "GetSetVariables_Ljava_util_List_Handler")]
            set
            {
                ResolveMethod(ref id_setVariables_Ljava_util_List_, "setVariables", "(Ljava/util/List;)V");
                // The converted list reference exists only for the duration of the setVariables
                // call.
                InvokeVoidWithLocalRef(ref id_setVariables_Ljava_util_List_, "setVariables", "(Ljava/util/List;)V",
                    JavaList<DalnonixVariable>.ToLocalJniHandle(value));
            }
        }

        // VariationId

        private static Delegate GetGetVariationIdHandler()
        {
            if (cb_getVariationId == null)
                cb_getVariationId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetVariationId));
            return cb_getVariationId;
        }

        private static IntPtr n_GetVariationId(IntPtr jnienv, IntPtr native__this)
        {
            // Creates a Java string from the managed VariationId for the Java caller.
            return JNIEnv.NewString(FromNative(jnienv, native__this).VariationId);
        }

        private static Delegate GetSetVariationId_Ljava_lang_String_Handler()
        {
            if (cb_setVariationId_Ljava_lang_String_ == null)
                cb_setVariationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetVariationId_Ljava_lang_String_));
            return cb_setVariationId_Ljava_lang_String_;
        }

        private static void n_SetVariationId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            string variationId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Setting through the property means a subclass override of VariationId also sees
            // writes that come from Java.
            variation.VariationId = variationId;
        }

        public virtual string VariationId
        {
            [Register("getVariationId", "()Ljava/lang/String;", "GetGetVariationIdHandler")]
            get
            {
                IntPtr result = InvokeObject(ref id_getVariationId, "getVariationId", "()Ljava/lang/String;");
                // Copied into a managed string; the local reference is released afterwards.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setVariationId", "(Ljava/lang/String;)V", "GetSetVariationId_Ljava_lang_String_Handler")]
            set
            {
                ResolveMethod(ref id_setVariationId_Ljava_lang_String_, "setVariationId", "(Ljava/lang/String;)V");
                // A temporary Java string is created and deleted around the setVariationId call.
                InvokeVoidWithLocalRef(ref id_setVariationId_Ljava_lang_String_, "setVariationId", "(Ljava/lang/String;)V",
                    JNIEnv.NewString(value));
            }
        }

        // Views

        private static Delegate GetGetViewsHandler()
        {
            if (cb_getViews == null)
                cb_getViews = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetViews));
            return cb_getViews;
        }

        private static IntPtr n_GetViews(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the overriding subclass's Views list into a Java list local reference.
            return JavaList<DalnonixView>.ToLocalJniHandle(FromNative(jnienv, native__this).Views);
        }

        private static Delegate GetSetViews_Ljava_util_List_Handler()
        {
            if (cb_setViews_Ljava_util_List_ == null)
                cb_setViews_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetViews_Ljava_util_List_));
            return cb_setViews_Ljava_util_List_;
        }

        private static void n_SetViews_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            // Borrowed wrapper over the JNI-owned list reference.
            IList<DalnonixView> views = JavaList<DalnonixView>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            variation.Views = views;
        }

        public virtual IList<DalnonixView> Views
        {
            [Register("getViews", "()Ljava/util/List;", "GetGetViewsHandler")]
            get
            {
                IntPtr result = InvokeObject(ref id_getViews, "getViews", "()Ljava/util/List;");
                // TransferLocalRef passes ownership of the returned list reference to the wrapper.
                return JavaList<DalnonixView>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setViews", "(Ljava/util/List;)V", "GetSetViews_Ljava_util_List_Handler")]
            set
            {
                ResolveMethod(ref id_setViews_Ljava_util_List_, "setViews", "(Ljava/util/List;)V");
                // The list local reference is freed in InvokeVoidWithLocalRef after setViews
                // returns.
                InvokeVoidWithLocalRef(ref id_setViews_Ljava_util_List_, "setViews", "(Ljava/util/List;)V",
                    JavaList<DalnonixView>.ToLocalJniHandle(value));
            }
        }

        // declaredProperty

        private static Delegate GetDeclaredProperty_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            // Built once; Java reaches a managed override of DeclaredProperty through this
            // delegate.
            if (cb_declaredProperty_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_declaredProperty_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(
                    new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_DeclaredProperty_Ljava_lang_String_Ljava_lang_Object_));
            return cb_declaredProperty_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Converts both Java arguments (name as a copied string, value as a borrowed wrapper) and
        /// returns the override's boolean directly to Java.
        /// </summary>
        private static bool n_DeclaredProperty_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            return variation.DeclaredProperty(name, value);
        }

        [Register("declaredProperty", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetDeclaredProperty_Ljava_lang_String_Ljava_lang_Object_Handler")]
        protected virtual bool DeclaredProperty(string p0, Java.Lang.Object p1)
        {
            ResolveMethod(ref id_declaredProperty_Ljava_lang_String_Ljava_lang_Object_, "declaredProperty", "(Ljava/lang/String;Ljava/lang/Object;)Z");
            // Only the name needs a new local reference; the value is passed as its existing Java
            // reference.
            IntPtr name = JNIEnv.NewString(p0);
            try
            {
                return InvokeBoolean(ref id_declaredProperty_Ljava_lang_String_Ljava_lang_Object_, "declaredProperty",
                    "(Ljava/lang/String;Ljava/lang/Object;)Z", new JValue(name), new JValue((IJavaObject)p1));
            }
            finally
            {
                // Frees the name string whether the call returns or throws.
                JNIEnv.DeleteLocalRef(name);
            }
        }

        // declaredPropertyOrNotFound

        private static Delegate GetDeclaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_declaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_declaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(
                    new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_DeclaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_));
            return cb_declaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Returns a local reference to whatever object the managed override returns.
        /// </summary>
        private static IntPtr n_DeclaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(variation.DeclaredPropertyOrNotFound(name, value));
        }

        [Register("declaredPropertyOrNotFound", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", "GetDeclaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_Handler")]
        protected virtual Java.Lang.Object DeclaredPropertyOrNotFound(string p0, Java.Lang.Object p1)
        {
            ResolveMethod(ref id_declaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_, "declaredPropertyOrNotFound",
                "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;");
            IntPtr name = JNIEnv.NewString(p0);
            try
            {
                IntPtr result = InvokeObject(ref id_declaredPropertyOrNotFound_Ljava_lang_String_Ljava_lang_Object_, "declaredPropertyOrNotFound",
                    "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", new JValue(name), new JValue((IJavaObject)p1));
                // TransferLocalRef makes the wrapper own the result reference; the name reference
                // is still deleted in finally.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the result has been wrapped, so only the argument string is freed
                // here.
                JNIEnv.DeleteLocalRef(name);
            }
        }

        // get

        private static Delegate GetGet_Ljava_lang_String_Handler()
        {
            if (cb_get_Ljava_lang_String_ == null)
                cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Get_Ljava_lang_String_));
            return cb_get_Ljava_lang_String_;
        }

        private static IntPtr n_Get_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed Get result is returned to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(variation.Get(name));
        }

        [Register("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
        [JavaTypeParameters(new string[] { "T" })]
        public virtual Java.Lang.Object Get(string p0)
        {
            ResolveMethod(ref id_get_Ljava_lang_String_, "get", "(Ljava/lang/String;)Ljava/lang/Object;");
            // The key goes to Java as a new local reference that is freed after the call.
            IntPtr name = JNIEnv.NewString(p0);
            try
            {
                IntPtr result = InvokeObject(ref id_get_Ljava_lang_String_, "get", "(Ljava/lang/String;)Ljava/lang/Object;", new JValue(name));
                // Wraps the returned object and takes over its local reference.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the key string even if get throws.
                JNIEnv.DeleteLocalRef(name);
            }
        }

        // set

        private static Delegate GetSet_Ljava_lang_String_Ljava_lang_Object_Handler()
        {
            if (cb_set_Ljava_lang_String_Ljava_lang_Object_ == null)
                cb_set_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(
                    new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_Set_Ljava_lang_String_Ljava_lang_Object_));
            return cb_set_Ljava_lang_String_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java calls this for set on an object whose managed type overrides Set, passing both
        /// converted arguments on.
        /// </summary>
        private static void n_Set_Ljava_lang_String_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            DalnonixVariation variation = FromNative(jnienv, native__this);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p1, JniHandleOwnership.DoNotTransfer);
            variation.Set(name, value);
        }

        [Register("set", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSet_Ljava_lang_String_Ljava_lang_Object_Handler")]
        public virtual void Set(string p0, Java.Lang.Object p1)
        {
            ResolveMethod(ref id_set_Ljava_lang_String_Ljava_lang_Object_, "set", "(Ljava/lang/String;Ljava/lang/Object;)V");
            IntPtr name = JNIEnv.NewString(p0);
            try
            {
                // Uses the same virtual or non-virtual choice as the property setters, through
                // InvokeVoid.
                InvokeVoid(ref id_set_Ljava_lang_String_Ljava_lang_Object_, "set", "(Ljava/lang/String;Ljava/lang/Object;)V",
                    new JValue(name), new JValue((IJavaObject)p1));
            }
            finally
            {
                // Releases the key string after set returns or throws, so no local reference is
                // left behind.
                JNIEnv.DeleteLocalRef(name);
            }
        }
    }
}
