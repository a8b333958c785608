// The navigation object CustomFineViewModel passes.
namespace Fines.Core.ViewModels
{
	public partial class ConfirmPaymentViewModel
	{
		/// <summary>
		/// Navigation parameters; FineIds, comma-separated, reaches Init(string fineIds).
		/// </summary>
		public class State
		{
			public State(string fineIds)
			{
				FineIds = fineIds;
			}

			public string FineIds { get; private set; }
		}
	}
}
