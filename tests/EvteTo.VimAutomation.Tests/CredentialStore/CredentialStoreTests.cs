/*
 * Saves two passwords for one host in a credential store file under a fresh random temp directory,
 * then closes the store and opens it again from the same path. The reopened store must still hold
 * the saved entries. Adding the same host and user again replaces the entry even when the host
 * differs in case, and lookups by host ignore case. The finally block deletes the whole directory.
 */
using System.IO;
using EvteTo.Security.CredentialStore;
using Xunit;

namespace EvteTo.VimAutomation.Tests.CredentialStore
{
    public class CredentialStoreTests
    {
        [Fact]
        public void SavedPasswordIsFoundAfterReopeningAndReplacedBySameHostAndUser()
        {
            // A random directory name keeps this store apart from any other run, and the store is
            // expected to create the missing directory.
            var file = new FileInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "store.xml"));
            try
            {
                var store = CredentialStoreFactory.CreateCredentialStore(file);
                // AddPassword returns true when the host and user pair is new.
                Assert.True(store.AddPassword("vc1.example.test", "admin", "first".ToCharArray()));
                Assert.True(store.AddPassword("vc1.example.test", "operator", "other".ToCharArray()));
                store.Close();

                var reopened = CredentialStoreFactory.CreateCredentialStore(new FileInfo(file.FullName));
                // Returns false because "VC1.example.test" matches the existing host regardless of
                // case; the password is still replaced, as the next assertion shows.
                Assert.False(reopened.AddPassword("VC1.example.test", "admin", "second".ToCharArray()));

                Assert.Equal("second", new string(reopened.GetPassword("vc1.example.test", "admin")));
                // Usernames come back in the order they were added.
                Assert.Equal(new[] { "admin", "operator" }, reopened.GetUsernames("vc1.EXAMPLE.test"));
                Assert.Null(reopened.GetPassword("vc1.example.test", "nobody"));
                Assert.Empty(reopened.GetUsernames("vc2.example.test"));
            }
            finally
            {
                // Removes the random directory together with the store file in it.
                file.Directory.Delete(true);
            }
        }
    }
}
