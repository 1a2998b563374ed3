/*
 * Describes a virtual machine as an inventory item: power state, guest, CPU count, memory, the ids
 * of its host, folder, resource pool and datastores, and its HA, DRS and swapfile settings.
 */
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

namespace EvteTo.VimAutomation.Client20
{
   using ViCore.Types.V1.Cluster;
   using ViCore.Types.V1.Inventory;
   
   
   public interface VirtualMachineImpl : EvteTo.VimAutomation.Types.VirtualMachine, InventoryItemImpl
   {
      PowerState PowerState { get; }

      VMGuest Guest { get; }

      int NumCpu { get; }

      int MemoryMB { get; }

      string VMHostId { get; }

      string FolderId { get; }

      string ResourcePoolId { get; }

      /// <summary>
      /// Datastores are listed by id strings, not by objects.
      /// </summary>
      string[] DatastoreIdList { get; }

      /// <summary>
      /// The HA, DRS and swapfile settings are nullable enums, so each can be null as well as any
      /// defined value.
      /// </summary>
      HARestartPriority? HARestartPriority { get; }

      HAIsolationResponse? HAIsolationResponse { get; }

      DrsAutomationLevel? DrsAutomationLevel { get; }

      VMSwapfilePolicy? VMSwapfilePolicy { get; }
   }
}
