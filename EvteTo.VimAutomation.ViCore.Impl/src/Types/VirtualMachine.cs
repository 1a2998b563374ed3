using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents a virtual machine
   /// </summary>
   public interface VirtualMachine : InventoryItem, DatastoreUser
   {
      /// <summary>
      /// Current power state of the Virtual Machine
      /// </summary>
      PowerState PowerState { get; }

      /// <summary>
      /// Notes text on the virtual machine
      /// </summary>
      string Notes { get; }

      /// <summary>
      /// Current guest guestInfo
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest.VMGuest Guest { get; }

      /// <summary>
      /// Number of CPU cores visible to the Guest OS.
      /// </summary>
      int NumCpu { get; }

      /// <summary>
      /// Amount of memory visible to the Guest OS, in MB.
      /// </summary>
      int MemoryMB { get; }

      /// <summary>
      /// The id of the ESX/ESXi Host associated with the virtual machine.
      /// </summary>
      string VMHostId { get; }

      /// <summary>
      /// Id of the Folder that this Virtual machine belongs to.
      /// </summary>
      string FolderId { get; }

      /// <summary>
      /// Id of the ResourcePool this Virtual machine belongs to.
      /// </summary>
      string ResourcePoolId { get; }

      /// <summary>
      /// Gets the host restart priority.
      /// </summary>
      /// <value>The HA restart priority.</value>
      HARestartPriority? HARestartPriority { get; }

      /// <summary>
      /// Gets the host isolation response.
      /// </summary>
      /// <value>The HA isolation response.</value>
      HAIsolationResponse? HAIsolationResponse { get; }

      /// <summary>
      /// Get the DRS automation level.
      /// </summary>
      DrsAutomationLevel? DrsAutomationLevel { get; }

      /// <summary>
      /// Swap file placement for this VM; null means none was reported.
      /// </summary>
      VMSwapfilePolicy? VMSwapfilePolicy { get; }
   }
}
