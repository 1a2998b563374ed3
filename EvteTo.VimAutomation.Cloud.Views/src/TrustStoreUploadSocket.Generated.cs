/*
 * Extends the upload socket view without adding fields. Population only checks the schema type and
 * runs AfterUpdateFromServer. GetSchemaObject writes the inherited upload location, attributes,
 * extensions and task into a new TrustStoreUploadSocketType.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TrustStoreUploadSocket : FileUploadSocket
   {
      internal TrustStoreUploadSocket(EvteTo.VimAutomation.Cloud.Schema.TrustStoreUploadSocketType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TrustStoreUploadSocketType)schemaObjectData;
         AfterUpdateFromServer();
      }
      public TrustStoreUploadSocket() {}
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TrustStoreUploadSocketType obj = new EvteTo.VimAutomation.Cloud.Schema.TrustStoreUploadSocketType();
        obj.uploadLocation = this.UploadLocation;
        obj.AnyAttr = this.AnyAttr;
        if (this.VCloudExtension != null) {
         obj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
         for(int i=0; i< this.VCloudExtension.Length; i++) {
             obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
         }
       }
       // Task here is a single Task, not an array. It is converted only when set; otherwise the
       // schema member stays unset.
       if (this.Task != null) {
           obj.Task = (EvteTo.VimAutomation.Cloud.Schema.TaskType)this.Task.GetSchemaObject();
       }
        return obj;
      }
      
      }
}
