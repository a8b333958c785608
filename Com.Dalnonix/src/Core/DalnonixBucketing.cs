namespace Com.Dalnonix.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixBucketing']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/Core/DalnonixBucketing", DoNotGenerateAcw=true)]
	public class DalnonixBucketing : global::Java.Lang.Object {
	}
}
