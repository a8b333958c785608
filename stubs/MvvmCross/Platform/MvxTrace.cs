// Replacement for MvvmCross 4's trace: each line goes to standard error, so that a console
// program's own output stays apart from it.
using System;

namespace MvvmCross.Platform.Platform
{
    public enum MvxTraceLevel
    {
        Diagnostic,
        Warning,
        Error
    }

    public static class MvxTrace
    {
        public static void Trace(MvxTraceLevel level, string message, params object[] args)
        {
            Console.Error.WriteLine("mvx:" + level + ": " + Format(message, args));
        }

        public static void TaggedTrace(string tag, string message, params object[] args)
        {
            Trace(MvxTraceLevel.Diagnostic, tag + ": " + message, args);
        }

        /// <summary>A message given no arguments is printed as it is, braces and all.</summary>
        internal static string Format(string message, object[] args)
        {
            return args == null || args.Length == 0 ? message : string.Format(message, args);
        }
    }
}
