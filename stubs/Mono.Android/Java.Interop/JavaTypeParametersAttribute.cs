// Android stand-in: names a Java member's type parameters.
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { }
    }
}
