using System;
using Android.Runtime;

namespace Com.Dalnonix.Fragment
{
    /// <summary>
    /// A Java object that names the view it targets. The fragments in DalnonixFragments.cs
    /// implement it; IDalnonixTargetableInvoker wraps any other Java implementation.
    /// </summary>
    [Register("com/dalnonix/fragment/DalnonixTargetable", "", "Com.Dalnonix.Fragment.IDalnonixTargetableInvoker")]
    public interface IDalnonixTargetable : IJavaObject
    {
        string ViewId
        {
            [Register("getViewId", "()Ljava/lang/String;", "GetGetViewIdHandler:Com.Dalnonix.Fragment.IDalnonixTargetableInvoker")]
            get;
        }
    }
}
