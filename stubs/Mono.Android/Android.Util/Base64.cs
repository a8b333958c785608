// Android stand-in: android.util.Base64. Default breaks the text into lines of 76 characters, each ending in
// "\n" (so a non-empty text ends in "\n"); NoWrap writes one line without it. Decoding skips line breaks.
using System;
using System.Text;

namespace Android.Util
{
    public static class Base64
    {
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var text = Convert.ToBase64String(input);
            if (flags.HasFlag(Base64Flags.NoWrap))
            {
                return text;
            }
            var wrapped = new StringBuilder();
            for (var i = 0; i < text.Length; i += 76)
            {
                wrapped.Append(text, i, Math.Min(76, text.Length - i)).Append('\n');
            }
            return wrapped.ToString();
        }

        public static byte[] Encode(byte[] input, Base64Flags flags) => Encoding.ASCII.GetBytes(EncodeToString(input, flags));

        public static byte[] Decode(string str, Base64Flags flags) => Convert.FromBase64String(str);
    }
}
