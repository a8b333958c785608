using MvvmCross.Droid.Support.V4;

namespace Fines.Droid.Views.Fragments
{
	/// <summary>
	/// Base of the fragments that MenuView shows in its content area, each with its view model.
	/// </summary>
	public abstract class MvxBaseFragment : MvxFragment
	{
	}
}
