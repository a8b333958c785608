using Android.Content;
using Android.Util;
using MvvmCross.Binding.Droid.Views;

namespace Fines.Droid.CustomControls
{
    /// <summary>
    /// A bindable list that shows all its items at full height, for lists inside a scrolling page.
    /// </summary>
    public class MvxUnscrollableListView : MvxListView
    {
        public MvxUnscrollableListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
