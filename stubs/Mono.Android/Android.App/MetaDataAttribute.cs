// Android stand-in: a manifest <meta-data> entry; android.support.PARENT_ACTIVITY names an activity's parent.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public string Value { get; set; }
    }
}
