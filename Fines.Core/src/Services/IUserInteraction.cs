/*
 * User dialogs: a void alert, an awaitable alert, a confirmation returning bool, and an email
 * prompt returning a string; labels default to OK and a Russian cancel.
 */
using System.Threading.Tasks;

namespace Fines.Core.Services
{
    public interface IUserInteraction
    {
        void Alert(string message, string title = "", string okButton = "OK");

        Task AlertAsync(string message, string title = "", string okButton = "OK");

        Task<bool> ConfirmAsync(string message, string title = "", string okButton = "OK",
            string cancelButton = "Отменить");

        Task<string> InputEmailAsync(string message, string placeholder = null, string title = null,
            string okButton = "OK", string cancelButton = "Отменить", string initialText = null);
    }
}
