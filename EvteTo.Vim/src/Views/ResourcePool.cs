// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ResourcePool : ManagedEntity
   {
      /// <summary>
      /// The base constructor throws ArgumentNullException when client or moRef is null, so a pool
      /// view always has both.
      /// </summary>
      public ResourcePool(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Summary through Config stay null until UpdateViewData or SetViewData reads them from the
      /// server; setting them here changes nothing on the server.
      /// </summary>
      public ResourcePoolSummary Summary { get; set; }

      public ResourcePoolRuntimeInfo Runtime { get; set; }

      public ManagedObjectReference Owner { get; set; }

      /// <summary>
      /// The server names the child pools "resourcePool"; this attribute maps that element onto
      /// ChildResourcePool.
      /// </summary>
      [XmlElement("resourcePool")]
      public ManagedObjectReference[] ChildResourcePool { get; set; }

      public ManagedObjectReference[] Vm { get; set; }

      public ResourceConfigSpec Config { get; set; }

      /// <summary>
      /// Returns only the reference of the new pool; pass it to Client.GetView to get a view with
      /// its properties read.
      /// </summary>
      public ManagedObjectReference CreateResourcePool(string name, ResourceConfigSpec spec)
      {
         var requestType = new CreateResourcePoolRequestType();
         // _this names this pool as the object the server runs the call on.
         requestType._this = MoRef;
         requestType.name = name;
         requestType.spec = spec;
         // VimServiceProxy reads the client's current port here, which is null before Connect.
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference CreateVApp(string name, ResourceConfigSpec resSpec, VAppConfigSpec configSpec, ManagedObjectReference vmFolder)
      {
         var requestType = new CreateVAppRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.resSpec = resSpec;
         requestType.configSpec = configSpec;
         requestType.vmFolder = vmFolder;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference ImportVApp(ImportSpec spec, ManagedObjectReference folder, ManagedObjectReference host)
      {
         var requestType = new ImportVAppRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         requestType.folder = folder;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Nothing comes back, and this view's Vm and ChildResourcePool show the move only after the
      /// view is read again.
      /// </summary>
      public void MoveIntoResourcePool(ManagedObjectReference[] list)
      {
         var requestType = new MoveIntoResourcePoolRequestType();
         requestType._this = MoRef;
         requestType.list = list;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// This changes only the server object; Config here keeps its old value until
      /// UpdateViewData("config") reads it again.
      /// </summary>
      public void UpdateConfig(string name, ResourceConfigSpec config)
      {
         var requestType = new UpdateConfigRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.config = config;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
