// The navigation object App passes.
namespace Fines.Core.ViewModels
{
	public partial class WalkthroughUpdateViewModel
	{
		/// <summary>
		/// Navigation parameters; PreviousVersion reaches Init(int previousVersion).
		/// </summary>
		public class State
		{
			public State(int previousVersion)
			{
				PreviousVersion = previousVersion;
			}

			public int PreviousVersion { get; private set; }
		}
	}
}
