// Android stand-in: java.lang.Class, standing for a managed type.
using System;

namespace Java.Lang
{
    public sealed class Class : Object
    {
        Class(Type type)
        {
            Type = type;
        }

        internal Type Type { get; }

        public static Class FromType(Type type) => new Class(type);
    }
}
