// Android stand-in: java.lang.CharSequence, a readable sequence of characters.
namespace Java.Lang
{
    public interface ICharSequence : Android.Runtime.IJavaObject
    {
        char CharAt(int index);

        int Length();
    }
}
