/*
 * Wraps a list of tasks as a view. Populating converts each TaskType in the schema array into a
 * Task view, and GetSchemaObject converts them back, along with the extensible base's AnyAttr and
 * VCloudExtension data. There is no href constructor, so instances come from a schema object or
 * are built empty.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TasksInProgress : VCloudExtensible
   {
      private Task[] _task;
      internal TasksInProgress(EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)schemaObjectData;
         // Conversion is per element, so the view array has the schema array's length and order;
         // three schema tasks give three Task views.
         if( obj.Task != null) {
            _task = new Task[obj.Task.Length];
            for (int i =0; i < obj.Task.Length; i++) {
                _task[i] = SchemaConvertable.ConvertFromSchemaObject<Task>(obj.Task[i], client);
            }
         }
         AfterUpdateFromServer();
      }
      public TasksInProgress() {}
      public Task[] Task {
         get {
             return _task;
         }
         set {
             _task = value;
         }
      }
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType obj = new EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType();
        obj.AnyAttr = this.AnyAttr;
        if (this.VCloudExtension != null) {
         obj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
         for(int i=0; i< this.VCloudExtension.Length; i++) {
             obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
         }
       }
       // Each Task must be non-null, because its GetSchemaObject is called to fill the matching
       // TaskType slot.
       if (this.Task != null) {
           obj.Task = new EvteTo.VimAutomation.Cloud.Schema.TaskType[this.Task.Length];
           for(int i=0; i< this.Task.Length; i++) {
             obj.Task[i] = (EvteTo.VimAutomation.Cloud.Schema.TaskType)this.Task[i].GetSchemaObject();
           }
       }
        return obj;
      }
      
      }
}
