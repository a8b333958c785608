using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Dalnonix.CodeBlocks;
using Com.Dalnonix.Core;
using Com.Dalnonix.Integration;
using Com.Dalnonix.LogAndEvent;
using Com.Dalnonix.Utils;
using Com.Dalnonix.Variable;

using Object = Java.Lang.Object;

namespace Com.Dalnonix
{
    /// <summary>
    /// This is Dalnonix main class
    /// </summary>
    public partial class Dalnonix : Object
    {
        /// <summary>
        /// Read-only from managed code. Every read asks Java again and wraps the Java object it
        /// returns, so nothing is cached here except the method ID.
        /// </summary>
        public virtual DalnonixLogBuffer LogBuffer
        {
            // The first argument names the Java method, the second is its JNI signature, and the
            // third names the connector method that Java uses to bind a managed override of this
            // getter.
            [Register("getLogBuffer", "()Lcom/dalnonix/utils/DalnonixLogBuffer;", "GetGetLogBufferHandler")]
            get
            {
                // A method ID of IntPtr.Zero means it has not been looked up yet. The first read
                // resolves it on class_ref and stores it, so later reads skip the lookup.
                if (id_getLogBuffer == IntPtr.Zero)
                    id_getLogBuffer = JNIEnv.GetMethodID(class_ref, "getLogBuffer", "()Lcom/dalnonix/utils/DalnonixLogBuffer;");

                // GetType() equals ThresholdType only when this object is exactly Dalnonix and not
                // a managed subclass. In that case a plain virtual Java call is correct, because
                // any Java-side override should run.
                if (GetType() == ThresholdType)
                    return GetObject<DalnonixLogBuffer>(JNIEnv.CallObjectMethod(Handle, id_getLogBuffer), JniHandleOwnership.TransferLocalRef);

                // For a managed subclass, a virtual call could dispatch back into the subclass's
                // managed override, and an override that calls base would then loop. Calling
                // nonvirtually on ThresholdClass runs the Java base method instead. This method ID
                // is looked up again on every call rather than cached.
                return GetObject<DalnonixLogBuffer>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLogBuffer", "()Lcom/dalnonix/utils/DalnonixLogBuffer;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds the JNI-callable delegate once and keeps it in a static field, so the same
        /// delegate stays reachable for as long as Java may call it.
        /// </summary>
        private static Delegate GetGetLogManagerHandler()
        {
            if (cb_getLogManager == null)
                cb_getLogManager = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLogManager));
            return cb_getLogManager;
        }

        /// <summary>
        /// Entry point that Java calls for getLogManager on an instance whose managed type
        /// overrides LogManager. jnienv and native__this are the raw JNI environment and receiver.
        /// </summary>
        private static IntPtr n_GetLogManager(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the receiver reference belongs to the calling Java
            // frame, so the wrapper must not release it.
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a managed override supplies the value. The
            // result is handed back to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle(__this.LogManager);
        }

        /// <summary>
        /// Same getter pattern as LogBuffer, for the Java getLogManager method.
        /// </summary>
        public virtual DalnonixLogManager LogManager
        {
            [Register("getLogManager", "()Lcom/dalnonix/LogAndEvent/DalnonixLogManager;", "GetGetLogManagerHandler")]
            get
            {
                if (id_getLogManager == IntPtr.Zero)
                    id_getLogManager = JNIEnv.GetMethodID(class_ref, "getLogManager", "()Lcom/dalnonix/LogAndEvent/DalnonixLogManager;");

                if (GetType() == ThresholdType)
                    return GetObject<DalnonixLogManager>(JNIEnv.CallObjectMethod(Handle, id_getLogManager), JniHandleOwnership.TransferLocalRef);

                return GetObject<DalnonixLogManager>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLogManager", "()Lcom/dalnonix/LogAndEvent/DalnonixLogManager;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This property is not virtual, so managed code cannot override it. The getter still
        /// splits on ThresholdType, so a subclass instance reaches Java's base getNetworkTimeout
        /// directly.
        /// </summary>
        public int NetworkTimeout
        {
            [Register("getNetworkTimeout", "()I", "GetGetNetworkTimeoutHandler")]
            get
            {
                if (id_getNetworkTimeout == IntPtr.Zero)
                    id_getNetworkTimeout = JNIEnv.GetMethodID(class_ref, "getNetworkTimeout", "()I");

                // An int comes back as a primitive, so there is no reference to wrap or release.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getNetworkTimeout);

                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNetworkTimeout", "()I"));
            }
            // Like the getter, the setter resolves an instance Java method and calls it on this
            // instance's handle, so the value is set on this instance only.
            [Register("setNetworkTimeout", "(I)V", "GetSetNetworkTimeout_IHandler")]
            set
            {
                if (id_setNetworkTimeout_I == IntPtr.Zero)
                    id_setNetworkTimeout_I = JNIEnv.GetMethodID(class_ref, "setNetworkTimeout", "(I)V");

                // The one-element array matches the single int parameter in the (I)V signature.
                // The boxed value is built once and used by whichever call path follows.
                JValue[] args = new JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setNetworkTimeout_I, args);
                    return;
                }

                // Nonvirtual path for subclass instances, using a method ID resolved on
                // ThresholdClass on every call.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setNetworkTimeout", "(I)V"), args);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for n_GetDalnonixCodeBlocks in the same way as
        /// the other handler methods.
        /// </summary>
        private static Delegate GetGetDalnonixCodeBlocksHandler()
        {
            if (cb_getDalnonixCodeBlocks == null)
                cb_getDalnonixCodeBlocks = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDalnonixCodeBlocks));
            return cb_getDalnonixCodeBlocks;
        }

