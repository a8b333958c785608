/*
 * Fixed addresses for the Moneta payment widget: the form root, plus the success, fail, return and
 * in-progress pages, kept as compile-time constants.
 */
namespace Fines.Core.Common
{
    /// <summary>
    /// Paths to Moneta API content.
    /// </summary>
    public static class MonetaResources
    {
        public const string FormRootUrl = "https://www.moneta.ru/assistant.widget";
        public const string SuccessUrl = "https://payments-portal.example/moneta/success";
        public const string FailUrl = "https://payments-portal.example/moneta/fail";
        public const string ReturnUrl = "https://payments-portal.example/moneta/return";
        public const string InProgressUrl = "https://payments-portal.example/moneta/inprogress";
    }
}
