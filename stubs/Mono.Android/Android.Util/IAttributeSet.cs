// Android stand-in: android.util.AttributeSet, the attributes of a layout element.
namespace Android.Util
{
    public interface IAttributeSet : Android.Runtime.IJavaObject
    {
        int AttributeCount { get; }

        string GetAttributeName(int index);

        string GetAttributeValue(int index);

        string GetAttributeValue(string namespaceUri, string name);
    }
}
