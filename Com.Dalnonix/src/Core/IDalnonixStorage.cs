/*
 * Exposes a Java interface for storing and reading values by string key to C# through
 * Xamarin.Android binding metadata. Each member carries a RegisterAttribute with three parts: the
 * Java method name, its JNI signature, and a connector string. The connector names a handler
 * getter on IDalnonixStorageInvoker in the Dalnonix.Core assembly. That invoker, named on the
 * interface attribute itself, forwards calls to a Java object, while the handler getters let Java
 * call into a managed implementation. Every method except ClearAll takes the key as its first
 * string parameter p0.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Com.Dalnonix.Core
{
	[global::Android.Runtime.RegisterAttribute("com/dalnonix/Core/DalnonixStorage", "", "Com.Dalnonix.Core.IDalnonixStorageInvoker")]
	public partial interface IDalnonixStorage : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Bound to the Java getAll method. The java/util/Map it returns is surfaced as a
		/// dictionary with string keys and object values, so callers must cast each value
		/// themselves.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, object> All {
			// The attribute sits on the get accessor rather than on the property because Java has
			// only a method here. The signature ()Ljava/util/Map; means no arguments and a Map
			// result.
			[global::Android.Runtime.RegisterAttribute("getAll", "()Ljava/util/Map;", "GetGetAllHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
			get;
		}

		/// <summary>
		/// Signature ()Z means no arguments and a Java boolean result, which is marshalled to bool.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("clearAll", "()Z", "GetClearAllHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool ClearAll ();

		[global::Android.Runtime.RegisterAttribute("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool Contains (string p0);

		[global::Android.Runtime.RegisterAttribute("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool GetBoolean (string p0);

		/// <summary>
		/// Java overloads such as the two getBoolean methods share one name and are told apart only
		/// by their JNI signatures, here by the extra Z for the bool p1. Their connector names
		/// differ by the matching _Z suffix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getBoolean", "(Ljava/lang/String;Z)Z", "GetGetBoolean_Ljava_lang_String_ZHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool GetBoolean (string p0, bool p1);

		[global::Android.Runtime.RegisterAttribute("getFloat", "(Ljava/lang/String;)F", "GetGetFloat_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		float GetFloat (string p0);

		[global::Android.Runtime.RegisterAttribute("getFloat", "(Ljava/lang/String;F)F", "GetGetFloat_Ljava_lang_String_FHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		float GetFloat (string p0, float p1);

		[global::Android.Runtime.RegisterAttribute("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		int GetInt (string p0);

		[global::Android.Runtime.RegisterAttribute("getInt", "(Ljava/lang/String;I)I", "GetGetInt_Ljava_lang_String_IHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		int GetInt (string p0, int p1);

		[global::Android.Runtime.RegisterAttribute("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		long GetLong (string p0);

		/// <summary>
		/// J is the JNI code for a Java long, which maps to a 64-bit C# long.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getLong", "(Ljava/lang/String;J)J", "GetGetLong_Ljava_lang_String_JHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		long GetLong (string p0, long p1);

		/// <summary>
		/// The java/util/Map result is surfaced as a string-to-string dictionary, narrower than the
		/// object-valued All.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("getMap", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetMap_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		global::System.Collections.Generic.IDictionary<string, string> GetMap (string p0);

		[global::Android.Runtime.RegisterAttribute("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		string GetString (string p0);

		[global::Android.Runtime.RegisterAttribute("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		string GetString (string p0, string p1);

		/// <summary>
		/// Each put signature ends in Z, so Java returns a boolean that arrives here as bool; the
		/// signature gives it no further meaning.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("putBoolean", "(Ljava/lang/String;Z)Z", "GetPutBoolean_Ljava_lang_String_ZHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool PutBoolean (string p0, bool p1);

		[global::Android.Runtime.RegisterAttribute("putFloat", "(Ljava/lang/String;F)Z", "GetPutFloat_Ljava_lang_String_FHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool PutFloat (string p0, float p1);

		[global::Android.Runtime.RegisterAttribute("putInt", "(Ljava/lang/String;I)Z", "GetPutInt_Ljava_lang_String_IHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool PutInt (string p0, int p1);

		[global::Android.Runtime.RegisterAttribute("putLong", "(Ljava/lang/String;J)Z", "GetPutLong_Ljava_lang_String_JHandler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool PutLong (string p0, long p1);

		/// <summary>
		/// The C# dictionary p1 is passed to Java as a java/util/Map, with string keys and string
		/// values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("putMap", "(Ljava/lang/String;Ljava/util/Map;)Z", "GetPutMap_Ljava_lang_String_Ljava_util_Map_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool PutMap (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		[global::Android.Runtime.RegisterAttribute("putString", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetPutString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool PutString (string p0, string p1);

		/// <summary>
		/// Takes only the key and returns a Java boolean, like the put methods.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("remove", "(Ljava/lang/String;)Z", "GetRemove_Ljava_lang_String_Handler:Com.Dalnonix.Core.IDalnonixStorageInvoker, Dalnonix.Core")]
		bool Remove (string p0);
	}
}
