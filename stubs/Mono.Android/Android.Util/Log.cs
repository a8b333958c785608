// Android stand-in: android.util.Log prints each line to the console and raises Written with it.
using System;

namespace Android.Util
{
    public static class Log
    {
        public static event Action<string> Written;

        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        private static int Write(string priority, string tag, string msg)
        {
            var line = $"{priority}/{tag}: {msg}";
            Console.WriteLine(line);
            Written?.Invoke(line);
            return line.Length;
        }
    }
}
