using Android.Runtime;

namespace Com.Dalnonix.JSON
{
    /// <summary>
    /// Element of a DalnonixVariation list, bound as a type only: nothing calls its members.
    /// </summary>
    [Register("com/dalnonix/JSON/DalnonixCodeTest", DoNotGenerateAcw = true)]
    public class DalnonixCodeTest : Java.Lang.Object
    {
    }
}
