/*
 * Holds a server-side list of tasks as an entity view. Data comes in through
 * PopulateFromSchemaObject, which runs the entity base first and then turns each TaskType into a
 * Task. It goes out through GetSchemaObject, which rebuilds a TasksListType from the entity fields
 * and the Task array. UpdateViewData reloads the list by fetching from the view's href and
 * repopulating, so it relies on the Client and on GetHref returning a usable address.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TasksList : Entity
   {
      private Task[] _task;
      internal TasksList(EvteTo.VimAutomation.Cloud.Schema.TasksListType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TasksListType)schemaObjectData;
         // The Task views keep the schema array's order and length; a schema list of five tasks
         // yields five Task views.
         if( obj.Task != null) {
            _task = new Task[obj.Task.Length];
            for (int i =0; i < obj.Task.Length; i++) {
                _task[i] = SchemaConvertable.ConvertFromSchemaObject<Task>(obj.Task[i], client);
            }
         }
         AfterUpdateFromServer();
      }
      public TasksList(string href, CloudClient client) : base(href, client) {}
      public TasksList() {}
      public Task[] Task {
         get {
             return _task;
         }
         set {
             _task = value;
         }
      }
      /// <summary>
      /// Writes the entity fields, then the Tasks member and the Task array. Any null member is
      /// left unset in the new schema object.
      /// </summary>
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TasksListType obj = new EvteTo.VimAutomation.Cloud.Schema.TasksListType();
        obj.id = this.Id;
        obj.name = this.Name;
        obj.type = this.Type;
        obj.operationKey = this.OperationKey;
        obj.href = this.Href;
        obj.AnyAttr = this.AnyAttr;
        if (this.VCloudExtension != null) {
         obj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
         for(int i=0; i< this.VCloudExtension.Length; i++) {
             obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
         }
       }
       if (this.Link != null) {
         obj.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
         for(int i=0; i< this.Link.Length; i++) {
             obj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
         }
       }
       obj.Description = this.Description;
       if (this.Tasks != null) {
           obj.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)Tasks.GetSchemaObject();
       }
       if (this.Task != null) {
           obj.Task = new EvteTo.VimAutomation.Cloud.Schema.TaskType[this.Task.Length];
           for(int i=0; i< this.Task.Length; i++) {
             obj.Task[i] = (EvteTo.VimAutomation.Cloud.Schema.TaskType)this.Task[i].GetSchemaObject();
           }
       }
        return obj;
      }
      
      /// <summary>
      /// Fetches a fresh TasksListType from this view's href and refills the fields in place, so
      /// existing references to this object see the new data after the call.
      /// </summary>
      public override void UpdateViewData() {
          Schema.TasksListType schemaObjectData;
          try {
              schemaObjectData = this.Client.RestClient.GetForObject<Schema.TasksListType>(this.GetHref());
          } catch (System.Exception e) {
              throw ExceptionUtil.ConvertException(e, this.Client); 
          }
          PopulateFromSchemaObject(schemaObjectData, Client);
      }
      }
}
