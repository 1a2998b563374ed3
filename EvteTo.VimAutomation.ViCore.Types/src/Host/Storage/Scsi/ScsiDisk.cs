namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi
{
   /// <summary>
   /// Represents a SCSI storage disk that is connected to a VMHost. 
   /// </summary> 
   public interface ScsiLun : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
      ExtensionData
   {
      /// <summary>
      /// An unique identifier of the device.
      /// </summary>
      string Id { get; }
      /// <summary>
      /// The canonical name of the device. Example: 'mpx.vmhba0:C0:T0:L0'.
      /// </summary>
      string CanonicalName { get; }
      /// <summary>
      /// The runtime name of the device. Example: 'vmhba0:C0:T2:L3'.
      /// </summary>
      string RuntimeName { get; }
      /// <summary>
      /// The internal id of the device.
      /// </summary>
      string Key { get; }
      /// <summary>
      /// The lun device type.
      /// </summary>
      string LunType { get; }
      /// <summary>
      /// The disk model of the device.
      /// </summary>
      string Model { get; }
      /// <summary>
      /// The serial number of the Lun.
      /// </summary>
      string SerialNumber { get;  }
      /// <summary>
      /// The vendor of the Lun.
      /// </summary> 
      string Vendor { get; }
      /// <summary>
      /// Console device name.
      /// </summary>
      string ConsoleDeviceName { get; }
      /// <summary>
      /// The capacity of the device(in MB).
      /// </summary>
      long? CapacityMB { get; }
      /// <summary>
      /// The capacity of the device(in GB).
      /// </summary>
      decimal? CapacityGB { get; }
      /// <summary>
      /// The multipath policy.
      /// </summary>
      ScsiLunMultipathPolicy MultipathPolicy { get; }
      /// <summary>
      /// The commands to send to the active path before switching to a new active path(needed when using ScsiLunMultipathPolicy.RoundRobin policy).
      /// </summary>
      int? CommandsToSwitchPath { get; }
      /// <summary>
      /// Blocks to transmit to a path before path switching(needed when using ScsiLunMultipathPolicy.RoundRobin policy).
      /// </summary>
      int? BlocksToSwitchPath { get; }

      /// <summary>
      /// Id of the host that holds the device.
      /// </summary>
      [System.Obsolete("Use VMHostId instead")]
      string HostId { get; }
      /// <summary>
      /// Id of the host that holds the device.
      /// </summary>
      string VMHostId { get; }
      /// <summary>
      /// The host that holds the device.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost { get; }
      /// <summary>
      /// States if the device is connected locally.
      /// </summary>
      bool IsLocal { get; }
      /// <summary>
      /// States if the device is solid state drive.
      /// </summary>
      bool? IsSsd { get; }

      /// <summary>
      /// Current status of the disk?s ability to participate in the vsan cluster.
      /// </summary>
      ScsiDiskVsanStatus VsanStatus { get; }
   }

   /// <summary>
   /// Represents multipath policies for the ScsiLun object. 
   /// </summary>
   public enum ScsiLunMultipathPolicy
   {
      /// <summary>
      /// The host uses the designated preferred path. 
      /// </summary> 
      Fixed = 0,

      /// <summary>
      /// The path that is used recently. 
      /// </summary>
      MostRecentlyUsed = 1,

      /// <summary>
      /// The host uses an automatic path selection algorithm based on I/O bandwidth and other factors. 
      /// </summary>
      RoundRobin = 2,

      /// <summary>
      /// Represents unknown policy type. 
      /// </summary>
      Unknown = 3
   }
}
