/*
 * Tests an obscured shared-preferences store, always built through the same Open chain, by writing
 * through its editor and then checking both the XML file on disk and what the same or a fresh
 * instance reads back. Each test instance sets the static Context.DataDirectory to its own
 * temporary folder in the constructor, so the file path under shared_prefs follows that folder,
 * and Dispose deletes it. Chained editor calls, a second store with its own file and secret, and
 * string sets are each checked against what the store returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Fines.SecurePreferences;
using Xunit;

namespace Fines.Tests.SecurePreferences
{
    /// <summary>
    /// The encrypted preferences SecurityService keeps the PIN and card tokens in, opened as it opens them:
    /// the secret from KeyStoreKeyGenerator("fineskey"), then ObscuredPreferencesBuilder. Each test points
    /// Context.DataDirectory at a fresh folder, so they join the "Android" collection.
    /// </summary>
    [Collection("Android")]
    public class ObscuredSharedPreferencesTests : IDisposable
    {
        private readonly Application _app = new Application();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "fines-prefs-" + Guid.NewGuid().ToString("N"));

        public ObscuredSharedPreferencesTests()
        {
            Context.DataDirectory = _folder;
        }

        public void Dispose()
        {
            // The recursive delete also removes the shared_prefs file, so no test sees another's
            // values.
            Directory.Delete(_folder, true);
        }

        private ISharedPreferences Open() => new ObscuredPreferencesBuilder().SetApplication(_app)
            .ObfuscateValue(true)
            .ObfuscateKey(true)
            .SetSharePrefFileName("token_preferences")
            .SetSecret(new KeyStoreKeyGenerator(_app, "fineskey").LoadOrGenerateKeys())
            .CreateSharedPrefs();

        [Fact]
        public void ValuesAreEncryptedOnDiskAndANewInstanceReadsThemBack()
        {
            Open().Edit().PutString("card_1", "token-4242").PutInt("pin_tries", 5).PutBoolean("has_stored_token", true).Commit();

            var path = Path.Combine(Context.DataDirectory, "shared_prefs", "token_preferences.xml");
            // Each stored element becomes two strings, its name attribute and its text, so three
            // entries give six.
            var stored = XDocument.Load(path).Root.Elements().SelectMany(e => new[] { (string)e.Attribute("name"), e.Value }).ToArray();
            // Six strings means the three puts made three separate entries, none merged or
            // dropped.
            Assert.Equal(6, stored.Length);
            // An empty intersection means no plain key or value, including the boolean written as
            // "True", appears as a stored name or text.
            Assert.Empty(stored.Intersect(new[] { "card_1", "token-4242", "pin_tries", "5", "has_stored_token", "True" }));
            // Searching the raw file text also catches the token anywhere outside element names
            // and text.
            Assert.DoesNotContain("token-4242", File.ReadAllText(path));

            // Reading back through a second Open works only if that call gets a secret able to
            // decode what the first instance wrote.
            var reopened = Open();
            Assert.Equal("token-4242", reopened.GetString("card_1", ""));
            Assert.Equal(5, reopened.GetInt("pin_tries", 0));
            Assert.True(reopened.GetBoolean("has_stored_token", false));
        }

        [Fact]
        public void ChainedRemovesRemoveEveryKey()
        {
            var prefs = Open();
            prefs.Edit().PutString("pin", "12345").PutInt("pin_tries", 5).PutString("card_1", "token").Commit();

            // Both removes sit in one editor; card_1 staying shows that only the named keys go.
            prefs.Edit().Remove("pin").Remove("pin_tries").Commit();

            Assert.False(prefs.Contains("pin"));
            Assert.False(prefs.Contains("pin_tries"));
            Assert.Equal("token", prefs.GetString("card_1", ""));
        }

        [Fact]
        public void ChainedClearThenPutKeepsOnlyTheNewEncryptedValue()
        {
            var prefs = Open();
            prefs.Edit().PutString("card_1", "token").Commit();

            // Clear and Put in one commit must drop the old entry yet keep the one put after it.
            prefs.Edit().Clear().PutString("card_2", "other").Commit();

            Assert.False(prefs.Contains("card_1"));
            Assert.Equal("other", prefs.GetString("card_2", ""));
        }

        [Fact]
        public void PreferencesOpenedWithAnotherSecretLeaveTheFirstReadable()
        {
            var prefs = Open();
            prefs.Edit().PutString("card_1", "token").Commit();

            var other = new ObscuredPreferencesBuilder().SetApplication(_app)
                .SetSharePrefFileName("other_preferences")
                .SetSecret("another secret")
                .CreateSharedPrefs();
            other.Edit().PutString("pin", "12345").Commit();

            Assert.Equal("token", prefs.GetString("card_1", ""));
            Assert.Equal("12345", other.GetString("pin", ""));
        }

        [Fact]
        public void StringSetsReadBackThroughGetStringSetAndAllAndAMissingOneGivesTheDefault()
        {
            var prefs = Open();
            prefs.Edit().PutStringSet("cards", new[] { "card_1", "card_2" }).PutString("pin", "12345").Commit();

            Assert.Equal(new[] { "card_1", "card_2" }, prefs.GetStringSet("cards", null).OrderBy(c => c));
            // A missing key hands back the given default array unchanged.
            Assert.Equal(new[] { "no cards" }, prefs.GetStringSet("missing", new[] { "no cards" }));
            // All maps the readable keys to their values, and a string set comes back as a
            // collection of strings.
            var all = prefs.All;
            Assert.Equal(new[] { "card_1", "card_2" }, ((ICollection<string>)all["cards"]).OrderBy(c => c));
            Assert.Equal("12345", all["pin"]);
        }
    }
}
