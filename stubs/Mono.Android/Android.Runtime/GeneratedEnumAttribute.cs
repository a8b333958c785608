// Android stand-in: marks a parameter or return value whose int Java type is bound as an enum.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
