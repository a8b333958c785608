// Android stand-in: org.json.JSONArray, a type only.
namespace Org.Json
{
    public class JSONArray : Java.Lang.Object
    {
    }
}