        /// <summary>
        /// Java-to-managed path for getDalnonixCodeBlocks. It returns whatever the virtual property
        /// yields on the managed instance.
        /// </summary>
        private static IntPtr n_GetDalnonixCodeBlocks(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DalnonixCodeBlocks);
        }

        /// <summary>
        /// Read-only from managed code. Java reaches a managed override through
        /// GetGetDalnonixCodeBlocksHandler.
        /// </summary>
        public virtual DalnonixCodeBlocks DalnonixCodeBlocks
        {
            [Register("getDalnonixCodeBlocks", "()Lcom/dalnonix/CodeBlocks/DalnonixCodeBlocks;", "GetGetDalnonixCodeBlocksHandler")]
            get
            {
                // Resolved once on class_ref. Only the virtual-call branch below uses this cached
                // ID.
                if (id_getDalnonixCodeBlocks == IntPtr.Zero)
                    id_getDalnonixCodeBlocks = JNIEnv.GetMethodID(class_ref, "getDalnonixCodeBlocks", "()Lcom/dalnonix/CodeBlocks/DalnonixCodeBlocks;");

                if (GetType() == ThresholdType)
                    return GetObject<DalnonixCodeBlocks>(JNIEnv.CallObjectMethod(Handle, id_getDalnonixCodeBlocks), JniHandleOwnership.TransferLocalRef);

                return GetObject<DalnonixCodeBlocks>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDalnonixCodeBlocks", "()Lcom/dalnonix/CodeBlocks/DalnonixCodeBlocks;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler factory for the DalnonixData getter. The cached delegate is created on the first
        /// request only.
        /// </summary>
        private static Delegate GetGetDalnonixDataHandler()
        {
            if (cb_getDalnonixData == null)
                cb_getDalnonixData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDalnonixData));
            return cb_getDalnonixData;
        }

