/*
 * Registers a lookup with TypeManager that maps Java class names under
 * com/dalnonix/Network/websocket to managed types, for use when the runtime needs a managed
 * wrapper for a Java object from that package.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/dalnonix/Network/websocket"},
					new Converter<string, Type> [] {
						new Converter<string, Type> (lookup_com_dalnonix_Network_websocket_package)
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}

		static string[] package_com_dalnonix_Network_websocket_mappings;
		static Type lookup_com_dalnonix_Network_websocket_package (string klass)
		{
			// The table of "java:managed" pairs is built on the first lookup and reused. An
			// unknown Java name, or a managed name that Type.GetType cannot resolve, yields null.
			if (package_com_dalnonix_Network_websocket_mappings == null) {
				package_com_dalnonix_Network_websocket_mappings = new string[]{
					"com/dalnonix/Network/websocket/WebSocket$WebSocketConnectionObserver$WebSocketCloseNotification:Com.Dalnonix.Network.Websocket.WebSocketWebSocketConnectionObserverWebSocketCloseNotification",
				};
			}
			return Lookup (package_com_dalnonix_Network_websocket_mappings, klass);
		}
	}
}
