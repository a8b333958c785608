// Stand-in for the Google Cloud Messaging client: Register makes a registration id, remembers it in the
// app's preferences and broadcasts it to the app's GCM receiver, as the GCM service would. CheckDevice
// throws, as the real client does, on a phone without Google's services (a stand-in setting).
using System;
using Android.Content;

namespace Gcm.Client
{
    public static class GcmClient
    {
        public const string RegistrationAction = "com.google.android.c2dm.intent.REGISTRATION";
        public const string MessageAction = "com.google.android.c2dm.intent.RECEIVE";
        const string RegistrationIdKey = "registration_id";

        // Stand-in setting: whether the phone has Google's services, which GCM needs (default: it has).
        public static bool GoogleServices { get; set; } = true;

        public static void CheckDevice(Context context)
        {
            if (!GoogleServices)
                throw new InvalidOperationException("Device does not have package com.google.android.gsf");
        }

        public static void CheckManifest(Context context)
        {
        }

        public static void Register(Context context, params string[] senderIds)
        {
            var id = "gcm-" + Guid.NewGuid().ToString("N");
            Preferences(context).Edit().PutString(RegistrationIdKey, id).Commit();
            var intent = new Intent(RegistrationAction);
            intent.PutExtra(RegistrationIdKey, id);
            context.SendBroadcast(intent);
        }

        public static string GetRegistrationId(Context context) => Preferences(context).GetString(RegistrationIdKey, "");

        public static bool IsRegistered(Context context) => GetRegistrationId(context) != "";

        static ISharedPreferences Preferences(Context context) =>
            context.GetSharedPreferences("com.google.android.gcm", FileCreationMode.Private);
    }
}
