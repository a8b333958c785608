/*
 * Implements the app's IUserInteraction dialogs by passing each call to Acr.UserDialogs with
 * default button labels filled in. InputEmailAsync builds a prompt that uses the email input type
 * and maps its result to a string.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;

namespace Fines.Core.Services
{
    public class UserInteractionService : IUserInteraction
    {
        private readonly IUserDialogs _userDialogs;

        public UserInteractionService(IUserDialogs userDialogs)
        {
            _userDialogs = userDialogs;
        }

        public void Alert(string message, string title = "", string okButton = "OK")
        {
            // Not awaited, so it returns without waiting for the user to dismiss the alert.
            _userDialogs.Alert(message, title, okButton);
        }

        public async Task AlertAsync(string message, string title = "", string okButton = "OK")
        {
            await _userDialogs.AlertAsync(message, title, okButton);
        }

        /// <summary>
        /// Returns the library task directly; its result is true when the OK button is chosen.
        /// </summary>
        public Task<bool> ConfirmAsync(string message, string title = "", string okButton = "OK", string cancelButton = "Отменить")
        {
            return _userDialogs.ConfirmAsync(message, title, okButton, cancelButton);
        }

        public async Task<string> InputEmailAsync(string message, string placeholder = null, string title = null, string okButton = "OK", string cancelButton = "Отменить", string initialText = null)
        {
            var config = new PromptConfig
            {
                Message = message,
                Title = title,
                Text = initialText,
                OkText = okButton,
                CancelText = cancelButton,
                Placeholder = placeholder,
                InputType = InputType.Email
            };

            var result = await _userDialogs.PromptAsync(config);
            // OK with null text gives an empty string and cancel gives null, so callers can tell a
            // cancel apart from an empty entry.
            return result.Ok ? result.Text ?? string.Empty : null;
        }
    }
}
