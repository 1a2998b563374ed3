// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// Base of the inventory objects: name, parent, status and the common operations.
   /// </summary>
   public partial class ManagedEntity : EntityViewBase
   {
      public ManagedEntity(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference Parent { get; set; }

      public CustomFieldValue[] CustomValue { get; set; }

      public string Name { get; set; }

      public Permission[] Permission { get; set; }

      public ManagedObjectReference[] RecentTask { get; set; }

      public Tag[] Tag { get; set; }

      public ManagedObjectReference Destroy_Task()
      {
         var requestType = new Destroy_TaskRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs Destroy_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void Destroy()
      {
         WaitForTask(Destroy_Task());
      }

      public ManagedObjectReference Rename_Task(string newName)
      {
         var requestType = new Rename_TaskRequestType();
         requestType._this = MoRef;
         requestType.newName = newName;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Runs Rename_Task and waits for the task to end; a failed task throws its fault.
      /// </summary>
      public void Rename(string newName)
      {
         WaitForTask(Rename_Task(newName));
      }

      public void Reload()
      {
         var requestType = new ReloadRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
