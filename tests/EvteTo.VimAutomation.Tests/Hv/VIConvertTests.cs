/*
 * Tests two paths of the Hv layer. The first test converts a nested entitlement with
 * VIConvert.ToWsdlType into its ViewApi wire type, checks the wire fields, then converts that same
 * wire object back with ToVim and checks every value again. Checking both sides shows which
 * direction lost a value. The second test builds helpers from CertificateSSOConnectorHealthService
 * and checks that setters on nested helpers are recorded in the top helper's updates under dotted
 * paths.
 */
using EvteTo.Hv;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Hv
{
    public class VIConvertTests
    {
        [Fact]
        public void NestedObjectWithArraysAndNullablesRoundTrips()
        {
            var info = new GlobalApplicationEntitlementInfo
            {
                Id = new GlobalApplicationEntitlementId { Id = "gae-1" },
                Base = new GlobalApplicationEntitlementBase
                {
                    DisplayName = "Calculator",
                    Enabled = true,
                    SupportedDisplayProtocols = new[] { "PCOIP", "BLAST" },
                    EnablePreLaunch = false,
                    ClientRestrictions = null,
                },
                Data = new GlobalApplicationEntitlementData
                {
                    UserCount = 4,
                    MemberPods = new[] { new PodId { Id = "pod-1" }, new PodId { Id = "pod-2" } },
                },
                Icons = new[] { new ApplicationIconId { Id = "icon-1" } },
            };

            // Assert.IsType both checks the runtime type and returns it cast, so the lines below
            // can read the lower-case wire fields directly.
            var wire = Assert.IsType<ViewApi.GlobalApplicationEntitlementInfo>(VIConvert.ToWsdlType(info));
            Assert.Equal("gae-1", wire.id.id);
            Assert.Equal(new[] { "PCOIP", "BLAST" }, wire.@base.supportedDisplayProtocols);
            // A nullable that holds a value is sent, even false; a null one is left out.
            Assert.True(wire.@base.enablePreLaunchSpecified);
            Assert.False(wire.@base.enablePreLaunch);
            // ClientRestrictions was null, so its Specified flag stays false and the field is not
            // sent.
            Assert.False(wire.@base.clientRestrictionsSpecified);
            // The array must come back as ViewApi.PodId[], so its elements are converted to the
            // wire element type.
            Assert.IsType<ViewApi.PodId[]>(wire.data.memberPods);
            Assert.Equal("pod-2", wire.data.memberPods[1].id);
            Assert.Equal(4, wire.data.userCount);

            var back = Assert.IsType<GlobalApplicationEntitlementInfo>(VIConvert.ToVim(wire));
            Assert.Equal("gae-1", back.Id.Id);
            Assert.Equal("Calculator", back.Base.DisplayName);
            Assert.True(back.Base.Enabled);
            Assert.Equal(new[] { "PCOIP", "BLAST" }, back.Base.SupportedDisplayProtocols);
            // This checks the value came back as false rather than being lost as null.
            Assert.Equal(false, back.Base.EnablePreLaunch);
            Assert.Null(back.Base.ClientRestrictions);
            // The pods are compared by their Id strings, in order.
            Assert.Equal(new[] { "pod-1", "pod-2" }, System.Array.ConvertAll(back.Data.MemberPods, p => p.Id));
            // Assert.Single also fails if Icons has other than exactly one element.
            Assert.Equal("icon-1", Assert.Single(back.Icons).Id);
        }

        [Fact]
        public void HelperSetThroughSetHelperRecordsItsChangesUnderTheNestedKeys()
        {
            var service = new CertificateSSOConnectorHealthService();
            var info = service.getCertificateSSOConnectorHealthInfoHelper();
            info.setDataHelper(service.getCertificateSSOConnectorConnectorHealthDataHelper());
            var data = info.getDataHelper();
            data.setOverallState("WARN");
            data.setDomainHealthHelper(service.getCertificateSSOConnectorHealthEnrollmentServerDomainHealthDataHelper());
            data.getDomainHealthHelper().setState("OK");

            // A setter on the nested data helper is recorded on info, with the path prefixed:
            // overallState becomes "data.overallState".
            Assert.Equal("WARN", info.updates["data.overallState"]);
            Assert.Equal("OK", info.updates["data.domainHealth.state"]);
            // Attaching a helper records its own key too, so there are four keys: "data",
            // "data.domainHealth", "data.domainHealth.state" and "data.overallState". Ordinal
            // sorting makes the order fixed, because "data" is a prefix of the others and 'd'
            // sorts before 'o'.
            Assert.Equal(new[] { "data", "data.domainHealth", "data.domainHealth.state", "data.overallState" },
                System.Linq.Enumerable.OrderBy(info.updates.Keys, k => k, System.StringComparer.Ordinal));
        }
    }
}
