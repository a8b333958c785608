using Android.Runtime;

namespace Com.Dalnonix.JSON
{
    /// <summary>
    /// Element of a DalnonixVariation list, bound as a type only: nothing calls its members.
    /// </summary>
    [Register("com/dalnonix/JSON/DalnonixView", DoNotGenerateAcw = true)]
    public class DalnonixView : Java.Lang.Object
    {
    }
}
