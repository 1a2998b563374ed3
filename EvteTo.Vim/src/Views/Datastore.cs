// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class Datastore : ManagedEntity
   {
      public Datastore(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public DatastoreInfo Info { get; set; }

      public DatastoreSummary Summary { get; set; }

      public DatastoreHostMount[] Host { get; set; }

      public ManagedObjectReference[] Vm { get; set; }

      public ManagedObjectReference Browser { get; set; }

      public DatastoreCapability Capability { get; set; }

      public StorageIORMInfo IormConfiguration { get; set; }

      public Datastore_LinkedView LinkedView { get; set; }

      public StoragePlacementResult DatastoreEnterMaintenanceMode()
      {
         var requestType = new DatastoreEnterMaintenanceModeRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference DatastoreExitMaintenanceMode_Task()
      {
         var requestType = new DatastoreExitMaintenanceMode_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RefreshDatastore()
      {
         var requestType = new RefreshDatastoreRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }

   public class Datastore_LinkedView
   {
      public VirtualMachine[] Vm { get; set; }
   }
}
