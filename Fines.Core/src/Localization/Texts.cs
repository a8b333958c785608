// Screen titles set by the platform's views.
namespace Fines.Core.Localization
{
	public static class Texts
	{
		/// <summary>Same text as the menu item that opens the documents screen.</summary>
		public const string MyDocuments = "Авто и водители";
	}
}
