namespace Com.Dalnonix.LogAndEvent {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='Result']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/Result", DoNotGenerateAcw=true)]
	public class Result : global::Java.Lang.Object {
	}
}
