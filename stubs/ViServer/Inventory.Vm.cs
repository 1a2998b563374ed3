// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the virtual machine properties of its guest and
// resource settings that every machine has (the guest's family from the host's guest systems, its tools' version
// status and whether it takes guest operations, the processor and memory allocation by the machine's size, the hyperthreading sharing, no
// extra configuration options); a machine's
// data "props" (set from the data file or by the operations of ViServerHost.Vm.cs) replace them.
using System.Linq;

namespace ViServer
{
   public sealed partial class Inventory
   {
      private void VmGuestAndResources(VmData vm, Data config, Data guest)
      {
         var tools = vm.Tools ? "guestToolsCurrent" : "guestToolsNotInstalled";
         guest.Set("guestFamily", WireValue.Str(Data.GuestOs.FirstOrDefault(g => g.Id == vm.GuestId)?.Family))
            .Set("toolsVersionStatus", WireValue.Str(tools))
            .Set("toolsVersionStatus2", WireValue.Str(tools))
            .Set("guestOperationsReady", WireValue.Bool(vm.Tools && vm.PowerState == "poweredOn"));
         config.Set("cpuAllocation", VmAllocation(vm.NumCpu * 1000))
            .Set("memoryAllocation", VmAllocation(vm.MemoryMB * 10))
            .Set("flags", new Data("VirtualMachineFlagInfo").Set("htSharing", WireValue.Str("any")))
            .Set("extraConfig", new Arr("OptionValue", new WireValue[0]));
      }

      /// <summary>An allocation with no reservation or limit and normal shares.</summary>
      private static Data VmAllocation(long shares)
      {
         return new Data("ResourceAllocationInfo")
            .Set("reservation", WireValue.Long(0))
            .Set("expandableReservation", WireValue.Bool(false))
            .Set("limit", WireValue.Long(-1))
            .Set("shares", new Data("SharesInfo").Set("shares", WireValue.Int(shares)).Set("level", WireValue.Enum("SharesLevel", "normal")));
      }
   }
}
