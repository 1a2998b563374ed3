/*
 * Checks CeipManager's feature-use record in the user folder: nothing is written until
 * ParticipateInCEIP is set, and reporting the same vCenter feature twice leaves one line.
 */
using System.IO;
using EvteTo.VimAutomation.ViCore.Util10;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreHelpers
{
    [Collection("ViCoreHelpers")]
    public class CeipManagerTests : ScratchFolders
    {
        [Fact]
        public void FeatureUseIsRecordedOnceAndOnlyWhileTheUserTakesPart()
        {
            var record = Path.Combine(UserDir, "FeatureUse.txt");

            CeipManager.ReportFeatureUse(new VCenterFeature("uuid-1", "8.0.0"));
            Assert.False(File.Exists(record));

            SettingsManager.ParticipateInCEIP = true;
            CeipManager.ReportFeatureUse(new VCenterFeature("uuid-1", "8.0.0"));
            CeipManager.ReportFeatureUse(new VCenterFeature("uuid-1", "8.0.0"));

            var line = Assert.Single(File.ReadAllLines(record));
            // The line ends with the kind, uuid and version, separated by tabs; what comes before
            // the first tab is not checked.
            Assert.EndsWith("\tvCenter\tuuid-1\t8.0.0", line);
        }
    }
}
