/*
 * Adds a password string to the inherited file upload parameters. It copies the password to and
 * from TrustStoreUpdateParamsType, alongside the base file size and extension data.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TrustStoreUpdateParams : FileUploadParams
   {
      private string _password;
      internal TrustStoreUpdateParams(EvteTo.VimAutomation.Cloud.Schema.TrustStoreUpdateParamsType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TrustStoreUpdateParamsType)schemaObjectData;
         _password = obj.password;
         AfterUpdateFromServer();
      }
      public TrustStoreUpdateParams() {}
      public string Password {
         get {
             return _password;
         }
         set {
             _password = value;
         }
      }
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TrustStoreUpdateParamsType obj = new EvteTo.VimAutomation.Cloud.Schema.TrustStoreUpdateParamsType();
        // The nullable FileSize maps onto a value plus a Specified flag. A FileSize of 4096 gives
        // fileSize 4096 with the flag true. A null FileSize sets only the flag to false and leaves
        // fileSize at its default.
        if (this.FileSize.HasValue) {
            obj.fileSize = this.FileSize.Value;
            obj.fileSizeSpecified = true;
        } else {
            obj.fileSizeSpecified = false;
        }
        // The password is passed as a plain string, null included.
        obj.password = this.Password;
        obj.AnyAttr = this.AnyAttr;
        if (this.VCloudExtension != null) {
         obj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
         for(int i=0; i< this.VCloudExtension.Length; i++) {
             obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
         }
       }
        return obj;
      }
      
      }
}
