// Android stand-in: android.util.Log prints each line to the console and raises Written with it.
using System;

namespace Android.Util
{
    public static class Log
    {
        public static event Action<string> Written;

        public static int Debug(string tag, string msg)
        {
            var line = $"D/{tag}: {msg}";
            Console.WriteLine(line);
            Written?.Invoke(line);
            return line.Length;
        }
    }
}
