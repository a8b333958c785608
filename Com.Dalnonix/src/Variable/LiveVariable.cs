using Android.Runtime;

namespace Com.Dalnonix.Variable {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.Variable']/class[@name='LiveVariable']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/Variable/LiveVariable", DoNotGenerateAcw=true)]
	public class LiveVariable : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalnonix.Variable']/interface[@name='LiveVariable.Callback']"
		[global::Android.Runtime.Register ("com/dalnonix/Variable/LiveVariable$Callback", "", "Com.Dalnonix.Variable.LiveVariable/ICallbackInvoker")]
		public interface ICallback : IJavaObject {
		}
	}
}
