/*
 * Tests the esxtop text parsers. Each line is a pipe-delimited record whose first field names a
 * counter or topology. Counter info gives every field a name and a type after a comma, and value
 * lines are mapped onto those names in order. Topology data takes its first line for each name as
 * the header. A line whose number of values does not match its fields raises ViError with a
 * corrupt-data id.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Impl.V1.EsxTop;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCore
{
    public class EsxTopTests
    {
        [Fact]
        public void CounterValuesAreNamedAfterTheFieldsOfTheCounterInfo()
        {
            // CRLF line ends are accepted here, and the value test below uses LF.
            var info = EsxTopImpl.ParseCounterInfo("|PCPU|Id,U32|Used,U64|\r\n|Memory|Free,U64|\r\n");
            Assert.Equal("U64", info["PCPU"][1].Type);

            var values = EsxTopImpl.ParseCounterValues("|PCPU|0|120|\n|PCPU|1|80|\n", info);

            Assert.Equal(2, values["PCPU"].Count);
            // Rows keep line order, so the second PCPU line gives Id 1 and Used 80.
            Assert.Equal("1", values["PCPU"][1]["Id"]);
            Assert.Equal("80", values["PCPU"][1]["Used"]);
            // A known counter with no value lines is still listed, with no rows.
            Assert.Empty(values["Memory"]);

            // A value line must hold one value per field of its counter.
            var error = Assert.Throws<ViError>(() => EsxTopImpl.ParseCounterValues("|PCPU|0|", info));
            Assert.Equal("Client20_EsxTopImpl_ParseCounterValues_CorruptData", error.ErrorId);
        }

        [Fact]
        public void TheFirstLineOfATopologyIsItsHeader()
        {
            // The Disk header Name,Size names the columns of the next two lines, and Nic has only
            // a header.
            var topology = EsxTopImpl.ParseTopologyInfo("|Disk|Name|Size|\n|Disk|sda|100|\n|Disk|sdb|200|\n|Nic|Name|\n");

            Assert.Equal(2, topology["Disk"].Count);
            Assert.Equal("sdb", topology["Disk"][1]["Name"]);
            Assert.Equal("200", topology["Disk"][1]["Size"]);
            Assert.Empty(topology["Nic"]);

            // A row with fewer values than its header is corrupt.
            var error = Assert.Throws<ViError>(() => EsxTopImpl.ParseTopologyInfo("|Disk|Name|Size|\n|Disk|sda|\n"));
            Assert.Equal("Client20_EsxTopImpl_ParseTopologyInfo_CorruptData", error.ErrorId);
        }
    }
}
