/*
 * Checks the extension-method forms of the distinguished-name helpers together with three
 * CommonUtil helpers: ancestor lookups by key, an intersection that keeps the first array's order
 * with an optional comparer, and version parsing.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Sdk
{
    public class DistinguishedNameTests
    {
        [Fact]
        public void KeyedLookupsFindTheAncestorByItsKeyAndDecodeTheValue()
        {
            // The VM value contains a slash, so the keyed lookups must decode it back from its
            // escaped form.
            var vm = "/VIServer=root@host:443/".AppendRdn("VirtualMachine", "VirtualMachine-vm/1");
            var disk = vm.AppendRdn("HardDisk", "2000");

            Assert.Equal(vm, disk.GetParentDn("VirtualMachine"));
            Assert.Equal("VirtualMachine-vm/1", disk.GetRdnValue("VirtualMachine"));
            Assert.Equal("2000", disk.GetRdnValue());
            // A key that is not on the path gives null for both the parent and the value.
            Assert.Null(disk.GetParentDn("Datastore"));
            Assert.Null(disk.GetRdnValue("Datastore"));
        }

        [Fact]
        public void SectionKeepsTheFirstArraysOrderAndUsesTheGivenTest()
        {
            var servers = new[] { "ntp3", "NTP1", "ntp2" };

            // The result follows the first array's order, ntp3 before ntp2. ntp9 is not in servers
            // and is dropped.
            Assert.Equal(new[] { "ntp3", "ntp2" }, servers.Section(new[] { "ntp2", "ntp3", "ntp9" }));
            // The comparer receives the element from servers first, so lowering x lets NTP1 match
            // ntp1 while the result keeps the original casing.
            Assert.Equal(new[] { "NTP1" }, servers.Section(new[] { "ntp1" }, (x, y) => x.ToLowerInvariant() == y));
            // Only major and minor survive: "6.7.3" parses to 6.7f.
            Assert.Equal(6.7f, CommonUtil.ParseViApiVersion("6.7.3"));
        }

        [Fact]
        public void IsNullableMeansNullableOfAValueType()
        {
            // the error service builds a NullableConverter for these, which takes no reference type
            Assert.True(CommonUtil.IsNullable(typeof(int?)));
            Assert.False(CommonUtil.IsNullable(typeof(string)));
            Assert.False(CommonUtil.IsNullable(typeof(int)));
        }
    }
}
