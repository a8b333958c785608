namespace Com.Dalnonix.CodeBlocks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.CodeBlocks']/class[@name='DalnonixCodeBlock']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/CodeBlocks/DalnonixCodeBlock", DoNotGenerateAcw=true)]
	public class DalnonixCodeBlock : global::Java.Lang.Object {
	}
}
