using System;
using Android.App;
using Fines.Api;
using Fines.Common.Extensions;
using Fines.Common.Platforms;
using Fines.Tests.Api;
using MvvmCross.Platform;
using Xunit;

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// The menu: its sections with the unpaid and paid counts, the FAQ page, and the e-mail to support.
    /// The test has a service of its own, since other tests pay fines and the counts would change.
    /// </summary>
    public class MenuJobTests : PhoneTest
    {
        [Fact]
        public void MenuCountsFinesShowsTheFaqAndWritesToSupport()
        {
            StartApp();
            // The first run, with a car (two unpaid fines) and a licence (one paid fine).
            CompleteFirstRun();

            // Each document's fines come with its own update: both counts are awaited.
            const string unpaid = "Неоплаченные\"\n          TextView tvMenuBadge text=\"2\"";
            const string paid = "Оплаченные\"\n          TextView tvMenuBadge text=\"1\"";
            var menu = "";
            Assert.True(Phone.WaitFor(s => (menu = s).Contains(unpaid) && s.Contains(paid), TimeSpan.FromSeconds(20)), menu);
            Assert.Contains("tvSectionTitle text=\"Мои данные\"", menu);
            Assert.Contains("tvSectionTitle text=\"Поддержка\"", menu);

            Phone.TapItem("lvMenuItems", 7);
            var faq = WaitFor("fragments: HtmlContentView");
            Assert.Contains("tvHtmlTitle text=\"FAQ\"", faq);
            Assert.Contains("WebView wvHtmlContent url=\"https://content.example/content/faq.html\"", faq);

            // The e-mail stand-in writes the e-mail it would hand to the mail app to the trace.
            var trace = Traced(() => Phone.TapItem("lvMenuItems", 8));
            var deviceId = Phone.Run(() => Mvx.Resolve<IDevice>().GetSecret().FormatMobileDeviceId());
            Assert.Contains("Email to support@fines-app.example", trace);
            Assert.Contains("[ID: " + deviceId + "]", trace);
        }

    }
}
