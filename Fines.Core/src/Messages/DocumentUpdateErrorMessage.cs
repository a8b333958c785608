/*
 * Messenger message reporting an API error for one document. The public constructor that is used
 * sets either Driver or Auto and leaves the other null.
 */
using Fines.Api;
using Fines.Data.Models;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class DocumentUpdateErrorMessage : MvxMessage
    {
        public Driver Driver { get; private set; }
        public Auto Auto { get; private set; }
        public ApiError ApiError { get; private set; }

        public DocumentUpdateErrorMessage(object sender, Auto auto, ApiError apiError) : this(sender, apiError)
        {
            Auto = auto;
        }

        public DocumentUpdateErrorMessage(object sender, Driver driver, ApiError apiError) : this(sender, apiError)
        {
            Driver = driver;
        }

        /// <summary>
        /// Shared private constructor, so both public constructors store the sender and the error
        /// the same way.
        /// </summary>
        private DocumentUpdateErrorMessage(object sender, ApiError apiError) : base(sender)
        {
            ApiError = apiError;
        }
    }
}
