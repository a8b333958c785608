namespace Com.Dalnonix.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixSegmentsManager']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/Core/DalnonixSegmentsManager", DoNotGenerateAcw=true)]
	public class DalnonixSegmentsManager : global::Java.Lang.Object {
	}
}
