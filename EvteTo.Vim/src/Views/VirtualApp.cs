// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class VirtualApp : ResourcePool
   {
      /// <summary>
      /// The base constructors reject a null client or reference before any field is set, so every
      /// request built below has a target in MoRef and a client to send it through.
      /// </summary>
      public VirtualApp(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// This and the reference properties below stay null until UpdateViewData or SetViewData
      /// reads them from the server. They hold bare references, not views.
      /// </summary>
      public ManagedObjectReference ParentFolder { get; set; }

      public ManagedObjectReference[] Datastore { get; set; }

      public ManagedObjectReference[] Network { get; set; }

      public ManagedObjectReference ParentVApp { get; set; }

      public ManagedObjectReference CloneVApp_Task(string name, ManagedObjectReference target, VAppCloneSpec spec)
      {
         var requestType = new CloneVApp_TaskRequestType();
         // _this carries this view's reference, which is how each request is bound to this object
         // rather than only to the client.
         requestType._this = MoRef;
         requestType.name = name;
         requestType.target = target;
         requestType.spec = spec;
         // The call returns as soon as Invoke does, and the returned reference is not waited on
         // here, so a caller that needs the outcome waits on it itself.
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference CreateChildVM_Task(VirtualMachineConfigSpec config, ManagedObjectReference host)
      {
         var requestType = new CreateChildVM_TaskRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference ExportVApp()
      {
         var requestType = new ExportVAppRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// force is a required bool here, while optional arguments elsewhere in these views are bool?
      /// and may be passed as null.
      /// </summary>
      public ManagedObjectReference PowerOffVApp_Task(bool force)
      {
         var requestType = new PowerOffVApp_TaskRequestType();
         requestType._this = MoRef;
         requestType.force = force;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference PowerOnVApp_Task()
      {
         var requestType = new PowerOnVApp_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference unregisterVApp_Task()
      {
         var requestType = new unregisterVApp_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
