// Android stand-in: the attributes of one element of a layout file, as its inflater reads them.
using System.Linq;
using System.Xml.Linq;

namespace Android.Util
{
    internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        readonly XAttribute[] _attributes;

        public XmlAttributeSet(XElement element)
        {
            _attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
        }

        public int AttributeCount => _attributes.Length;

        public string GetAttributeName(int index) => _attributes[index].Name.LocalName;

        public string GetAttributeValue(int index) => _attributes[index].Value;

        // A null namespace matches the name in any namespace (the app's own res-auto attributes, or none).
        public string GetAttributeValue(string namespaceUri, string name) =>
            _attributes.FirstOrDefault(a => a.Name.LocalName == name && (namespaceUri == null || a.Name.NamespaceName == namespaceUri))?.Value;

        internal string Android(string name) => GetAttributeValue(AndroidNamespace, name);
    }
}
