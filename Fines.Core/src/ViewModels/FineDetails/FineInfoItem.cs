/*
 * Abstract view-model base with only a protected constructor, so only subclasses create instances.
 */
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels.FineDetails
{
    public abstract class FineInfoItem : MvxViewModel
    {
        protected FineInfoItem()
        {
        }
    }
}