        /// <summary>
        /// Returns the managed property value to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetDalnonixData(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DalnonixData);
        }

        /// <summary>
        /// Handler factory for the setter callback. It caches an Action because the Java setter
        /// returns void.
        /// </summary>
        private static Delegate GetSetDalnonixData_Lcom_dalnonix_Core_DalnonixData_Handler()
        {
            if (cb_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_ == null)
                cb_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDalnonixData_Lcom_dalnonix_Core_DalnonixData_));
            return cb_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_;
        }

        /// <summary>
        /// Java-to-managed path for setDalnonixData. It assigns through the virtual property, so a
        /// managed override receives the value.
        /// </summary>
        private static void n_SetDalnonixData_Lcom_dalnonix_Core_DalnonixData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference also belongs to the Java caller, so it is wrapped without
            // taking ownership.
            DalnonixData p0 = GetObject<DalnonixData>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DalnonixData = p0;
        }

        public virtual DalnonixData DalnonixData
        {
            [Register("getDalnonixData", "()Lcom/dalnonix/Core/DalnonixData;", "GetGetDalnonixDataHandler")]
            get
            {
                if (id_getDalnonixData == IntPtr.Zero)
                    id_getDalnonixData = JNIEnv.GetMethodID(class_ref, "getDalnonixData", "()Lcom/dalnonix/Core/DalnonixData;");

                // Virtual Java call for an exact Dalnonix instance. The returned local reference
                // is owned and released by GetObject.
                if (GetType() == ThresholdType)
                    return GetObject<DalnonixData>(JNIEnv.CallObjectMethod(Handle, id_getDalnonixData), JniHandleOwnership.TransferLocalRef);

                return GetObject<DalnonixData>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDalnonixData", "()Lcom/dalnonix/Core/DalnonixData;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDalnonixData", "(Lcom/dalnonix/Core/DalnonixData;)V", "GetSetDalnonixData_Lcom_dalnonix_Core_DalnonixData_Handler")]
            set
            {
                // The setter has its own cached method ID, separate from the getter's, because the
                // name and signature differ.
                if (id_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_ == IntPtr.Zero)
                    id_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_ = JNIEnv.GetMethodID(class_ref, "setDalnonixData", "(Lcom/dalnonix/Core/DalnonixData;)V");

                // One JValue carries the DalnonixData argument for the single parameter in the
                // signature.
                JValue[] args = new JValue[1];
                args[0] = new JValue(value);

                // Same split as the getter: a virtual call for an exact Dalnonix and an early
                // return, so the nonvirtual call below never also runs.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setDalnonixData_Lcom_dalnonix_Core_DalnonixData_, args);
                    return;
                }

                // For a managed subclass this runs Java's base setDalnonixData. That keeps an
                // override that calls base from re-entering itself through
                // n_SetDalnonixData_Lcom_dalnonix_Core_DalnonixData_.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDalnonixData", "(Lcom/dalnonix/Core/DalnonixData;)V"), args);
            }
        }

        /// <summary>
        /// Caches the delegate that lets Java call the managed DalnonixEventsManager getter.
        /// </summary>
        private static Delegate GetGetDalnonixEventsManagerHandler()
        {
            if (cb_getDalnonixEventsManager == null)
                cb_getDalnonixEventsManager = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDalnonixEventsManager));
            return cb_getDalnonixEventsManager;
        }

        /// <summary>
        /// Forwards a Java getDalnonixEventsManager call to the managed property, which may be
        /// overridden.
        /// </summary>
        private static IntPtr n_GetDalnonixEventsManager(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DalnonixEventsManager);
        }

        /// <summary>
        /// Setter handler factory. It wraps
        /// n_SetDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_ as an Action
        /// with three pointers: environment, receiver and argument.
        /// </summary>
        private static Delegate GetSetDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_Handler()
        {
            if (cb_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_ == null)
                cb_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_));
            return cb_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_;
        }

        /// <summary>
        /// Java-to-managed path for setDalnonixEventsManager. It goes through the virtual property
        /// so an override sees the new manager.
        /// </summary>
        private static void n_SetDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The manager reference is borrowed from the Java caller, so DoNotTransfer leaves it
            // unreleased.
            DalnonixEventsManager p0 = GetObject<DalnonixEventsManager>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DalnonixEventsManager = p0;
        }

        public virtual DalnonixEventsManager DalnonixEventsManager
        {
            [Register("getDalnonixEventsManager", "()Lcom/dalnonix/LogAndEvent/DalnonixEventsManager;", "GetGetDalnonixEventsManagerHandler")]
            get
            {
                // The method ID is cached on first use. A zero value forces a lookup by name and
                // signature.
                if (id_getDalnonixEventsManager == IntPtr.Zero)
                    id_getDalnonixEventsManager = JNIEnv.GetMethodID(class_ref, "getDalnonixEventsManager", "()Lcom/dalnonix/LogAndEvent/DalnonixEventsManager;");

                if (GetType() == ThresholdType)
                    return GetObject<DalnonixEventsManager>(JNIEnv.CallObjectMethod(Handle, id_getDalnonixEventsManager), JniHandleOwnership.TransferLocalRef);

                // Nonvirtual call on ThresholdClass for managed subclasses, with the same
                // recursion reason as the other getters.
                return GetObject<DalnonixEventsManager>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDalnonixEventsManager", "()Lcom/dalnonix/LogAndEvent/DalnonixEventsManager;")),
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDalnonixEventsManager", "(Lcom/dalnonix/LogAndEvent/DalnonixEventsManager;)V", "GetSetDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_Handler")]
            set
            {
                // The setter ID is resolved on class_ref the first time a manager is assigned.
                if (id_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_ == IntPtr.Zero)
                    id_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_ = JNIEnv.GetMethodID(class_ref, "setDalnonixEventsManager", "(Lcom/dalnonix/LogAndEvent/DalnonixEventsManager;)V");

                // Packs the manager into the argument array that both call paths below share.
                JValue[] args = new JValue[1];
                args[0] = new JValue(value);

                // Same split as the DalnonixData setter. Returning here keeps the call to exactly
                // one path.
                if (GetType() == ThresholdType)
                {
                    JNIEnv.CallVoidMethod(Handle, id_setDalnonixEventsManager_Lcom_dalnonix_LogAndEvent_DalnonixEventsManager_, args);
                    return;
                }

                // Reached only when this object is a managed subclass of Dalnonix.
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDalnonixEventsManager", "(Lcom/dalnonix/LogAndEvent/DalnonixEventsManager;)V"), args);
            }
        }

        /// <summary>
        /// Handler factory for the read-only DalnonixSegmentsManager property. Because there is no
        /// setter, no set handler exists here.
        /// </summary>
        private static Delegate GetGetDalnonixSegmentsManagerHandler()
        {
            if (cb_getDalnonixSegmentsManager == null)
                cb_getDalnonixSegmentsManager = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDalnonixSegmentsManager));
            return cb_getDalnonixSegmentsManager;
        }

        /// <summary>
        /// Returns the managed segments manager to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetDalnonixSegmentsManager(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DalnonixSegmentsManager);
        }

        /// <summary>
        /// Read-only property. Java calls on a subclass come back through
        /// n_GetDalnonixSegmentsManager.
        /// </summary>
        public virtual DalnonixSegmentsManager DalnonixSegmentsManager
        {
            [Register("getDalnonixSegmentsManager", "()Lcom/dalnonix/Core/DalnonixSegmentsManager;", "GetGetDalnonixSegmentsManagerHandler")]
            get
            {
                // On first use the getter's method ID is resolved and stored for later calls.
                if (id_getDalnonixSegmentsManager == IntPtr.Zero)
                    id_getDalnonixSegmentsManager = JNIEnv.GetMethodID(class_ref, "getDalnonixSegmentsManager", "()Lcom/dalnonix/Core/DalnonixSegmentsManager;");

                // An exact Dalnonix uses the cached ID with a virtual call. Subclass instances
                // fall through to the nonvirtual call.
                if (GetType() == ThresholdType)
                    return GetObject<DalnonixSegmentsManager>(JNIEnv.CallObjectMethod(Handle, id_getDalnonixSegmentsManager), JniHandleOwnership.TransferLocalRef);

                return GetObject<DalnonixSegmentsManager>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDalnonixSegmentsManager", "()Lcom/dalnonix/Core/DalnonixSegmentsManager;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the delegate for the time-series getter callback.
        /// </summary>
        private static Delegate GetGetDalnonixTimeSeriesEventManagerHandler()
        {
            if (cb_getDalnonixTimeSeriesEventManager == null)
                cb_getDalnonixTimeSeriesEventManager = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDalnonixTimeSeriesEventManager));
            return cb_getDalnonixTimeSeriesEventManager;
        }

        /// <summary>
        /// Java-to-managed path. It reads the property through its managed name, which differs from
        /// the Java return type's name.
        /// </summary>
        private static IntPtr n_GetDalnonixTimeSeriesEventManager(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DalnonixTimeSeriesEventManager);
        }

        /// <summary>
        /// The property name says EventManager while the Java return type is
        /// DalnonixTimeSeriesEventsManager. The Register name must keep the Java method name
        /// exactly.
        /// </summary>
        public virtual DalnonixTimeSeriesEventsManager DalnonixTimeSeriesEventManager
        {
            [Register("getDalnonixTimeSeriesEventManager", "()Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager;", "GetGetDalnonixTimeSeriesEventManagerHandler")]
            get
            {
                // The lookup name and the Register name must match the Java method exactly, or the
                // method ID will not resolve.
                if (id_getDalnonixTimeSeriesEventManager == IntPtr.Zero)
                    id_getDalnonixTimeSeriesEventManager = JNIEnv.GetMethodID(class_ref, "getDalnonixTimeSeriesEventManager", "()Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager;");

                if (GetType() == ThresholdType)
                    return GetObject<DalnonixTimeSeriesEventsManager>(JNIEnv.CallObjectMethod(Handle, id_getDalnonixTimeSeriesEventManager), JniHandleOwnership.TransferLocalRef);

                // The wrapper type passed to GetObject matches the Java return type
                // DalnonixTimeSeriesEventsManager, not the property name.
                return GetObject<DalnonixTimeSeriesEventsManager>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDalnonixTimeSeriesEventManager", "()Lcom/dalnonix/LogAndEvent/DalnonixTimeSeriesEventsManager;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily creates the delegate for the DalnonixVariables getter callback.
        /// </summary>
        private static Delegate GetGetDalnonixVariablesHandler()
        {
            if (cb_getDalnonixVariables == null)
                cb_getDalnonixVariables = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDalnonixVariables));
            return cb_getDalnonixVariables;
        }

        /// <summary>
        /// Hands the managed DalnonixVariables value to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetDalnonixVariables(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.DalnonixVariables);
        }

        public virtual DalnonixVariables DalnonixVariables
        {
            [Register("getDalnonixVariables", "()Lcom/dalnonix/Variable/DalnonixVariables;", "GetGetDalnonixVariablesHandler")]
            get
            {
                if (id_getDalnonixVariables == IntPtr.Zero)
                    id_getDalnonixVariables = JNIEnv.GetMethodID(class_ref, "getDalnonixVariables", "()Lcom/dalnonix/Variable/DalnonixVariables;");

                // Virtual call only when no managed subclass is involved.
                if (GetType() == ThresholdType)
                    return GetObject<DalnonixVariables>(JNIEnv.CallObjectMethod(Handle, id_getDalnonixVariables), JniHandleOwnership.TransferLocalRef);

                return GetObject<DalnonixVariables>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDalnonixVariables", "()Lcom/dalnonix/Variable/DalnonixVariables;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler factory for the PluginRegistry getter callback.
        /// </summary>
        private static Delegate GetGetPluginRegistryHandler()
        {
            if (cb_getPluginRegistry == null)
                cb_getPluginRegistry = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPluginRegistry));
            return cb_getPluginRegistry;
        }

        /// <summary>
        /// Java-to-managed path for getPluginRegistry. It goes through the virtual property.
        /// </summary>
        private static IntPtr n_GetPluginRegistry(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PluginRegistry);
        }

        public virtual PluginRegistry PluginRegistry
        {
            [Register("getPluginRegistry", "()Lcom/dalnonix/integration/PluginRegistry;", "GetGetPluginRegistryHandler")]
            get
            {
                // The JNI signature here names the Java package path exactly as written, since the
                // lookup is by that string.
                if (id_getPluginRegistry == IntPtr.Zero)
                    id_getPluginRegistry = JNIEnv.GetMethodID(class_ref, "getPluginRegistry", "()Lcom/dalnonix/integration/PluginRegistry;");

                if (GetType() == ThresholdType)
                    return GetObject<PluginRegistry>(JNIEnv.CallObjectMethod(Handle, id_getPluginRegistry), JniHandleOwnership.TransferLocalRef);

                return GetObject<PluginRegistry>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPluginRegistry", "()Lcom/dalnonix/integration/PluginRegistry;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetProjectIdHandler()
        {
            if (cb_getProjectId == null)
                cb_getProjectId = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetProjectId));
            return cb_getProjectId;
        }

        /// <summary>
        /// The managed string is copied into a new Java String with NewString, because Java expects
        /// a jstring rather than a wrapped object.
        /// </summary>
        private static IntPtr n_GetProjectId(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.ProjectId);
        }

        public virtual string ProjectId
        {
            [Register("getProjectId", "()Ljava/lang/String;", "GetGetProjectIdHandler")]
            get
            {
                if (id_getProjectId == IntPtr.Zero)
                    id_getProjectId = JNIEnv.GetMethodID(class_ref, "getProjectId", "()Ljava/lang/String;");

                // GetString converts the returned java.lang.String to a managed string and
                // releases the local reference because of TransferLocalRef.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getProjectId), JniHandleOwnership.TransferLocalRef);

                // Same conversion as above, applied to the result of the nonvirtual call made for
                // managed subclasses.
                return JNIEnv.GetString(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getProjectId", "()Ljava/lang/String;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static Java methods cannot be overridden, so there is no ThresholdType split. The call
        /// goes straight to class_ref using a static method ID.
        /// </summary>
        public static DalnonixRunningMode RunningMode
        {
            [Register("getRunningMode", "()Lcom/dalnonix/Dalnonix$DalnonixRunningMode;", "GetGetRunningModeHandler")]
            get
            {
                // GetStaticMethodID is required here; an instance method ID would not match a
                // static Java method.
                if (id_getRunningMode == IntPtr.Zero)
                    id_getRunningMode = JNIEnv.GetStaticMethodID(class_ref, "getRunningMode", "()Lcom/dalnonix/Dalnonix$DalnonixRunningMode;");

                // The returned Java object is wrapped as DalnonixRunningMode, and the local
                // reference is released by GetObject.
                return GetObject<DalnonixRunningMode>(JNIEnv.CallStaticObjectMethod(class_ref, id_getRunningMode), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads the Java static getStartState and wraps the result as DalnonixStartState. It uses
        /// the same static-call pattern as RunningMode.
        /// </summary>
        public static DalnonixStartState StartState
        {
            [Register("getStartState", "()Lcom/dalnonix/Dalnonix$DalnonixStartState;", "GetGetStartStateHandler")]
            get
            {
                if (id_getStartState == IntPtr.Zero)
                    id_getStartState = JNIEnv.GetStaticMethodID(class_ref, "getStartState", "()Lcom/dalnonix/Dalnonix$DalnonixStartState;");

                // TransferLocalRef hands the returned local reference to GetObject, which releases
                // it after wrapping.
                return GetObject<DalnonixStartState>(JNIEnv.CallStaticObjectMethod(class_ref, id_getStartState), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the delegate through which Java reaches a managed override of
        /// UncaughtExceptionHandler.
        /// </summary>
        private static Delegate GetGetUncaughtExceptionHandlerHandler()
        {
            if (cb_getUncaughtExceptionHandler == null)
                cb_getUncaughtExceptionHandler = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUncaughtExceptionHandler));
            return cb_getUncaughtExceptionHandler;
        }

        /// <summary>
        /// Returns the managed handler to Java. The value is a Java interface object, so it passes
        /// through as a JNI reference.
        /// </summary>
        private static IntPtr n_GetUncaughtExceptionHandler(IntPtr jnienv, IntPtr native__this)
        {
            Dalnonix __this = GetObject<Dalnonix>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UncaughtExceptionHandler);
        }

        /// <summary>
        /// The value is exposed as the Java Thread.UncaughtExceptionHandler interface type.
        /// </summary>
        public virtual Java.Lang.Thread.IUncaughtExceptionHandler UncaughtExceptionHandler
        {
            [Register("getUncaughtExceptionHandler", "()Ljava/lang/Thread$UncaughtExceptionHandler;", "GetGetUncaughtExceptionHandlerHandler")]
            get
            {
                // The signature uses $ because UncaughtExceptionHandler is a nested Java type
                // inside Thread.
                if (id_getUncaughtExceptionHandler == IntPtr.Zero)
                    id_getUncaughtExceptionHandler = JNIEnv.GetMethodID(class_ref, "getUncaughtExceptionHandler", "()Ljava/lang/Thread$UncaughtExceptionHandler;");

                if (GetType() == ThresholdType)
                    return GetObject<Java.Lang.Thread.IUncaughtExceptionHandler>(JNIEnv.CallObjectMethod(Handle, id_getUncaughtExceptionHandler), JniHandleOwnership.TransferLocalRef);

                return GetObject<Java.Lang.Thread.IUncaughtExceptionHandler>(
                    JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUncaughtExceptionHandler", "()Ljava/lang/Thread$UncaughtExceptionHandler;")),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A static map keyed by string. The Java Map comes back under the erased ()Ljava/util/Map;
        /// signature, so the generic types exist only on the managed side.
        /// </summary>
        public static IDictionary<string, DalnonixExperimentData> VisitedExperiments
        {
            [Register("getVisitedExperiments", "()Ljava/util/Map;", "GetGetVisitedExperimentsHandler")]
            get
            {
                if (id_getVisitedExperiments == IntPtr.Zero)
                    id_getVisitedExperiments = JNIEnv.GetStaticMethodID(class_ref, "getVisitedExperiments", "()Ljava/util/Map;");

                // FromJniHandle builds the managed IDictionary from the Java Map reference.
                // TransferLocalRef gives it ownership of the returned local reference.
                return JavaDictionary<string, DalnonixExperimentData>.FromJniHandle(
                    JNIEnv.CallStaticObjectMethod(class_ref, id_getVisitedExperiments),
                    JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Activates all manual experiments
        /// </summary>
        [Register("activateAllManualExperiments", "()Z", "")]
        public static bool ActivateAllManualExperiments()
        {
            // Static method ID, resolved once on class_ref and then reused.
            if (id_activateAllManualExperiments == IntPtr.Zero)
                id_activateAllManualExperiments = JNIEnv.GetStaticMethodID(class_ref, "activateAllManualExperiments", "()Z");

            // The Java boolean result comes back as a primitive, so no wrapping or reference
            // release is needed.
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_activateAllManualExperiments);
        }
    }
}
