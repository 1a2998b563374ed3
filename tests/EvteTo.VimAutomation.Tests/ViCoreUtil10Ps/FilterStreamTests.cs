using System;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCoreUtil10Ps
{
   /// <summary>
   /// Filtering object streams by a property: wildcard and exact matching, and the error for
   /// a value that matches nothing.
   /// </summary>
   public class FilterStreamTests
   {
      public class Item
      {
         public string Id { get; set; }
         public string Name { get; set; }
      }

      private static readonly Item[] Items =
      {
         new Item { Id = "VirtualMachine-vm-1", Name = "web01" },
         new Item { Id = "VirtualMachine-vm-2", Name = "web02" },
         new Item { Id = "VirtualMachine-vm-3", Name = "db01" },
      };

      [Fact]
      public void WildcardAndExactMatchingKeepStreamOrder()
      {
         Assert.Equal(new[] { "web01", "web02" }, Items.FilterStream("Name", new[] { "WEB*" }).Select(i => i.Name));
         // Without wildcards "web*" is a literal that matches nothing.
         Assert.Empty(Items.FilterStream("Name", new[] { "web*" }, wildcardSearch: false));
         // Id and name lists together; the result follows the stream, not the order of the values.
         Assert.Equal(new[] { "web01", "db01" }, Items.FilterStream(null, new[] { "db01", "web01" }).Select(i => i.Name));
      }

      [Fact]
      public void ValueMatchingNothingIsReportedWhenAsked()
      {
         Assert.Single(Items.FilterStream("Name", new[] { "db01", "mail01" }, false, true));

         var error = Assert.ThrowsAny<VimException>(() => Items.FilterStream("Name", new[] { "db01", "mail01" }, true, true).ToList());
         Assert.Contains("mail01", error.Message);
         Assert.DoesNotContain("db01", error.Message);
         // A wildcard pattern that matches nothing is not a missing object.
         Assert.Empty(Items.FilterStream("Name", new[] { "mail*" }, true, true));
      }
   }
}
