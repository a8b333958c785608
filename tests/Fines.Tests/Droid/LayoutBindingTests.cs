/*
 * Inflates the app's own layout for the first vehicle passport screen, bound to its view model
 * with MvvmCross. It checks that values flow both ways and that tapping Go runs the view model's
 * command, which reports the invalid number through the fake dialogs.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Widget;
using Fines.Core.ViewModels;
using Fines.Droid;
using Fines.Tests.Core;
using MvvmCross.Binding.Droid.BindingContext;
using Xunit;

namespace Fines.Tests.Droid
{
    [Collection("Android")]
    public class LayoutBindingTests : DroidTest
    {
        [Fact]
        public void TheAppsLayoutShowsTheViewModelTakesWhatIsTypedAndRunsTheCommandOnATap()
        {
            // Loads the app's layouts and ids from its assembly, so the Resource.Layout and
            // Resource.Id values resolve.
            Resources.LoadApp(typeof(Resource).Assembly);
            var dialogs = new FakeUserInteraction();
            var viewModel = new EnterFirstAutoPassportViewModel(dialogs);
            var bindings = new MvxAndroidBindingContext(App, viewModel);
            var view = Phone.Run(() => bindings.BindingInflate(Resource.Layout.EnterFirstAutoPassportView, null));
            var number = view.FindViewById<EditText>(Resource.Id.etNumberNumber);

            Phone.Run(() => viewModel.Number = "77АА123456");
            Assert.Equal("77АА123456", number.Text);
            Phone.Run(() => number.Text = "77");
            Assert.Equal("77", viewModel.Number);
            Assert.False(viewModel.IsValid);

            Phone.Run(() => view.FindViewById<Button>(Resource.Id.btnGo).PerformClick());
            Assert.Equal(new[] { ": Введите корректный номер свидетельства о регистрации ТС" }, dialogs.Alerts);
            // Keeps the binding context reachable to the end, so garbage collection cannot drop
            // the bindings while the test still types and taps.
            GC.KeepAlive(bindings);
        }
    }
}
