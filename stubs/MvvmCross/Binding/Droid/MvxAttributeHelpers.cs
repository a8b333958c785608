// Replacement for MvvmCross 4's layout-attribute reading: custom attributes (local:MvxBind,
// local:MvxItemTemplate) by local name.
using Android.Content;
using Android.Util;

namespace MvvmCross.Binding.Droid
{
    internal static class MvxAttributeHelpers
    {
        /// <summary>Null when the element has no such attribute.</summary>
        public static string Read(IAttributeSet attrs, string name)
        {
            for (var i = 0; attrs != null && i < attrs.AttributeCount; i++)
            {
                if (attrs.GetAttributeName(i) == name)
                    return attrs.GetAttributeValue(i);
            }
            return null;
        }

        /// <summary>The layout id named by local:MvxItemTemplate="@layout/x"; 0 when there is none.</summary>
        public static int ReadListItemTemplateId(Context context, IAttributeSet attrs)
        {
            var value = Read(attrs, "MvxItemTemplate");
            return value == null ? 0 : context.Resources.GetIdentifier(value.Substring(value.IndexOf('/') + 1), "layout", context.PackageName);
        }
    }
}
