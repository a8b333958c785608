using System;
using Android.App;
using Fines.Common.Time;
using Fines.Data.Models;
using Xunit;

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// The app's starts and returns: the menu page kept over a restart, coming back from the home
    /// screen (a refresh when the last one is 10 minutes old), and the rating prompt on the counted start.
    /// </summary>
    public class LifecycleJobTests : PhoneTest
    {
        [Fact]
        public void ARestartOnASavedPageShowsThatPageAlone()
        {
            StartApp();
            CompleteFirstRun();
            Phone.TapItem("lvMenuItems", 4);
            WaitFor("fragments: MyDocumentsView");
            // Leaving the app saves the menu's page.
            Phone.Home();
            StopApp();

            StartApp();
            WaitFor("fragments: MyDocumentsView\n");
            Assert.Contains("tvAutoPassport text=\"77УА123456\"", Screen());
        }

        [Fact]
        public void ComingBackAfterTenMinutesRefreshesTheFines()
        {
            StartApp();
            CompleteFirstRun();
            Screen();
            // Fine 1002 is paid at the service: a refresh takes it off the list.
            PhoneApi().MarkFineAsync(1002, FineStatus.Paid).GetAwaiter().GetResult();
            var trace = Traced(() =>
            {
                Phone.Home();
                Assert.StartsWith("(home screen)", Screen());
                Phone.Launch();
                Assert.Contains("tvFineAmount text=\"1500₽\"", Screen());
            });
            Assert.DoesNotContain("API request: " + Service.Root + "fines" + Environment.NewLine, trace);

            Clock.Source = () => DateTime.Now.AddMinutes(11);
            Phone.Home();
            Phone.Launch();
            Assert.True(Phone.WaitFor(s => !s.Contains("tvFineAmount text=\"1500₽\""), TimeSpan.FromSeconds(20)), Screen());
            Assert.Contains("tvFineAmount text=\"500₽\"", Screen());
        }

        [Fact]
        public void TheRatingPromptShowsOnTheCountedStartAndEachAnswerIsLogged()
        {
            var lines = Logged(() =>
            {
                StartApp();
                CompleteFirstRun();
                Restart(Fines.Droid.AppRater.StartsUntilPrompt - 1);
                WaitFor("dialog \"Rate this app\"");
                Phone.Tap("button3");
                Assert.DoesNotContain("dialog", Screen());

                // "Later": asked again after as many starts.
                Restart(Fines.Droid.AppRater.StartsUntilPrompt);
                WaitFor("dialog \"Rate this app\"");
                Answer(true);
                Assert.DoesNotContain("dialog", Screen());
            });

            Assert.Contains("D/Insights: Track(Rate.Prompted)", lines);
            // Once, however many times the menu was opened before.
            Assert.Single(lines, line => line == "D/Insights: Track(Rate.Later)");
            Assert.Contains("D/Insights: Track(Rate.UserAnswered, {Type=Later})", lines);
            Assert.Contains("D/Insights: Track(Rate.Accepted)", lines);
            Assert.Contains("D/Insights: Track(Rate.UserAnswered, {Type=Accepted})", lines);
        }

        /// <summary>Quits and starts the app the given number of times, each time up to the menu.</summary>
        private void Restart(int times)
        {
            for (var i = 0; i < times; i++)
            {
                StopApp();
                StartApp();
                WaitFor("MenuView");
            }
        }
    }
}
