// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostDatastoreSystem : ViewBase
   {
      /// <summary>
      /// Passes client and moRef to ViewBase. The methods use that reference as _this in every
      /// request they send.
      /// </summary>
      public HostDatastoreSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// The property is only set and read from outside. No method in this class fills or uses it.
      /// </summary>
      public ManagedObjectReference[] Datastore { get; set; }

      /// <summary>
      /// Sends the NAS spec and returns the ManagedObjectReference that VimMethod.Invoke yields.
      /// Unlike the _Task methods elsewhere, there is no task to wait on, so the result is
      /// available when the call returns.
      /// </summary>
      public ManagedObjectReference CreateNasDatastore(HostNasVolumeSpec spec)
      {
         var requestType = new CreateNasDatastoreRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Takes a VmfsDatastoreCreateSpec and returns a ManagedObjectReference directly. No
      /// WaitForTask step is needed.
      /// </summary>
      public ManagedObjectReference CreateVmfsDatastore(VmfsDatastoreCreateSpec spec)
      {
         var requestType = new CreateVmfsDatastoreRequestType();
         requestType._this = MoRef;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The datastore argument is copied into the request as given, including null.
      /// </summary>
      public HostScsiDisk[] QueryAvailableDisksForVmfs(ManagedObjectReference datastore)
      {
         var requestType = new QueryAvailableDisksForVmfsRequestType();
         requestType._this = MoRef;
         requestType.datastore = datastore;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// vmfsMajorVersion is a nullable int, so a caller may pass null. That null is copied into
      /// the request unchanged beside devicePath.
      /// </summary>
      public VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(string devicePath, int? vmfsMajorVersion)
      {
         var requestType = new QueryVmfsDatastoreCreateOptionsRequestType();
         requestType._this = MoRef;
         requestType.devicePath = devicePath;
         requestType.vmfsMajorVersion = vmfsMajorVersion;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns void and ignores the result of VimMethod.Invoke. Failure shows only as an
      /// exception from the call.
      /// </summary>
      public void RemoveDatastore(ManagedObjectReference datastore)
      {
         var requestType = new RemoveDatastoreRequestType();
         requestType._this = MoRef;
         requestType.datastore = datastore;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Like RemoveDatastore, this takes a single datastore reference, returns void and ignores
      /// the call result.
      /// </summary>
      public void UpdateLocalSwapDatastore(ManagedObjectReference datastore)
      {
         var requestType = new UpdateLocalSwapDatastoreRequestType();
         requestType._this = MoRef;
         requestType.datastore = datastore;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
