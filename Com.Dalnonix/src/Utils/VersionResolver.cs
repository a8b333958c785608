namespace Com.Dalnonix.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.utils']/class[@name='VersionResolver']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/utils/VersionResolver", DoNotGenerateAcw=true)]
	public class VersionResolver : global::Java.Lang.Object {
	}
}
