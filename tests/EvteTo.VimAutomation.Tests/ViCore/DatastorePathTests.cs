/*
 * Checks the path and name helpers of the datastore, virtual device and managed object services. A
 * datastore path starts with its datastore name in brackets, and a datacenter is found through the
 * id of a datastore it holds. Device path patterns keep their brackets literal for
 * WildcardPattern. Inventory names escape only '%' when encoded and turn slash, backslash and
 * percent codes back into characters when decoded.
 */
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCore
{
   public class DatastorePathTests
   {
      [Fact]
      public void ADatastorePathNamesItsDatastoreInBracketsAndItsDatacenterIsFoundById()
      {
         // The name is the text between the brackets, with its space kept.
         Assert.Equal("ds 1", Impl.Call(typeof(DatastoreServiceImpl), "GetDatastoreNameByPath", "[ds 1] vm/vm.vmx"));

         var datacenters = new Dictionary<string, ManagedObjectReference[]>
         {
            { "dc1", new[] { Datastore("datastore-1") } },
            { "dc2", new[] { Datastore("datastore-2"), Datastore("datastore-3") } },
         };
         // The type part of the id is matched without case, so DATASTORE-datastore-3 finds dc2.
         Assert.Equal("dc2", Impl.Call(typeof(DatastoreServiceImpl), "ApplyDatastoreFilter", datacenters, "DATASTORE-datastore-3"));
         // An id that no datacenter holds gives null.
         Assert.Null(Impl.Call(typeof(DatastoreServiceImpl), "ApplyDatastoreFilter", datacenters, "Datastore-datastore-9"));
      }

      [Fact]
      public void TheBracketsOfAPathAreMatchedLiterallySoOnlyOtherWildcardsCount()
      {
         var escaped = (string)Impl.Call(typeof(VirtualDeviceServiceImpl), "EscapeDatastorePath", "[ds1] vm/*.vmdk");
         // Each bracket gains a backtick, PowerShell's wildcard escape, so it is matched literally
         // while '*' stays a wildcard.
         Assert.Equal("`[ds1`] vm/*.vmdk", escaped);
         var pattern = new WildcardPattern(escaped, WildcardOptions.IgnoreCase);
         // IgnoreCase also covers the literal part, so [DS1] matches.
         Assert.True(pattern.IsMatch("[DS1] vm/a.vmdk"));
         Assert.False(pattern.IsMatch("[ds2] vm/a.vmdk"));

         // A path naming one file is a regular path although it holds brackets; one with '*' is not.
         Assert.Equal(true, Impl.Call(typeof(VirtualDeviceServiceImpl), "DatastorePathContainsWildcads", "[ds1] vm/a.vmdk", false));
         Assert.Equal(false, Impl.Call(typeof(VirtualDeviceServiceImpl), "DatastorePathContainsWildcads", "[ds1] vm/*.vmdk", true));
      }

      [Fact]
      public void InventoryNamesEscapeOnlyPercentAndDecodeSlashesBeforeIt()
      {
         // Only '%' is escaped; the brackets and the slash pass through unchanged.
         Assert.Equal("50%25 [x]/y", MoServiceImpl.EncodeViName("50% [x]/y"));
         // "%25" is decoded last, so an escaped "%2F" stays "%2F" and is not read twice.
         Assert.Equal(@"a/b\c%2F", MoServiceImpl.DecodeViName("a%2Fb%5cc%252F"));
      }

      private static ManagedObjectReference Datastore(string value) => new ManagedObjectReference { Type = "Datastore", Value = value };
   }
}
