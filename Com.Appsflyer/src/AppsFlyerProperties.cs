using System;

using Android.Runtime;

namespace Com.Appsflyer {

	/// <summary>
	/// Binds the Java properties class only as the holder of its nested EmailsCryptType enum.
	/// </summary>
	[Register("com/appsflyer/AppsFlyerProperties", DoNotGenerateAcw = true)]
	public class AppsFlyerProperties : Java.Lang.Object {

		protected AppsFlyerProperties(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// How AppsFlyerLib.SetUserEmails hashes the e-mails. Instances come only from Java.
		/// </summary>
		[Register("com/appsflyer/AppsFlyerProperties$EmailsCryptType", DoNotGenerateAcw = true)]
		public sealed class EmailsCryptType : Java.Lang.Enum {

			internal EmailsCryptType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}
		}
	}

}
