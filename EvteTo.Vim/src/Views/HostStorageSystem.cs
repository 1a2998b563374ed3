// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostStorageSystem : ExtensibleManagedObject
   {
      /// <summary>
      /// Only forwards the client and reference to the base type; no request is made here.
      /// </summary>
      public HostStorageSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Settable property that none of the methods in this class read or update; after rescans or
      /// formatting it still holds the value assigned earlier.
      /// </summary>
      public HostStorageDeviceInfo StorageDeviceInfo { get; set; }

      /// <summary>
      /// Like StorageDeviceInfo, this is not refreshed by RescanVmfs, RefreshStorageSystem or
      /// FormatVmfs, so the caller must reload it to see their effect.
      /// </summary>
      public HostFileSystemVolumeInfo FileSystemVolumeInfo { get; set; }

      /// <summary>
      /// The targets array is sent as given; a null or empty array is not filtered or rejected
      /// before the request goes out.
      /// </summary>
      public void AddInternetScsiSendTargets(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets)
      {
         var requestType = new AddInternetScsiSendTargetsRequestType();
         requestType._this = MoRef;
         requestType.iScsiHbaDevice = iScsiHbaDevice;
         requestType.targets = targets;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Same shape as AddInternetScsiSendTargets but takes static targets and sends its own
      /// request type.
      /// </summary>
      public void AddInternetScsiStaticTargets(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets)
      {
         var requestType = new AddInternetScsiStaticTargetsRequestType();
         requestType._this = MoRef;
         requestType.iScsiHbaDevice = iScsiHbaDevice;
         requestType.targets = targets;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns the HostDiskPartitionInfo that VimMethod.Invoke yields for the path, layout and
      /// format given; this call only computes partition info, while UpdateDiskPartitions is the
      /// call that sends a spec to change them.
      /// </summary>
      public HostDiskPartitionInfo ComputeDiskPartitionInfo(string devicePath, HostDiskPartitionLayout layout, string partitionFormat)
      {
         var requestType = new ComputeDiskPartitionInfoRequestType();
         requestType._this = MoRef;
         requestType.devicePath = devicePath;
         requestType.layout = layout;
         requestType.partitionFormat = partitionFormat;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The path is identified by its name string alone; EnableMultipathPath takes the same kind
      /// of name to undo this.
      /// </summary>
      public void DisableMultipathPath(string pathName)
      {
         var requestType = new DisableMultipathPathRequestType();
         requestType._this = MoRef;
         requestType.pathName = pathName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void EnableMultipathPath(string pathName)
      {
         var requestType = new EnableMultipathPathRequestType();
         requestType._this = MoRef;
         requestType.pathName = pathName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// FormatVmfs returns the new volume straight from the invoke, with no task reference to wait
      /// on, unlike the MarkAs calls below.
      /// </summary>
      public HostVmfsVolume FormatVmfs(HostVmfsSpec createSpec)
      {
         var requestType = new FormatVmfsRequestType();
         requestType._this = MoRef;
         requestType.createSpec = createSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns the task's reference as soon as the request is accepted; the disk change itself
      /// may still be in progress when this returns.
      /// </summary>
      public ManagedObjectReference MarkAsLocal_Task(string scsiDiskUuid)
      {
         var requestType = new MarkAsLocal_TaskRequestType();
         requestType._this = MoRef;
         requestType.scsiDiskUuid = scsiDiskUuid;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs MarkAsLocal_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void MarkAsLocal(string scsiDiskUuid)
      {
         // Waits on the task from MarkAsLocal_Task, and any value WaitForTask returns is dropped,
         // because the method returns void.
         WaitForTask(MarkAsLocal_Task(scsiDiskUuid));
      }

      /// <summary>
      /// Same two-step form as MarkAsLocal_Task: this call only starts the task, and MarkAsNonLocal
      /// below waits for it.
      /// </summary>
      public ManagedObjectReference MarkAsNonLocal_Task(string scsiDiskUuid)
      {
         var requestType = new MarkAsNonLocal_TaskRequestType();
         requestType._this = MoRef;
         requestType.scsiDiskUuid = scsiDiskUuid;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs MarkAsNonLocal_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void MarkAsNonLocal(string scsiDiskUuid)
      {
         WaitForTask(MarkAsNonLocal_Task(scsiDiskUuid));
      }

      /// <summary>
      /// scsiDiskUuid names one disk; the task reference lets the caller wait or poll instead of
      /// using MarkAsNonSsd.
      /// </summary>
      public ManagedObjectReference MarkAsNonSsd_Task(string scsiDiskUuid)
      {
         var requestType = new MarkAsNonSsd_TaskRequestType();
         requestType._this = MoRef;
         requestType.scsiDiskUuid = scsiDiskUuid;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs MarkAsNonSsd_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void MarkAsNonSsd(string scsiDiskUuid)
      {
         WaitForTask(MarkAsNonSsd_Task(scsiDiskUuid));
      }

      /// <summary>
      /// Counterpart of MarkAsNonSsd_Task with the same single-uuid request shape.
      /// </summary>
      public ManagedObjectReference MarkAsSsd_Task(string scsiDiskUuid)
      {
         var requestType = new MarkAsSsd_TaskRequestType();
         requestType._this = MoRef;
         requestType.scsiDiskUuid = scsiDiskUuid;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs MarkAsSsd_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void MarkAsSsd(string scsiDiskUuid)
      {
         WaitForTask(MarkAsSsd_Task(scsiDiskUuid));
      }

      /// <summary>
      /// Parameterless calls such as this one, RescanAllHba and RescanVmfs send a request that
      /// carries only _this.
      /// </summary>
      public void RefreshStorageSystem()
      {
         var requestType = new RefreshStorageSystemRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Takes the same element type as AddInternetScsiSendTargets, so the array used to add
      /// targets can be passed here to remove them.
      /// </summary>
      public void RemoveInternetScsiSendTargets(string iScsiHbaDevice, HostInternetScsiHbaSendTarget[] targets)
      {
         var requestType = new RemoveInternetScsiSendTargetsRequestType();
         requestType._this = MoRef;
         requestType.iScsiHbaDevice = iScsiHbaDevice;
         requestType.targets = targets;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Removal counterpart of AddInternetScsiStaticTargets, sending the same kind of array.
      /// </summary>
      public void RemoveInternetScsiStaticTargets(string iScsiHbaDevice, HostInternetScsiHbaStaticTarget[] targets)
      {
         var requestType = new RemoveInternetScsiStaticTargetsRequestType();
         requestType._this = MoRef;
         requestType.iScsiHbaDevice = iScsiHbaDevice;
         requestType.targets = targets;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RescanAllHba()
      {
         var requestType = new RescanAllHbaRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RescanVmfs()
      {
         var requestType = new RescanVmfsRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Several device paths go in one request, and the result array comes back as
      /// VimMethod.Invoke returns it, with no reordering or filtering here.
      /// </summary>
      public HostDiskPartitionInfo[] RetrieveDiskPartitionInfo(string[] devicePath)
      {
         var requestType = new RetrieveDiskPartitionInfoRequestType();
         requestType._this = MoRef;
         requestType.devicePath = devicePath;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// lunId and the policy object are sent as separate fields.
      /// </summary>
      public void SetMultipathLunPolicy(string lunId, HostMultipathInfoLogicalUnitPolicy policy)
      {
         var requestType = new SetMultipathLunPolicyRequestType();
         requestType._this = MoRef;
         requestType.lunId = lunId;
         requestType.policy = policy;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// All uuids in the array go in one request, so a single task covers every listed disk.
      /// </summary>
      public ManagedObjectReference TurnDiskLocatorLedOff_Task(string[] scsiDiskUuids)
      {
         var requestType = new TurnDiskLocatorLedOff_TaskRequestType();
         requestType._this = MoRef;
         requestType.scsiDiskUuids = scsiDiskUuids;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs TurnDiskLocatorLedOff_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void TurnDiskLocatorLedOff(string[] scsiDiskUuids)
      {
         WaitForTask(TurnDiskLocatorLedOff_Task(scsiDiskUuids));
      }

      /// <summary>
      /// Mirrors TurnDiskLocatorLedOff_Task with the same array-of-uuids request.
      /// </summary>
      public ManagedObjectReference TurnDiskLocatorLedOn_Task(string[] scsiDiskUuids)
      {
         var requestType = new TurnDiskLocatorLedOn_TaskRequestType();
         requestType._this = MoRef;
         requestType.scsiDiskUuids = scsiDiskUuids;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs TurnDiskLocatorLedOn_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void TurnDiskLocatorLedOn(string[] scsiDiskUuids)
      {
         WaitForTask(TurnDiskLocatorLedOn_Task(scsiDiskUuids));
      }

      /// <summary>
      /// devicePath names one device and spec describes its partitions.
      /// </summary>
      public void UpdateDiskPartitions(string devicePath, HostDiskPartitionSpec spec)
      {
         var requestType = new UpdateDiskPartitionsRequestType();
         requestType._this = MoRef;
         requestType.devicePath = devicePath;
         requestType.spec = spec;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The HBA device, the authentication properties and targetSet are sent as three separate
      /// fields.
      /// </summary>
      public void UpdateInternetScsiAuthenticationProperties(string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, HostInternetScsiHbaTargetSet targetSet)
      {
         var requestType = new UpdateInternetScsiAuthenticationPropertiesRequestType();
         requestType._this = MoRef;
         requestType.iScsiHbaDevice = iScsiHbaDevice;
         requestType.authenticationProperties = authenticationProperties;
         requestType.targetSet = targetSet;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Sends the device name and the new name as two separate string fields.
      /// </summary>
      public void UpdateInternetScsiName(string iScsiHbaDevice, string iScsiName)
      {
         var requestType = new UpdateInternetScsiNameRequestType();
         requestType._this = MoRef;
         requestType.iScsiHbaDevice = iScsiHbaDevice;
         requestType.iScsiName = iScsiName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// enabled is a non-nullable bool, so both true and false are always sent.
      /// </summary>
      public void UpdateSoftwareInternetScsiEnabled(bool enabled)
      {
         var requestType = new UpdateSoftwareInternetScsiEnabledRequestType();
         requestType._this = MoRef;
         requestType.enabled = enabled;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
