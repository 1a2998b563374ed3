/*
 * Tests UniversalConverter, which translates between server values and the automation types. Enums
 * that have a mapping table convert through it in both directions, other enums convert by member
 * name, and managed object references become type-value strings; pairs it does not define throw
 * ArgumentException. The last test calls the internal Convert overload on a retrieved
 * ObjectContent through Impl and checks that each property definition reads its server paths into
 * an output value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViCore
{
   public class ConverterTests
   {
      [Fact]
      public void MappedEnumsTravelAsTheServersOwnStrings()
      {
         // InHostDatastore is mapped to the server string hostLocal, not to its own name.
         Assert.Equal("hostLocal", UniversalConverter.Convert<VMSwapfilePolicy, string>(VMSwapfilePolicy.InHostDatastore));
         Assert.Equal(VMSwapfilePolicy.WithVM, UniversalConverter.Convert<string, VMSwapfilePolicy>("vmDirectory"));
         // A nullable target converts through the same table as the plain enum.
         Assert.Equal(HAIsolationResponse.DoNothing, UniversalConverter.Convert<string, HAIsolationResponse?>("none"));

         // An empty server value is "not set" for a nullable target and an error for a plain one.
         Assert.Null(UniversalConverter.Convert<string, VMSwapfilePolicy?>(""));
         Assert.Throws<ArgumentException>(() => UniversalConverter.Convert<string, VMSwapfilePolicy>(""));
         // A mapped enum is read only from its table: its own member name is not a server string.
         Assert.Throws<KeyNotFoundException>(() => UniversalConverter.Convert<string, VMSwapfilePolicy>("WithVM"));
      }

      [Fact]
      public void OtherEnumsUseTheirNamesAndUndefinedPairsAreRefused()
      {
         // Without a table the member name is used, and parsing ignores case: suspended gives
         // Suspended.
         Assert.Equal("PoweredOn", UniversalConverter.Convert<PowerState, string>(PowerState.PoweredOn));
         Assert.Equal(PowerState.Suspended, UniversalConverter.Convert<string, PowerState>("suspended"));
         // A reference becomes its Type and Value joined by a hyphen.
         Assert.Equal("VirtualMachine-vm-42",
            UniversalConverter.Convert<ManagedObjectReference, string>(new ManagedObjectReference { Type = "VirtualMachine", Value = "vm-42" }));

         // VMVersion has its own converter and the universal one refuses it.
         Assert.Throws<ArgumentException>(() => UniversalConverter.Convert<VMVersion, string>(VMVersion.v7));
         Assert.Throws<ArgumentException>(() => UniversalConverter.Convert<int, string>(1));
      }

      [Fact]
      public void AVirtualMachinesRetrievedPropertiesAreReadByTheirDefinitions()
      {
         // The values are given as the server sends them: a vim enum, a null, a table string and
         // byte counts.
         var content = new ObjectContent
         {
            Obj = new ManagedObjectReference { Type = "VirtualMachine", Value = "vm-1" },
            PropSet = new[]
            {
               Property("name", "web01"),
               Property("runtime.powerState", VirtualMachinePowerState.suspended),
               Property("config.hardware.numCoresPerSocket", null),
               Property("config.swapPlacement", "hostLocal"),
               Property("summary.storage.committed", 3L << 30),
               Property("summary.storage.uncommitted", 1L << 29),
            }
         };

         // The result is a dictionary whose keys are definition objects, not names.
         var converted = (IDictionary)Impl.Call(typeof(UniversalConverter), "Convert", content);
         // The keys are indexed again by their OutputName so that the assertions can address them
         // by name.
         var byName = converted.Keys.Cast<object>().ToDictionary(key => (string)Impl.Get(key, "OutputName"), key => converted[key]);

         Assert.Equal("web01", byName["Name"]);
         Assert.Equal(PowerState.Suspended, byName["PowerState"]);
         // The null core count is read as 1.
         Assert.Equal(1, byName["CoresPerSocket"]);
         Assert.Equal(VMSwapfilePolicy.InHostDatastore, byName["VMSwapfilePolicy"]);
         // committed is 3 << 30 bytes, exactly 3 GiB, so UsedSpaceGB is the decimal 3.
         Assert.Equal(3m, byName["UsedSpaceGB"]);
         // Provisioned space is built from two server properties: committed plus uncommitted.
         Assert.Equal(3.5m, byName["ProvisionedSpaceGB"]);
         // Definitions whose properties were not retrieved are left out.
         Assert.False(byName.ContainsKey("NumCpu"));
      }

      private static DynamicProperty Property(string name, object value) => new DynamicProperty { Name = name, Val = value };
   }
}
