namespace Com.Dalnonix.LogAndEvent {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.LogAndEvent']/class[@name='DalnonixLogManager']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/LogAndEvent/DalnonixLogManager", DoNotGenerateAcw=true)]
	public class DalnonixLogManager : global::Java.Lang.Object {
	}
}
