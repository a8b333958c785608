// Android stand-in: org.json.JSONObject, a type only.
namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
    }
}
