// Replacement for MvvmCross 4's Email plugin interface; the platform provides the implementation.
using System.Collections.Generic;

namespace MvvmCross.Plugins.Email
{
    public class EmailAttachment
    {
    }

    public interface IMvxComposeEmailTaskEx
    {
        bool CanSendEmail { get; }

        void ComposeEmail(IEnumerable<string> to, IEnumerable<string> cc, string subject, string body, bool isHtml,
            IEnumerable<EmailAttachment> attachments, string dialogTitle);
    }
}
