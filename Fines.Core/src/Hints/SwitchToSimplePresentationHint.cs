/*
 * Empty presentation hint that is told apart from other hints only by its type.
 */
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Hints
{
    public class SwitchToSimplePresentationHint : MvxPresentationHint
    {
    }
}
