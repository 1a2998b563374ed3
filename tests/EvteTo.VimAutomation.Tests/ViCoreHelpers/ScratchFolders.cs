/*
 * Gives each test its own temp folder tree for SettingsManager and CertificateExceptionStore,
 * whose folder paths and in-memory state are static, and resets that state on entry and on exit.
 * Because the state is shared by the whole process, classes that use it join the ViCoreHelpers
 * collection, which runs without parallelism.
 */
using System;
using System.IO;
using EvteTo.VimAutomation.Common.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Util10;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreHelpers
{
    [CollectionDefinition("ViCoreHelpers", DisableParallelization = true)]
    public class ViCoreHelpersCollection
    {
    }

    /// <summary>
    /// Points the per-user and all-users settings and certificate exception files at a scratch
    /// folder and starts every test with an empty session.
    /// </summary>
    public abstract class ScratchFolders : IDisposable
    {
        protected ScratchFolders()
        {
            // A new GUID per test keeps one test's files out of the next; the folders are not
            // created here.
            Root = Path.Combine(Path.GetTempPath(), "vicorehelpers-" + Guid.NewGuid().ToString("N"));
            UserDir = Path.Combine(Root, "user");
            AllUsersDir = Path.Combine(Root, "allusers");
            SettingsManager.UserDirectory = UserDir;
            SettingsManager.AllUsersDirectory = AllUsersDir;
            CertificateExceptionStore.UserDirectory = UserDir;
            CertificateExceptionStore.AllUsersDirectory = AllUsersDir;
            // Reset comes after the redirect so that the stores reload from the new, still empty
            // folders.
            SettingsManager.Reset();
            CertificateExceptionStore.ClearSessionExceptions();
        }

        protected string Root { get; }
        protected string UserDir { get; }
        protected string AllUsersDir { get; }

        public void Dispose()
        {
            SettingsManager.Reset();
            CertificateExceptionStore.ClearSessionExceptions();
            // Directory.Delete throws DirectoryNotFoundException, a kind of IOException, when a
            // test never created the folder, so that case is ignored too.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
