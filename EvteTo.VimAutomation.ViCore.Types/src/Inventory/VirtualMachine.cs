using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;



namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   ///    Represents a virtual machine in vSphere inventory.
   /// </summary>   
   public interface VirtualMachine :      
      InventoryItem,
      DatastoreUser,
      DatastoreRelatedObjectBase
   {
      /// <summary>
      /// The current virtual machine power state.
      /// </summary>
      PowerState PowerState { get; }

      /// <summary>
      /// Virtual machine description that will appear in Notes section of 
      /// Summary tab in VI/vSphere Client.
      /// </summary>
      string Notes { get; }

      /// <summary>
      /// Information about the guest OS running on the virtual machine.
      /// </summary>
      VMGuest Guest { get; }

      /// <summary>
      /// The number of virtual cpus.
      /// </summary>
      int NumCpu { get; }

      /// <summary>
      /// The number of cores.
      /// </summary>
      int CoresPerSocket { get; }

      /// <summary>
      /// The number of megabytes of memory.
      /// </summary>
      decimal MemoryMB { get; }

      /// <summary>
      /// The number of gigabytes of memory.
      /// </summary>
      decimal MemoryGB { get; }

      /// <summary>
      /// Host Id.
      /// </summary>
      string VMHostId { get; }

      /// <summary>
      /// Reference to Host.
      /// </summary>
      VMHost VMHost { get; }


      /// <summary>
      /// Reference to VApp.
      /// </summary>
      VApp VApp { get; }

      /// <summary>
      /// Folder Id.
      /// </summary>
      string FolderId { get; }

      /// <summary>
      /// Reference to Folder.
      /// </summary>
      Folder Folder { get; }

      /// <summary>
      /// ResourcePool Id.
      /// </summary>
      string ResourcePoolId { get; }

      /// <summary>
      /// Reference to ResourcePool.
      /// </summary>
      ResourcePool ResourcePool { get; }

      /// <summary>
      ///High availability restart priority
      /// </summary>
      HARestartPriority? HARestartPriority { get; }

      /// <summary>
      /// High availability isolation response
      /// </summary>
      HAIsolationResponse? HAIsolationResponse { get; }

      /// <summary>
      /// Distributed Resource Scheduler automation level
      /// </summary>
      DrsAutomationLevel? DrsAutomationLevel { get; }

      /// <summary>
      /// Determines if the VM swapfile will follow the default policy for where it is stored
      /// on the cluster or will be stored with the virtual machine
      /// </summary>
      VMSwapfilePolicy? VMSwapfilePolicy { get; }

      /// <summary>
      ///VM CPU and Memory resource configuration.
      /// </summary>
      VMResourceConfiguration VMResourceConfiguration { get; }

      /// <summary>
      /// The VM Version
      /// </summary>
      VMVersion Version { get; }

      /// <summary>
      /// A string representation of the VM hardware version. If VM hardware version cannot be determined, this value is set to null
      /// </summary>
      string HardwareVersion { get; }

      /// <summary>
      /// Unique VM identifier that persists across CIM restarts and SVMotion
      /// </summary>
      string PersistentId { get; }

      /// <summary>
      /// Guest operating system identifier (short name).
      /// Enum com.evteto.vim.sdk.types.vim25.vslm.GuestOSId is introduced in vSphere 6.5
      /// Valid values are listed in the vSphere 6.5 documentation.
      /// </summary>
      string GuestId { get; }

      /// <summary>
      /// VM used space in GB.
      /// </summary>
      decimal UsedSpaceGB { get; }

      /// <summary>
      /// VM provisioned space in GB.
      /// </summary>
      decimal ProvisionedSpaceGB { get; }
   }
}
