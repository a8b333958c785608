// Replacement for the Email plugin's Android task: no mail app here, so the e-mail it would hand over is
// written to the trace.
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;

namespace MvvmCross.Plugins.Email
{
    public class MvxComposeEmailTask : IMvxComposeEmailTaskEx
    {
        public bool CanSendEmail => true;

        public void ComposeEmail(IEnumerable<string> to, IEnumerable<string> cc, string subject, string body, bool isHtml,
            IEnumerable<EmailAttachment> attachments, string dialogTitle)
        {
            Mvx.Trace("Email to {0} cc {1}, subject \"{2}\", html {3}, {4} attachment(s):\n{5}",
                string.Join(", ", to ?? Enumerable.Empty<string>()), string.Join(", ", cc ?? Enumerable.Empty<string>()),
                subject, isHtml, attachments == null ? 0 : attachments.Count(), body);
        }
    }
}
