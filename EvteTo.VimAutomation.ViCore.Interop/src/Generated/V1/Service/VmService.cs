using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service.Parameters;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface VmService
   {
      TaskInterop CloneTemplate(string name, string description, VMHostInterop host, VIContainerInterop location, StorageResourceInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, bool runAsync, TemplateInterop template);

      TaskInterop CloneVm(string name, string description, VMHostInterop host, ResourcePoolInterop resourcePool, VAppInterop vApp, FolderInterop location, StorageResourceInterop storage, VirtualDiskStorageFormat? diskStorageFormat, OSCustomizationSpecInterop spec, bool runAsync, VirtualMachineInterop vm, AdvancedOption[] options);

      /// <summary>
      /// Clones vm into location and returns a task. The VM is placed either through an SDRS
      /// recommendation (datastore cluster) or through a direct CloneVM_Task. resourceContainer is
      /// required, and vmHost must not be given together with a host container.
      /// </summary>
      TaskInterop CloneVm(string name, string description, VMHostInterop vmHost, VIContainerInterop resourceContainer, FolderInterop location, StorageResourceInterop storage, VirtualDiskStorageFormat? diskStorageFormat, OSCustomizationSpecInterop spec, bool runAsync, VirtualMachineInterop vm, AdvancedOption[] options, bool linkedClone, Snapshot referenceSnapshot);

      /// <summary>
      /// This starts the server-side snapshot task and returns a cmdlet task that wraps it. Any
      /// failure, including the task lookup, comes back as a converted server exception.
      /// </summary>
      TaskInterop CreateSnapshot(VirtualMachineInterop vm, string name, string description, bool memory, bool quiesce, bool isRequestedAsync);

      TaskInterop CustomizeVM(VirtualMachineInterop vm, OSCustomizationSpecInterop customization, bool isRequestedAsync);

      TaskInterop DeployContentLibraryTemplate(ContentLibraryItemInterop template, VMHostInterop vmHost, string name, VIContainerInterop resourceContainer, FolderInterop location, StorageResourceInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, bool isRequestedAsync, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, System.Type expectedResultingObjectType);

      TaskInterop DeployContentLibraryTemplate(ContentLibraryItemInterop template, VMHostInterop vmHost, string name, VIContainerInterop resourceContainer, FolderContainerInterop location, StorageResourceInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, bool isRequestedAsync, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, System.Type expectedResultingObjectType);

      List<SnapshotInterop> GetSnapshot(VirtualMachineInterop vm, string[] dnFilterList, string[] nameFilterList = null, string[] idFilterList = null);

      /// <summary>
      /// A null machine becomes a null uid, which means questions are searched across all VMs.
      /// </summary>
      VMQuestionInterop[] GetVMQuestion(VirtualMachineInterop machine, string questionText, string questionId);

      /// <summary>
      /// Returns the pending questions of one VM, or of every VM when vmUid is null or empty.
      /// questionText and questionId are case-insensitive wildcard filters, and null means no
      /// filtering. Server errors while reading are converted to client errors.
      /// </summary>
      VMQuestionInterop[] GetVMQuestion(string vmUid, string questionText, string questionId);

      VMResourceConfigurationInterop GetVMResourceConfiguration(VirtualMachineInterop vm);

      VMResourceConfigurationInterop GetVMResourceConfiguration(string vmId, string vmUid);

      /// <summary>
      /// Gets the vm start policy of the given vim host.
      /// </summary>
      /// <remarks>
      /// Should be called only if the api version is higher or equal to 4.0.
      /// </remarks>
      /// <param name="vmHost">The host for which to retrieve the vm start policy.</param>
      /// <returns>The host's vm start policy.</returns>
      VMHostStartPolicyInterop GetVmHostStartPolicy(VMHostInterop vmHost);

      /// <summary>
      /// Gets the vm start policy of the given host.
      /// </summary>
      /// <remarks>
      /// Should be called only if the api version is higher or equal to 4.0.
      /// </remarks>
      /// <param name="vmHostId">The id of the vim host for which to retrieve the vm start policy.</param>
      /// <returns>The host's vm start policy.</returns>
      VMHostStartPolicyInterop GetVmHostStartPolicy(string vmHostId);

      VMStartPolicyInterop[] GetVmStartPolicyByHost(VMHostInterop vmHost);

      VMStartPolicyInterop GetVmStartPolicyByVm(VirtualMachineInterop vm);

      TaskInterop KillVM(VirtualMachineInterop vm, bool runasynch);

      TaskInterop MoveTemplate(TemplateInterop template, VIContainerInterop uiDestination, bool isRequestedAsync);

      TaskInterop MoveVM(VirtualMachineInterop vmToMove, VIContainerInterop uiDestination, StorageResourceInterop destinationDatastore, VirtualDiskStorageFormat? diskStorageFormat, AdvancedOption[] advancedOption, bool isRequestedAsync, VMotionPriority? vMotionPriority, List<NetworkAdapterInterop> networkAdapter = null, List<VirtualPortGroupBaseInterop> portGroup = null, FolderContainerInterop inventoryLocation = null);

      /// <summary>
      /// When a datastore is specified the newly created template will be created in that datastore.
      /// </summary>
      TaskInterop NewTemplate(VirtualMachineInterop vm, string name, VIContainerInterop location, StorageResourceInterop datastore, bool isRequestedAsync);

      TaskInterop NewVM(VMHostInterop vmHost, string name, VIContainerInterop resourceContainer, FolderInterop location, StorageResourceInterop datastore, long[] diskSizes, string[] diskPaths, VirtualDiskStorageFormat? diskStorageFormat, long memorySize, int cpuCount, bool hasFloppy, bool hasCD, string guestId, string alternateGuestName, string[] networks, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, string description, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, VMSwapfilePolicy? vmSwapfilePolicy, VMVersion? vmVersion, AdvancedOption[] options);

      TaskInterop NewVM(NewVmParameters parameters);

      /// <summary>
      /// Kept for callers that pass host, resource pool and vApp separately. It maps them onto
      /// the single-container overload, passes 1 for the second CPU count argument, and uses
      /// VMVersion.v4 when no version is given.
      /// </summary>
      TaskInterop NewVM(VMHostInterop host, string name, ResourcePoolInterop resourcePool, VAppInterop vApp, FolderInterop location, StorageResourceInterop datastore, long[] diskSizes, string[] diskPaths, VirtualDiskStorageFormat? diskStorageFormat, long memorySize, int cpuCount, bool hasFloppy, bool hasCD, string guestId, string alternateGuestName, string[] networks, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, string description, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, VMSwapfilePolicy? vmSwapfilePolicy, VMVersion? vmVersion, AdvancedOption[] options);

      TaskInterop NewVM(TemplateInterop template, VMHostInterop host, string name, ResourcePoolInterop resourcePool, VAppInterop vApp, FolderInterop location, StorageResourceInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, string description, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, AdvancedOption[] options);

      TaskInterop NewVM(TemplateInterop template, VMHostInterop vmHost, string name, VIContainerInterop resourceContainer, FolderInterop location, StorageResourceInterop datastore, VirtualDiskStorageFormat? diskStorageFormat, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, string description, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, AdvancedOption[] options);

      TaskInterop RegisterTemplate(string templateFilePath, string name, VIContainerInterop location, VMHostInterop host, bool isRequestedAsync);

      /// <summary>
      /// Adds already existing virtual machine to the inventory.
      /// </summary>
      /// <param name="vmFilePath">The path to the .vmx file associated with the virtual machine.</param>
      /// <param name="name">Optional new name for the virtual machine.</param>
      /// <param name="description">Optional new description for virtual machine.</param>
      /// <param name="location">Target <see cref="FolderInterop"/> where the virtual machine will be placed.</param>
      /// <param name="resourceContainer">Target <see cref="VMHostInterop"/> or <see cref="ResourcePoolInterop"/> to run the virtual machine.</param>
      /// <param name="vmHost">Target <see cref="VMHostInterop"/> to run the virtual machine.</param>
      /// <param name="haRestartPriority">Optional High Availability restart priority for the virtual machine.</param>
      /// <param name="haIsolationResponse">Optional High Availability isolation response for the virtual machine.</param>
      /// <param name="drsAutomationLevel">Optional Distributed Resource Scheduler automation level for the virtual machine.</param>
      /// <param name="isRequestedAsync">Wait or not to finish the task.</param>
      /// <returns>The task in progress.</returns>
      TaskInterop RegisterVM(string vmFilePath, string name, string description, FolderInterop location, VIContainerInterop resourceContainer, VMHostInterop vmHost, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool isRequestedAsync);

      /// <summary>
      /// Resource pool and vApp are mutually exclusive. Without either, the host itself becomes the
      /// container and no separate host is passed; otherwise the host is passed alongside the
      /// container.
      /// </summary>
      TaskInterop RegisterVM(string vmFilePath, string name, string description, FolderInterop location, ResourcePoolInterop resourcePool, VAppInterop vApp, VMHostInterop host, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool isRequestedAsync);

      /// <summary>
      /// removeChildren is passed straight to the server. The second argument is left null, so the
      /// server's default behavior applies.
      /// </summary>
      TaskInterop RemoveSnapshot(SnapshotInterop snapshot, bool removeChildren, bool isRequestedAsync);

      TaskInterop RemoveTemplate(TemplateInterop template, bool deleteFromDisk, bool isRequestedAsync);

      TaskInterop RemoveVM(VirtualMachineInterop vm, bool deleteFromDisk, bool isRequestedAsync);

      /// <summary>
      /// A null name or description keeps the current value. If both end up unchanged, no server
      /// call is made and the fresh snapshot is returned.
      /// </summary>
      SnapshotInterop RenameSnapshot(SnapshotInterop snapshot, string name, string description);

      TaskInterop RestartVM(VirtualMachineInterop vm, bool isRequestedAsync);

      TaskInterop SetTemplate(TemplateInterop template, string name, bool toVm, bool isRequestedAsync);

      /// <summary>
      /// Answers a question after confirming the VM still exists and the question is still pending.
      /// Both arguments are required.
      /// </summary>
      void SetVMQuestion(VMQuestionInterop question, VMQuestionOptionInterop option);

      /// <summary>
      /// Configures the resource configuration for the specified VM.
      /// </summary>
      /// <param name="configuration"></param>
      /// <param name="cpuAffinity"></param>
      /// <param name="cpuReservationMhz"></param>
      /// <param name="cpuLimitMhz"></param>
      /// <param name="cpuLimitMhzSpecified"></param>
      /// <param name="cpuSharesLevel"></param>
      /// <param name="numCpuShares"></param>
      /// <param name="memReservationMB"></param>
      /// <param name="memLimitMB"></param>
      /// <param name="memLimitMBSpecified"></param>
      /// <param name="memSharesLevel"></param>
      /// <param name="numMemShares"></param>
      /// <returns></returns>
      VMResourceConfigurationInterop SetVMResourceConfiguration(VMResourceConfigurationInterop configuration, int[] cpuAffinity, long? cpuReservationMhz, long? cpuLimitMhz, bool cpuLimitMhzSpecified, SharesLevel? cpuSharesLevel, int? numCpuShares, long? memReservationMB, long? memLimitMB, bool memLimitMBSpecified, SharesLevel? memSharesLevel, int? numMemShares, HTCoreSharing? htCoreSharing, IList<HardDiskInterop> disk, int? numDiskShares, SharesLevel? diskSharesLevel, long? diskLimitIOPerSecond);

      /// <summary>
      /// Sets the host start policy.
      /// </summary>
      /// <remarks>
      /// Should be called only if the api version is higher or equal to 4.0.
      /// If any of the parameters is null, the current settings will remain the same.
      /// </remarks>
      /// <param name="hostStartPolicy">Host's start policy object.</param>
      /// <param name="enabled"></param>
      /// <param name="startDelay"></param>
      /// <param name="stopAction"></param>
      /// <param name="stopDelay"></param>
      /// <param name="waitForHeartBeat"></param>
      /// <returns></returns>
      VMHostStartPolicyInterop SetVmHostStartPolicy(VMHostStartPolicyInterop hostStartPolicy, bool? enabled, int? startDelay, VmStopAction? stopAction, int? stopDelay, bool? waitForHeartBeat);

      VMStartPolicyInterop SetVmStartPolicy(VMStartPolicyInterop vmStartPolicy, VmStartAction? startAction, int? startOrder, bool unspecifiedOrder, int? startDelay, VmStopAction? stopAction, int? stopDelay, bool? waitForHeartBeat, bool inheritStopActionFromHost, bool inheritStopDelayFromHost, bool ihheritWaitForHeartbeatFromHost, bool inheritStartDelayFromHost);

      TaskInterop StartVM(VirtualMachineInterop vm, bool isRequestedAsync);

      TaskInterop StopVM(VirtualMachineInterop vm, bool isRequestedAsync);

      TaskInterop SuspendVM(VirtualMachineInterop vm, bool isRequestedAsync);

      TaskInterop UpdateVM(VirtualMachineInterop vm, string name, string description, long? memorySize, int? cpuCount, string guestId, string alternateGuestName, OSCustomizationSpecInterop customization, bool allowNested, bool isRequestedAsync, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, DrsAutomationLevel? drsAutomationLevel, bool toTemplate, VMSwapfilePolicy? vmSwapfilePolicy, string hardwareVersion, int? coresPerSocket = null);

      TaskInterop UpdateVM(SnapshotInterop snapshot, bool isRequestedAsync);
   }
}
