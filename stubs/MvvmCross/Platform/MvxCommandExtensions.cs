// Replacement for the parameterless ICommand.Execute() that the app calls (MvvmCross has none).
using System.Windows.Input;

namespace MvvmCross.Platform
{
    public static class MvxCommandExtensions
    {
        public static void Execute(this ICommand command)
        {
            command.Execute(null);
        }
    }
}
