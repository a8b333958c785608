/*
 * Checks the Android security service. It sets, validates, counts down and deletes the user PIN on
 * API 19, lets the device lock take the PIN's place on API 21, and has no secure storage below API
 * 18. New SecurityService instances are created mid-test to show that the PIN and tokens are read
 * from storage rather than held by one object.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Fines.Droid.Services;
using Xunit;

namespace Fines.Tests.Droid
{
    [Collection("Android")]
    public class SecurityServiceTests : DroidTest
    {
        [Fact]
        public async Task APinIsSetCheckedCountedDownAndDeleted()
        {
            Build.VERSION.SdkInt = BuildVersionCodes.Kitkat;
            // PickPinAsync is replaced, so setting the PIN gets 12345 without showing a dialog.
            var security = new SecurityService { PickPinAsync = () => Task.FromResult("12345") };
            Assert.True(security.IsUserPinRequired);
            Assert.False(security.HasSecureEnabled);

            await security.SetUserPinAsync();
            Assert.False(security.IsUserPinRequired);
            Assert.True(security.HasSecureEnabled);
            Assert.True(security.ValidatePin("12345"));
            Assert.False(security.ValidatePin("54321"));
            // The app started again reads the same encrypted preferences with the same stored key.
            Assert.True(new SecurityService().ValidatePin("12345"));

            // Each call lowers the tries left from 5 down to 0, and further calls stay at 0.
            Assert.Equal(new[] { 5, 4, 3, 2, 1, 0, 0 }, Enumerable.Range(0, 7).Select(i => security.MarkPinTry()));

            security.DeleteUserPin();
            Assert.False(security.HasPin());
            Assert.False(security.ValidatePin("12345"));
            Assert.True(security.IsUserPinRequired);
            await security.SetUserPinAsync();
            // Deleting the PIN and setting it again resets the count to 5.
            Assert.Equal(5, security.MarkPinTry());
        }

        [Fact]
        public void TheDeviceLockStandsForThePinFromApi21AndNothingIsStoredBelowApi18()
        {
            Build.VERSION.SdkInt = BuildVersionCodes.Lollipop;
            var security = new SecurityService();
            Assert.True(security.IsUserPinRequired);
            KeyguardManager.KeyguardSecure = true;
            Assert.False(security.IsUserPinRequired);
            Assert.True(security.HasSecureEnabled);
            security.SetSecurityToken("card_1", "token-1");
            Assert.True(security.IsSecureStorageAvailable());
            Assert.Equal("token-1", new SecurityService().GetSecurityToken("card_1"));

            // API 17 is below the level where the service supports secure storage, so no PIN is
            // required either.
            Build.VERSION.SdkInt = (BuildVersionCodes)17;
            var old = new SecurityService();
            Assert.False(old.IsDeviceSupportingSecureStorage());
            Assert.False(old.IsSecureStorageAvailable());
            Assert.False(old.IsUserPinRequired);
        }
    }
}
