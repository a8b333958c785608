// Android stand-in: Xamarin.Android's JNIEnv with no JVM behind it; each call is logged and returns its type's default or a new handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        // What a class handle and a method or field id stand for.
        sealed class JavaClass { public string Name; }
        sealed class Member { public string Class, Name, Signature; }

        static readonly Dictionary<IntPtr, object> Values = new Dictionary<IntPtr, object>();
        static long _lastHandle;

        // A new opaque handle; value is what it stands for (a string, collection, array, peer...), if anything.
        internal static IntPtr NewHandle(object value = null)
        {
            lock (Values)
            {
                var handle = new IntPtr(++_lastHandle);
                if (value != null) Values[handle] = value;
                return handle;
            }
        }

        internal static void Bind(IntPtr handle, object value)
        {
            if (handle == IntPtr.Zero) return;
            lock (Values) Values[handle] = value;
        }

        internal static object ValueOf(IntPtr handle)
        {
            lock (Values) return Values.TryGetValue(handle, out var value) ? value : null;
        }

        internal static void Forget(IntPtr handle)
        {
            lock (Values) Values.Remove(handle);
        }

        // Lookups
        public static IntPtr FindClass(string classname) => NewHandle(new JavaClass { Name = classname });

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero) cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        static IntPtr NewMember(IntPtr jclass, string name, string sig) =>
            NewHandle(new Member { Class = (ValueOf(jclass) as JavaClass)?.Name, Name = name, Signature = sig });

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => NewMember(kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => NewMember(jclass, name, sig);
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => NewMember(jclass, name, sig);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => NewMember(jclass, name, sig);
        /// <summary>
        /// Gives a fresh class handle named by the Register attribute on the bound value's type or
        /// its nearest base, else java/lang/Object; the real call asks the JVM for the object's
        /// actual class.
        /// </summary>
        public static IntPtr GetObjectClass(IntPtr jobject) => FindClass(ClassNameOf(jobject));
        /// <summary>
        /// Always false here, whatever the handles; the real call asks the JVM whether the object
        /// is an instance of the class.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;
        public static string GetClassNameFromInstance(IntPtr jobject) => ClassNameOf(jobject).Replace('/', '.');

        public static string GetJniName(Type type) =>
            type.GetCustomAttributes(typeof(RegisterAttribute), false).Cast<RegisterAttribute>().FirstOrDefault()?.Name;

        static string ClassNameOf(IntPtr jobject)
        {
            for (var type = ValueOf(jobject)?.GetType(); type != null; type = type.BaseType)
                if (GetJniName(type) is string name) return name;
            return "java/lang/Object";
        }

        // References
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : NewHandle(ValueOf(jobject));
        public static void DeleteGlobalRef(IntPtr jobject) => Forget(jobject);
        public static void DeleteLocalRef(IntPtr jobject) => Forget(jobject);
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : NewHandle(value);

        // Strings
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : NewHandle(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            // Only TransferLocalRef drops the handle here; the real call also frees a global
            // reference passed with TransferGlobalRef.
            var text = ValueOf(value) as string;
            if (transfer == JniHandleOwnership.TransferLocalRef) Forget(value);
            return text;
        }

        // Arrays: a Java array stands for the managed array itself, so copies between them have nothing to do.
        public static IntPtr NewArray(string[] array) => array == null ? IntPtr.Zero : NewHandle(array);
        public static IntPtr NewArray(byte[] array) => array == null ? IntPtr.Zero : NewHandle(array);
        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : NewHandle(array);
        public static void CopyArray(IntPtr src, string[] dest) { }
        public static void CopyArray(IntPtr src, byte[] dest) { }
        public static void CopyArray(byte[] src, IntPtr dest) { }
        public static void CopyArray<T>(IntPtr src, T[] dest) { }
        public static void CopyArray<T>(T[] src, IntPtr dest) { }
        /// <summary>
        /// Returns the very array bound to the handle, or null for any other handle, and ignores
        /// the element type and the ownership, which leaves the handle in place. The real call
        /// builds a new managed array copied from the Java one.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => ValueOf(array_ptr) as Array;

        // Construction
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            Call(nameof(StartCreateInstance), constructorId, constructorParameters, NewHandle());

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters) return StartCreateInstance(jclass, constructorId, p);
        }

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters)
        {
            Log(nameof(StartCreateInstance), jniClassName, "<init>", jniCtorSignature, constructorParameters);
            return NewHandle();
        }

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters) return StartCreateInstance(jniClassName, jniCtorSignature, p);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) =>
            StartCreateInstance(GetJniName(type) ?? type.FullName, jniCtorSignature, constructorParameters);

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters) return StartCreateInstance(type, jniCtorSignature, p);
        }

        // The constructor call itself was logged by StartCreateInstance.
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }

        // Instance calls
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Call(nameof(CallObjectMethod), jmethod, null, NewHandle());
        /// <summary>
        /// The result is a fresh handle bound to nothing, so reading it back through GetString or
        /// GetArray gives null; on a JVM it is the method's actual return value.
        /// </summary>
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(nameof(CallObjectMethod), jmethod, parms, NewHandle());
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallObjectMethod(jobject, jmethod, p); }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(nameof(CallVoidMethod), jmethod, null, 0);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(nameof(CallVoidMethod), jmethod, parms, 0);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallVoidMethod(jobject, jmethod, p); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => Call(nameof(CallBooleanMethod), jmethod, null, false);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(nameof(CallBooleanMethod), jmethod, parms, false);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallBooleanMethod(jobject, jmethod, p); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Call(nameof(CallIntMethod), jmethod, null, 0);
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => Call(nameof(CallLongMethod), jmethod, null, 0L);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(nameof(CallNonvirtualObjectMethod), jmethod, null, NewHandle());
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallNonvirtualObjectMethod), jmethod, parms, NewHandle());
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualObjectMethod(jobject, jclass, jmethod, p); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(nameof(CallNonvirtualVoidMethod), jmethod, null, 0);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallNonvirtualVoidMethod), jmethod, parms, 0);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallNonvirtualVoidMethod(jobject, jclass, jmethod, p); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(nameof(CallNonvirtualBooleanMethod), jmethod, null, false);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallNonvirtualBooleanMethod), jmethod, parms, false);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualBooleanMethod(jobject, jclass, jmethod, p); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(nameof(CallNonvirtualIntMethod), jmethod, null, 0);
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(nameof(CallNonvirtualLongMethod), jmethod, null, 0L);

        // Static calls
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => Call(nameof(CallStaticObjectMethod), jmethod, null, NewHandle());
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallStaticObjectMethod), jmethod, parms, NewHandle());
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticObjectMethod(jclass, jmethod, p); }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => Call(nameof(CallStaticVoidMethod), jmethod, null, 0);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallStaticVoidMethod), jmethod, parms, 0);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallStaticVoidMethod(jclass, jmethod, p); }
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) => Call(nameof(CallStaticBooleanMethod), jmethod, null, false);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallStaticBooleanMethod), jmethod, parms, false);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticBooleanMethod(jclass, jmethod, p); }
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallStaticIntMethod), jmethod, parms, 0);
        public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallStaticLongMethod), jmethod, parms, 0L);
        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(nameof(CallStaticFloatMethod), jmethod, parms, 0f);

        // Fields
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Call(nameof(GetObjectField), jfieldID, null, NewHandle());
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => Call(nameof(GetBooleanField), jfieldID, null, false);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => Call(nameof(GetIntField), jfieldID, null, 0);
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => Call(nameof(GetFloatField), jfieldID, null, 0f);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => Call(nameof(GetStaticObjectField), jfieldID, null, NewHandle());
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => Call(nameof(GetStaticIntField), jfieldID, null, 0);
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => Call(nameof(GetStaticBooleanField), jfieldID, null, false);
        /// <summary>
        /// Only logs: the value is not stored, so a later Get...Field still returns the default,
        /// where the real call sets the Java field.
        /// </summary>
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetField(nameof(SetField), jfieldID, new JValue(val));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => SetField(nameof(SetField), jfieldID, new JValue(val));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => SetField(nameof(SetField), jfieldID, new JValue(val));
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) => SetField(nameof(SetField), jfieldID, new JValue(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetField(nameof(SetStaticField), jfieldID, new JValue(val));
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) => SetField(nameof(SetStaticField), jfieldID, new JValue(val));

        // A field is logged like a method taking its one value: "(type)".
        static void SetField(string call, IntPtr jfieldID, JValue value)
        {
            var field = ValueOf(jfieldID) as Member;
            Log(call, field?.Class, field?.Name, "(" + field?.Signature + ")", &value);
        }

        static T Call<T>(string call, IntPtr id, JValue* args, T result)
        {
            var member = ValueOf(id) as Member;
            Log(call, member?.Class, member?.Name, member?.Signature, args);
            return result;
        }

        // Writes "CallStaticVoidMethod com/x/Y.name(sig)V (arg, ...)", each argument read by its type in the signature.
        static void Log(string call, string className, string name, string signature, JValue* args)
        {
            var text = new StringBuilder();
            if (args != null && signature != null && signature.StartsWith("("))
                for (int i = 1, n = 0; signature[i] != ')'; i++, n++)
                {
                    var kind = signature[i];
                    while (signature[i] == '[') i++;
                    if (signature[i] == 'L') i = signature.IndexOf(';', i);
                    text.Append(n == 0 ? "" : ", ").Append(Describe(args[n], kind));
                }
            Android.Util.Log.Debug("JNIEnv", $"{call} {className}.{name}{signature} ({text})");
        }

        static string Describe(JValue value, char kind)
        {
            switch (kind)
            {
                case 'Z': return value.z ? "true" : "false";
                case 'J': return value.j.ToString(CultureInfo.InvariantCulture);
                case 'F': return value.f.ToString(CultureInfo.InvariantCulture);
                case 'D': return value.d.ToString(CultureInfo.InvariantCulture);
                case 'L': case '[': return Describe(value.l);
                default: return value.i.ToString(CultureInfo.InvariantCulture);
            }
        }

        static string Describe(IntPtr handle)
        {
            switch (ValueOf(handle))
            {
                // A handle bound to no value prints as "#" and its number, for example "#5".
                case null: return handle == IntPtr.Zero ? "null" : "#" + handle;
                case string text: return "\"" + text + "\"";
                case IDictionary map: return "{" + string.Join(", ", map.Keys.Cast<object>().Select(k => k + "=" + map[k])) + "}";
                case IEnumerable items: return "[" + string.Join(", ", items.Cast<object>()) + "]";
                default: return ValueOf(handle).ToString();
            }
        }
    }
}
