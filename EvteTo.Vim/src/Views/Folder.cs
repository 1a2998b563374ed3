// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class Folder : ManagedEntity
   {
      /// <summary>
      /// The constructor only passes the client and reference to the ManagedEntity base; every
      /// request built below sends the MoRef it stores as the folder the server acts on.
      /// </summary>
      public Folder(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// ChildType and ChildEntity are plain settable properties with no logic here; they hold
      /// whatever values the caller or loader puts in them.
      /// </summary>
      public string[] ChildType { get; set; }

      public ManagedObjectReference[] ChildEntity { get; set; }

      public Folder_LinkedView LinkedView { get; set; }

      public ManagedObjectReference AddStandaloneHost_Task(HostConnectSpec spec, ComputeResourceConfigSpec compResSpec, bool addConnected, string license)
      {
         var requestType = new AddStandaloneHost_TaskRequestType();
         // Setting _this to this folder's MoRef names the object that runs the method; each method
         // in this class sets it first.
         requestType._this = MoRef;
         requestType.spec = spec;
         requestType.compResSpec = compResSpec;
         requestType.addConnected = addConnected;
         requestType.license = license;
         // The result is the reference of a task, not of the new host. A caller that needs the
         // outcome waits on it, as ComputeResource.ReconfigureComputeResource does with
         // WaitForTask.
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// CreateClusterEx, CreateDatacenter, CreateFolder and CreateStoragePod have no _Task suffix
      /// and hand back the server's reference for the new object directly.
      /// </summary>
      public ManagedObjectReference CreateClusterEx(string name, ClusterConfigSpecEx spec)
      {
         var requestType = new CreateClusterExRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference CreateDatacenter(string name)
      {
         var requestType = new CreateDatacenterRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference CreateFolder(string name)
      {
         var requestType = new CreateFolderRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference CreateStoragePod(string name)
      {
         var requestType = new CreateStoragePodRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Like the other _Task methods here, CreateVM_Task copies its arguments into the request
      /// unchanged and returns the task reference.
      /// </summary>
      public ManagedObjectReference CreateVM_Task(VirtualMachineConfigSpec config, ManagedObjectReference pool, ManagedObjectReference host)
      {
         var requestType = new CreateVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         requestType.pool = pool;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Every reference in list goes into a single request.
      /// </summary>
      public ManagedObjectReference MoveIntoFolder_Task(ManagedObjectReference[] list)
      {
         var requestType = new MoveIntoFolder_TaskRequestType();
         requestType._this = MoRef;
         requestType.list = list;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference RegisterVM_Task(string path, string name, bool asTemplate, ManagedObjectReference pool, ManagedObjectReference host)
      {
         var requestType = new RegisterVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.path = path;
         requestType.name = name;
         requestType.asTemplate = asTemplate;
         requestType.pool = pool;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// This request sends only _this, so the server acts on this folder itself.
      /// </summary>
      public ManagedObjectReference UnregisterAndDestroy_Task()
      {
         var requestType = new UnregisterAndDestroy_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   /// <summary>
   /// Folder_LinkedView follows Datacenter_LinkedView: it holds view objects under the same name as
   /// a reference array on the view.
   /// </summary>
   public class Folder_LinkedView
   {
      public ManagedEntity[] ChildEntity { get; set; }
   }
}
