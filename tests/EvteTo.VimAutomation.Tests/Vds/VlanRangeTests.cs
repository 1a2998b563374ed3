/*
 * Tests the VLAN range types. VlanRangeList parses comma-separated ranges or single ids and prints
 * every range as start-end. VlanRange.TryParse refuses malformed text by returning false with a
 * null result. The constructors throw FormatException with a message that names the rejected text.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Vds.Types.V1;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vds
{
   public class VlanRangeTests
   {
      [Fact]
      public void RangeListParsesCommaSeparatedRangesAndPrintsThemBack()
      {
         // Spaces around numbers and hyphens are accepted, and the single id 20 becomes the range
         // 20-20.
         var list = new VlanRangeList(" 1 - 10,20,30-40");

         Assert.Equal(3, list.Count);
         Assert.Equal(20, list[1].StartVlanId);
         Assert.Equal(20, list[1].EndVlanId);
         Assert.Equal("1-10,20-20,30-40", list.ToString());
         // Printing and parsing again gives the same text.
         Assert.Equal(list.ToString(), new VlanRangeList(list.ToString()).ToString());
      }

      [Theory]
      [InlineData("1-2-3")]
      [InlineData("x-5")]
      [InlineData("5-")]
      [InlineData("")]
      public void MalformedRangeIsRejected(string text)
      {
         VlanRange range;
         Assert.False(VlanRange.TryParse(text, out range));
         Assert.Null(range);
      }

      [Fact]
      public void OneBadEntryRejectsTheWholeSequence()
      {
         IList<VlanRange> ranges;
         // One bad entry fails the whole sequence with a null list rather than a partial one.
         Assert.False(VlanRange.TryParse(new[] { "1-5", "bad", "7" }, out ranges));
         Assert.Null(ranges);

         Assert.Throws<FormatException>(() => new VlanRangeList("1-5", "bad"));
      }

      [Fact]
      public void ConstructorsReportTheRejectedTextFromTheResources()
      {
         var rangeError = Assert.Throws<FormatException>(() => new VlanRange("10:20"));
         Assert.Contains("'10:20' is not a valid VLAN range", rangeError.Message);

         var listError = Assert.Throws<FormatException>(() => new VlanRangeList("1-5,"));
         Assert.Contains("'1-5,' is not a valid list of VLAN ranges", listError.Message);

         // The cast selects the string overload. Null raises ArgumentNullException, not
         // FormatException.
         Assert.Throws<ArgumentNullException>(() => new VlanRangeList((string) null));
      }
   }
}
