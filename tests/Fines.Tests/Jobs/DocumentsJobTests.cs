/*
 * Drives the app through its My documents screen. A second car and a licence are added, the
 * licence number is changed, the cars are reordered and deleted, and saved documents are removed
 * from their edit screens. After each change AssertServiceShows polls the fine service until the
 * fine ids it returns for this phone match the expected ones, because documents are synced
 * asynchronously.
 */
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Fines.Tests.Api;
using MvvmCross.Platform;
using Xunit;

namespace Fines.Tests.Jobs
{
    /// <summary>
    /// My documents: vehicles and licences added, edited, moved and deleted on the screen, and the
    /// service following them (it shows this phone the fines of its documents).
    /// </summary>
    public class DocumentsJobTests : PhoneTest
    {
        [Fact]
        public void DocumentsAreAddedEditedMovedAndDeleted()
        {
            StartApp();
            // The first run with a car only (77УА123456: fines 1001 and 1002).
            CompleteFirstRun(licence: null);
            Phone.TapItem("lvMenuItems", 4);
            WaitFor("fragments: MyDocumentsView");

            Phone.Tap("my_documents_autos_addbutton");
            WaitFor("EditAutoView");
            // Lower-case input is formatted as it is typed, into groups with upper-case letters,
            // as the next assertion checks.
            Phone.Type("etPassportNumber", "50тс654321");
            Phone.Type("etPlateNumber", "В456ОР50");
            Phone.Type("etName", "Дача");
            Assert.Contains("etPassportNumber text=\"50 ТС 654321\"", Screen());
            Phone.Tap("btnSave");
            WaitFor("tvAutoName text=\"Дача\"");

            Phone.Tap("my_documents_license_addbutton");
            WaitFor("EditDriverView");
            Phone.Type("etLicenseNumber", "5002654321");
            Phone.Type("etName", "Жена");
            Phone.Tap("btnSave");
            WaitFor("tvDriverName text=\"Жена\"");
            // Car 77УА123456 brings fines 1001 and 1002, the new car brings 1003, and licence
            // 5002654321 brings 1005.
            AssertServiceShows(1001, 1002, 1003, 1005);

            // A new licence number replaces the licence.
            Phone.TapItem("my_documents_licenses_list", 0);
            WaitFor("etLicenseNumber text=\"50 02 654321\"");
            Phone.Type("etLicenseNumber", "7701123456");
            Phone.Tap("btnSave");
            WaitFor("tvDriverLicense text=\"77 01 123456\"");
            // The new number swaps 1005 for 1004 instead of adding a fine, so the licence is
            // replaced rather than added.
            AssertServiceShows(1001, 1002, 1003, 1004);

            Phone.LongPressItem("my_documents_autos_list", 1);
            Assert.Contains("menu: Поднять выше | Опустить ниже | Удалить", Screen());
            Phone.PickMenuEntry("Поднять выше");
            var moved = Screen();
            Assert.True(moved.IndexOf("Дача") < moved.IndexOf("Мой автомобиль"), moved);

            Phone.LongPressItem("my_documents_autos_list", 1);
            Phone.PickMenuEntry("Удалить");
            Assert.DoesNotContain("Мой автомобиль", Screen());
            // Only the moved car's fine 1003 and the licence's fine 1004 are left.
            AssertServiceShows(1003, 1004);
        }

        [Fact]
        public void SavedDocumentsAreDeletedFromTheirEditScreens()
        {
            StartApp();
            CompleteFirstRun();
            Phone.TapItem("lvMenuItems", 4);
            WaitFor("fragments: MyDocumentsView");
            Phone.Tap("my_documents_license_addbutton");
            // An unsaved licence has nothing to delete, so its delete button is disabled.
            WaitFor("btnDelete text=\"Удалить\" enabled=false");
            Phone.Back();

            Phone.TapItem("my_documents_licenses_list", 0);
            // The line ends right after the text, so no enabled=false follows and the button is
            // enabled for a saved document.
            WaitFor("btnDelete text=\"Удалить\"\n");
            Phone.Tap("btnDelete");
            Assert.True(Phone.WaitFor(s => s.StartsWith("MenuView") && !s.Contains("tvDriverName"), TimeSpan.FromSeconds(20)), Screen());
            Phone.TapItem("my_documents_autos_list", 0);
            WaitFor("btnDelete text=\"Удалить\"\n");
            Phone.Tap("btnDelete");
            Assert.True(Phone.WaitFor(s => s.StartsWith("MenuView") && !s.Contains("tvAutoName"), TimeSpan.FromSeconds(20)), Screen());
            AssertServiceShows();
        }

        /// <summary>The fines the service shows this phone, once its documents are synced.</summary>
        private void AssertServiceShows(params long[] fineIds)
        {
            var api = PhoneApi();
            long[] shown = null;
            SpinWait.SpinUntil(() =>
            {
                // The ids are sorted, so the order the service returns them in does not matter;
                // callers must list expected ids in ascending order.
                shown = api.GetFinesAsync().GetAwaiter().GetResult().Select(f => f.Id).OrderBy(id => id).ToArray();
                return shown.SequenceEqual(fineIds);
            }, TimeSpan.FromSeconds(20));
            // The result of SpinUntil is not checked; this assertion reports the last list seen
            // when 20 seconds pass without a match.
            Assert.Equal(fineIds, shown);
        }
    }
}
