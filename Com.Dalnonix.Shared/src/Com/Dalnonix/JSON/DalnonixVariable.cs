using Android.Runtime;

namespace Com.Dalnonix.JSON
{
    /// <summary>
    /// Element of a DalnonixVariation list, bound as a type only: nothing calls its members.
    /// </summary>
    [Register("com/dalnonix/JSON/DalnonixVariable", DoNotGenerateAcw = true)]
    public class DalnonixVariable : Java.Lang.Object
    {
    }
}
