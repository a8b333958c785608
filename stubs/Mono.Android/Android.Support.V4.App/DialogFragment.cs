// Android stand-in: the support library's DialogFragment, showing its view in a Dialog while started.
using Android.App;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public class DialogFragment : Fragment
    {
        bool _dismissing;

        public Dialog Dialog { get; private set; }

        /// <summary>
        /// No theme is passed here, while the support library builds this Dialog with the
        /// fragment's theme.
        /// </summary>
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public void Show(FragmentManager manager, string tag)
        {
            _dismissing = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public void Dismiss()
        {
            if (_dismissing) return;
            _dismissing = true;
            Dialog?.Dismiss();
            Manager?.BeginTransaction().Remove(this).Commit();
        }

        // The dialog exists before OnCreateView (which may set its title); the view becomes its content.
        internal override View CreateView(LayoutInflater inflater, ViewGroup container)
        {
            Dialog = OnCreateDialog(null);
            Dialog.Dismissed = Dismiss;
            var view = base.CreateView(inflater, null);
            if (view != null) Dialog.SetContentView(view);
            return view;
        }

        internal override void Moved(int from, int to)
        {
            if (to == FragmentManager.StartedLevel && from < to) Dialog?.Show();
            else if (from == FragmentManager.StartedLevel && to < from) Dialog?.Hide();
            else if (to == FragmentManager.CreatedLevel && from > to && Dialog != null)
            {
                Dialog.Dismissed = null;
                Dialog.Dismiss();
                Dialog = null;
            }
        }
    }
}
