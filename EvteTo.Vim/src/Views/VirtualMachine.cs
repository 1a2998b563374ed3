// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class VirtualMachine : ManagedEntity
   {
      /// <summary>
      /// Only forwards to the base constructors, which throw on a null client or reference.
      /// </summary>
      public VirtualMachine(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Like every data property below, this is null until UpdateViewData or SetViewData fills it.
      /// Reading it never contacts the server, so a value stays as last read until the next read.
      /// </summary>
      public VirtualMachineCapability Capability { get; set; }

      public VirtualMachineConfigInfo Config { get; set; }

      public VirtualMachineFileLayout Layout { get; set; }

      public VirtualMachineFileLayoutEx LayoutEx { get; set; }

      public VirtualMachineStorageInfo Storage { get; set; }

      public ManagedObjectReference EnvironmentBrowser { get; set; }

      public ManagedObjectReference ResourcePool { get; set; }

      public ManagedObjectReference ParentVApp { get; set; }

      public VirtualMachineRuntimeInfo Runtime { get; set; }

      public GuestInfo Guest { get; set; }

      public VirtualMachineSummary Summary { get; set; }

      public ManagedObjectReference[] Datastore { get; set; }

      public ManagedObjectReference[] Network { get; set; }

      public VirtualMachineSnapshotInfo Snapshot { get; set; }

      /// <summary>
      /// Holds the views loaded when a read runs a path through a reference, such as "Network.*",
      /// while Datastore and Network above keep only the bare references.
      /// </summary>
      public VirtualMachine_LinkedView LinkedView { get; set; }

      /// <summary>
      /// Returns nothing: whatever Invoke returns is dropped, so a caller learns of a failure only
      /// if Invoke throws.
      /// </summary>
      public void AnswerVM(string questionId, string answerChoice)
      {
         var requestType = new AnswerVMRequestType();
         requestType._this = MoRef;
         requestType.questionId = questionId;
         requestType.answerChoice = answerChoice;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// controllerKey and unitNumber are int? and go into the request as given, null included.
      /// </summary>
      public ManagedObjectReference AttachDisk_Task(ID diskId, ManagedObjectReference datastore, int? controllerKey, int? unitNumber)
      {
         var requestType = new AttachDisk_TaskRequestType();
         requestType._this = MoRef;
         requestType.diskId = diskId;
         requestType.datastore = datastore;
         requestType.controllerKey = controllerKey;
         requestType.unitNumber = unitNumber;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs AttachDisk_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void AttachDisk(ID diskId, ManagedObjectReference datastore, int? controllerKey, int? unitNumber)
      {
         // Nothing is returned, so a caller that needs the task reference itself must call
         // AttachDisk_Task instead.
         WaitForTask(AttachDisk_Task(diskId, datastore, controllerKey, unitNumber));
      }

      /// <summary>
      /// A void call: the request is sent and no reply value reaches the caller.
      /// </summary>
      public void CheckCustomizationSpec(CustomizationSpec spec)
      {
         var requestType = new CheckCustomizationSpecRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns at once with the server's reference. Unlike PowerOnVM or ReconfigVM, no method in
      /// this file waits on the clone, so the caller has to wait on the result itself.
      /// </summary>
      public ManagedObjectReference CloneVM_Task(ManagedObjectReference folder, string name, VirtualMachineCloneSpec spec)
      {
         var requestType = new CloneVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.folder = folder;
         requestType.name = name;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// memory and quiesce are plain bool, so the caller must choose both, while name and
      /// description pass through unchanged, null included.
      /// </summary>
      public ManagedObjectReference CreateSnapshot_Task(string name, string description, bool memory, bool quiesce)
      {
         var requestType = new CreateSnapshot_TaskRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.description = description;
         requestType.memory = memory;
         requestType.quiesce = quiesce;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference CustomizeVM_Task(CustomizationSpec spec)
      {
         var requestType = new CustomizeVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference ExportVm()
      {
         var requestType = new ExportVmRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void MarkAsTemplate()
      {
         var requestType = new MarkAsTemplateRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// pool and host go into the request unchecked, so a null reaches the server as is.
      /// </summary>
      public void MarkAsVirtualMachine(ManagedObjectReference pool, ManagedObjectReference host)
      {
         var requestType = new MarkAsVirtualMachineRequestType();
         requestType._this = MoRef;
         requestType.pool = pool;
         requestType.host = host;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void MountToolsInstaller()
      {
         var requestType = new MountToolsInstallerRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Takes no argument and has no waiting form in this file, unlike PowerOnVM_Task, which takes
      /// a host and has the blocking PowerOnVM beside it.
      /// </summary>
      public ManagedObjectReference PowerOffVM_Task()
      {
         var requestType = new PowerOffVM_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference PowerOnVM_Task(ManagedObjectReference host)
      {
         var requestType = new PowerOnVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs PowerOnVM_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void PowerOnVM(ManagedObjectReference host)
      {
         // The _Task call runs first and its reference goes straight to WaitForTask. If Invoke
         // throws, WaitForTask is never reached.
         WaitForTask(PowerOnVM_Task(host));
      }

      /// <summary>
      /// RebootGuest, ShutdownGuest and StandbyGuest are void calls, while PowerOffVM_Task,
      /// ResetVM_Task and SuspendVM_Task return a reference the caller can wait on.
      /// </summary>
      public void RebootGuest()
      {
         var requestType = new RebootGuestRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference ReconfigVM_Task(VirtualMachineConfigSpec spec)
      {
         var requestType = new ReconfigVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ReconfigVM_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void ReconfigVM(VirtualMachineConfigSpec spec)
      {
         WaitForTask(ReconfigVM_Task(spec));
      }

      /// <summary>
      /// priority is nullable, and null passes into the request as is.
      /// </summary>
      public ManagedObjectReference RelocateVM_Task(VirtualMachineRelocateSpec spec, VirtualMachineMovePriority? priority)
      {
         var requestType = new RelocateVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         requestType.priority = priority;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference ResetVM_Task()
      {
         var requestType = new ResetVM_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void ShutdownGuest()
      {
         var requestType = new ShutdownGuestRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void StandbyGuest()
      {
         var requestType = new StandbyGuestRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference SuspendVM_Task()
      {
         var requestType = new SuspendVM_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UnmountToolsInstaller()
      {
         var requestType = new UnmountToolsInstallerRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Void, so nothing comes back to confirm the result, and this view keeps its MoRef and every
      /// property value it held.
      /// </summary>
      public void UnregisterVM()
      {
         var requestType = new UnregisterVMRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// installerOptions here and version in UpgradeVM_Task are passed unchanged; neither method
      /// checks them.
      /// </summary>
      public ManagedObjectReference UpgradeTools_Task(string installerOptions)
      {
         var requestType = new UpgradeTools_TaskRequestType();
         requestType._this = MoRef;
         requestType.installerOptions = installerOptions;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference UpgradeVM_Task(string version)
      {
         var requestType = new UpgradeVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.version = version;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   /// <summary>
   /// Holds views where VirtualMachine holds references. Datastore and Network match the reference
   /// arrays of the same names, and ResourcePool is an array although VirtualMachine.ResourcePool
   /// is a single reference.
   /// </summary>
   public class VirtualMachine_LinkedView
   {
      public Datastore[] Datastore { get; set; }

      public Network[] Network { get; set; }

      public ResourcePool[] ResourcePool { get; set; }
   }
}
