namespace Com.Dalnonix.CodeBlocks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.CodeBlocks']/class[@name='DalnonixCodeBlocks']"
	/// <summary>
	/// Peer of the Java class, bound as a type only: the bound members pass it around and
	/// nothing calls its own members.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalnonix/CodeBlocks/DalnonixCodeBlocks", DoNotGenerateAcw=true)]
	public class DalnonixCodeBlocks : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalnonix.CodeBlocks']/class[@name='DalnonixCodeBlocks.DalnonixCodeBlockBuilder']"
		[global::Android.Runtime.Register ("com/dalnonix/CodeBlocks/DalnonixCodeBlocks$DalnonixCodeBlockBuilder", DoNotGenerateAcw=true)]
		public class DalnonixCodeBlockBuilder : global::Java.Lang.Object {
		}
	}
}
