// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class StorageResourceManager : ViewBase
   {
      public StorageResourceManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference ApplyStorageDrsRecommendation_Task(string[] key)
      {
         var requestType = new ApplyStorageDrsRecommendation_TaskRequestType();
         requestType._this = MoRef;
         requestType.key = key;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ApplyStorageDrsRecommendation_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public ApplyStorageRecommendationResult ApplyStorageDrsRecommendation(string[] key)
      {
         return (ApplyStorageRecommendationResult)WaitForTask(ApplyStorageDrsRecommendation_Task(key));
      }

      public ManagedObjectReference ConfigureDatastoreIORM_Task(ManagedObjectReference datastore, StorageIORMConfigSpec spec)
      {
         var requestType = new ConfigureDatastoreIORM_TaskRequestType();
         requestType._this = MoRef;
         requestType.datastore = datastore;
         requestType.spec = spec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ConfigureDatastoreIORM_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void ConfigureDatastoreIORM(ManagedObjectReference datastore, StorageIORMConfigSpec spec)
      {
         WaitForTask(ConfigureDatastoreIORM_Task(datastore, spec));
      }

      public ManagedObjectReference ConfigureStorageDrsForPod_Task(ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify)
      {
         var requestType = new ConfigureStorageDrsForPod_TaskRequestType();
         requestType._this = MoRef;
         requestType.pod = pod;
         requestType.spec = spec;
         requestType.modify = modify;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs ConfigureStorageDrsForPod_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void ConfigureStorageDrsForPod(ManagedObjectReference pod, StorageDrsConfigSpec spec, bool modify)
      {
         WaitForTask(ConfigureStorageDrsForPod_Task(pod, spec, modify));
      }

      public StoragePlacementResult RecommendDatastores(StoragePlacementSpec storageSpec)
      {
         var requestType = new RecommendDatastoresRequestType();
         requestType._this = MoRef;
         requestType.storageSpec = storageSpec;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
