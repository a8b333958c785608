/*
 * Empty presentation hint that a presenter can tell apart only by its type.
 */
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Hints
{
    public class HideMenuPresentationHint : MvxPresentationHint
    {
    }
}
