/*
 * Tests SettingsManager's layered settings: values saved to the all-users and user Settings.xml
 * files are read back after Reset, a user value overrides an all-users one, a session assignment
 * overrides both without touching the file, and a setting stored under one name can be read under
 * an alias.
 */
using System.IO;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Data.Common;
using Xunit;
using Name = EvteTo.VimAutomation.ViCore.Util10.SettingsManager.SettingName;

namespace EvteTo.VimAutomation.Tests.ViCoreHelpers
{
    [Collection("ViCoreHelpers")]
    public class SettingsManagerTests : ScratchFolders
    {
        [Fact]
        public void UserSettingSavedToFileIsInForceInTheNextSession()
        {
            SettingsManager.UserSettings.AddSetting(Name.InvalidCertificateAction.ToString(), BadCertificateAction.Ignore);
            SettingsManager.UserSettings.Save();

            // Reset drops the in-memory stores, so the value below can only come from the file.
            SettingsManager.Reset();

            Assert.True(File.Exists(Path.Combine(UserDir, "Settings.xml")));
            Assert.Equal(BadCertificateAction.Ignore, SettingsManager.InvalidCertificateAction);
        }

        [Fact]
        public void SessionOverridesUserWhichOverridesAllUsers()
        {
            SettingsManager.AllUsersSettings.AddSetting(Name.WebOperationTimeoutSeconds.ToString(), 100);
            SettingsManager.AllUsersSettings.AddSetting(Name.DisplayObsoleteWarnings.ToString(), false);
            SettingsManager.AllUsersSettings.Save();
            SettingsManager.UserSettings.AddSetting(Name.WebOperationTimeoutSeconds.ToString(), 200);
            SettingsManager.UserSettings.Save();
            SettingsManager.Reset();

            Assert.Equal(200, SettingsManager.WebOperationTimeoutSeconds);
            // The milliseconds are derived from the seconds: 200 × 1000 = 200000.
            Assert.Equal(200000, SettingsManager.WebOperationTimeoutMs);
            // The user sets nothing for this name, so the all-users value shows through.
            Assert.False(SettingsManager.DisplayObsoleteWarnings);

            // A session assignment: it takes precedence over both files.
            SettingsManager.WebOperationTimeoutSeconds = 5;

            Assert.Equal(5, SettingsManager.WebOperationTimeoutSeconds);
            // the session value is not written to the user's file
            var userFile = new SettingsStore(Path.Combine(UserDir, "Settings.xml"));
            // A fresh store over the user's file still reads 200, not the session's 5.
            Assert.Equal(200, userFile.GetSetting<int?>(Name.WebOperationTimeoutSeconds.ToString()));
        }

        [Fact]
        public void SettingWrittenUnderOneNameIsReadUnderItsOtherName()
        {
            // Connect-VIServer stores the answer as MultipleDefaultViServers; the configuration
            // cmdlets read DefaultVIServerMode.
            SettingsManager.UserSettings.AddSetting(Name.MultipleDefaultViServers.ToString(), true);

            // Written as MultipleDefaultViServers, the value is read back as DefaultVIServerMode
            // without saving.
            Assert.True(SettingsManager.UserSettings.GetSetting<bool?>(Name.DefaultVIServerMode.ToString()));
            // The manager's view follows the unsaved user store as well.
            Assert.True(SettingsManager.AllowMultipleServerConnections);
        }
    }
}
