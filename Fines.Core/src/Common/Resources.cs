namespace Fines.Core.Common
{
    /// <summary>
    /// Paths to portal static content.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Static pages shown to the user, loaded by absolute address.
        /// </summary>
        public const string UserAgreementUrl = "https://static-content.example/content/agreement.html";
        public const string FAQUrl = "https://static-content.example/content/faq.html";
    }
}
