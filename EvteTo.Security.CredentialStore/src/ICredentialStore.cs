using System.Collections.Generic;

namespace EvteTo.Security.CredentialStore
{
    /// <summary>
    /// A store of passwords, each kept for one host and user name.
    /// </summary>
    public interface ICredentialStore
    {
        /// <summary>
        /// Saves a password for the host and user, replacing one saved before.
        /// </summary>
        /// <returns><c>true</c> when the entry is new, <c>false</c> when an existing one was replaced.</returns>
        bool AddPassword(string host, string username, char[] password);

        /// <summary>
        /// Gets the password saved for the host and user, or <c>null</c> when there is none.
        /// </summary>
        char[] GetPassword(string host, string username);

        /// <summary>
        /// Gets the user names that have a password saved for the host.
        /// </summary>
        IEnumerable<string> GetUsernames(string host);

        /// <summary>
        /// Releases the store. Saved entries stay in its file.
        /// </summary>
        void Close();
    }
}
