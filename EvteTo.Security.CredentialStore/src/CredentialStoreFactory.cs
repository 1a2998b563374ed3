using System;
using System.IO;

namespace EvteTo.Security.CredentialStore
{
    /// <summary>
    /// Opens credential stores kept in files.
    /// </summary>
    public static class CredentialStoreFactory
    {
        private const string StoreFolder = "EvteTo";
        private const string StoreFileName = "credstore.xml";

        /// <summary>
        /// Opens the store of the current user, in the user's application data folder.
        /// </summary>
        public static ICredentialStore CreateCredentialStore()
        {
            return CreateCredentialStore(false);
        }

        /// <summary>
        /// Opens the store of the current user: in the roaming application data folder, or with
        /// <paramref name="perUserDir"/> in the local one that stays on this machine.
        /// </summary>
        public static ICredentialStore CreateCredentialStore(bool perUserDir)
        {
            var folder = Environment.GetFolderPath(perUserDir
                ? Environment.SpecialFolder.LocalApplicationData
                : Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify);
            return CreateCredentialStore(new FileInfo(Path.Combine(folder, StoreFolder, StoreFileName)));
        }

        /// <summary>
        /// Opens the store kept in the given file, or the current user's store when <paramref name="file"/> is
        /// <c>null</c>. The file is created with the first saved entry.
        /// </summary>
        public static ICredentialStore CreateCredentialStore(FileInfo file)
        {
            return file == null ? CreateCredentialStore() : new FileCredentialStore(file);
        }
    }
}
