// Event names read by the platform's TrackerService.
namespace Fines.Core.Analytics
{
	/// <summary>
	/// Event keys and parameter names shared by the payment screens and the tracker backend.
	/// </summary>
	public static class TrackerEvents
	{
		public static class Pay
		{
			public const string Error = "Pay.Error";
			public const string InProgress = "Pay.InProgress";
			/// <summary>TrackerService reports revenue from this event's Amount parameter.</summary>
			public const string Paid = "Pay.Paid";
			public const string InitTokenPayment = "Pay.InitTokenPayment";
		}

		public static class Parameters
		{
			public const string Error = "Error";
			public const string Amount = "Amount";
			public const string Details = "Details";
		}

		public static class ErrorValues
		{
			public const string PersistentCardError = "PersistentCardError";
		}
	}
}
