using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using HostType = EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostState;
using HostPowerState = EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostPowerState;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// Inventory representation of an ESX Server. 
   /// </summary>
   public interface VMHost :
      VIContainer,
      InventoryItem,
      DatastoreUser,
      DatastoreRelatedObjectBase
   {
      /// <summary>
      /// Idetifier of the parent object.
      /// </summary>
      string ParentId { get; }

      /// <summary>
      /// The state of the host as seen by VirtualCenter
      /// </summary>
      HostType State { get; }

      /// <summary>
      /// Power state of the host.
      /// Differentiates between a host in standby mode and a host that is powered on. 
      /// </summary>
      HostPowerState PowerState { get; }

      /// <summary>
      /// Identifier of the datastore to be used for swap files of all the virtual machines on this host. 
      /// </summary>
      string VMSwapfileDatastoreId { get; }

      /// <summary>
      /// Datastore location where the virtual machine will be stored if the host cannot reserve enough memory for virtual machine swap files 
      /// when it comes out of standby mode.
      /// </summary>
      VMSwapfilePolicy? VMSwapfilePolicy { get; }

      /// <summary>
      /// Gets timezone of the host.
      /// </summary>
      VMHostTimeZone TimeZone { get; }

      /// <summary>
      /// The product version identifier.
      /// For example, "2.1.0"
      /// </summary>
      string Version { get; }

      /// <summary>
      /// The product build identifier.
      /// For example, "2.1.0.10999" 
      /// </summary>
      string Build { get; }

      /// <summary>
      /// The parent of the host - can be a cluster or a datacenter.
      /// </summary>
      InventoryItem Parent { get; }

      /// <summary>
      /// Gets the datastore instance where the virtual machines will be stored if the host cannot reserve enough memory for virtual machine swap files when it comes out of standby mode.
      /// </summary>
      Datastore VMSwapfileDatastore { get; }

      /// <summary>
      /// Represents storage instances on the host
      /// </summary>
      VMHostStorageInfo StorageInfo { get; }

      /// <summary>
      /// The network configuration on the VMHost.
      /// </summary>
      VMHostNetworkInfo NetworkInfo { get; }

      /// <summary>
      /// Diagnostic partition on the host.
      /// </summary>
      VMHostDiagnosticPartition DiagnosticPartition { get; }

      /// <summary>
      /// Gets the state of the default policy for the host's firewall.
      /// </summary>
      VMHostFirewallDefaultPolicy FirewallDefaultPolicy { get; }

      /// <summary>
      /// Indicates whether or not the host is a standalone one.
      /// </summary>
      bool IsStandalone { get; }

      /// <summary>
      /// Connection state of the VMHost
      /// </summary>
      VMHostState ConnectionState { get; }

      /// <summary>
      /// The vendor producing the VMHost in a vmotion compatibility check, you need to account for vmkernel overhead.
      /// </summary>
      string Manufacturer { get; }

      /// <summary>
      /// Model of the VMHost vmotion compatibility check you must account for vmkernel overhead.
      /// </summary>
      string Model { get; }

      /// <summary>
      /// Count of Logical CPUs on the VMHost 
      /// </summary>
      int NumCpu { get; }

      /// <summary>
      /// The total number of megahertz (MHz) available to VirtualMachines in this resource Pool. 
      /// </summary>
      int CpuTotalMhz { get; }

      /// <summary>
      /// Processor usage in megahertz (MHz).
      /// </summary>
      int CpuUsageMhz { get; }

      /// <summary>
      /// Configured host license key
      /// </summary>
      string LicenseKey { get; }

      /// <summary>
      /// The total amount of memory available (in MB) to run virtual machines.
      /// </summary>
      decimal MemoryTotalMB { get; }

      /// <summary>
      /// The total amount of memory available (in GB) to run virtual machines.
      /// </summary>
      decimal MemoryTotalGB { get; }

      /// <summary>
      /// Memory usage in megabytes (MB).
      /// </summary>
      decimal MemoryUsageMB { get; }

      /// <summary>
      /// Memory usage in gigabytes (GB).
      /// </summary>
      decimal MemoryUsageGB { get; }

      /// <summary>
      /// Processor type of the VMHost.
      /// </summary>
      string ProcessorType { get; }

      /// <summary>
      /// Indicates whether the hyperthreading is active.
      /// </summary>
      bool HyperthreadingActive { get; }  
 
      /// <summary>
      /// Indicates the maximum EVC mode that the host supports. 
      /// </summary>
      string MaxEVCMode { get; }
   }
}
