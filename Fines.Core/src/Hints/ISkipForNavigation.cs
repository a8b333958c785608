// Marker read by the presenter.
namespace Fines.Core.Hints
{
	/// <summary>
	/// A transient payment screen: the presenter keeps it off the back stack, so closing the screen
	/// after it returns past it.
	/// </summary>
	public interface ISkipForNavigation
	{
	}
}
