namespace Fines.Core.Models
{
    /// <summary>
    /// Main fine app navigation page.
    /// </summary>
    public enum NavigationPage
    {
        /// <summary>
        /// Holds a single page; a new main page needs a new value here.
        /// </summary>
        MyDocuments,
    }
}
