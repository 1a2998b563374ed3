/*
 * Carries an error record: a message, an integer major code, and string minor and vendor codes,
 * plus the extensible base's attributes and extensions. PopulateFromSchemaObject copies all four
 * values from a TenantErrorType, and GetSchemaObject writes them back into a new one, so a round
 * trip keeps these four values.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TenantError : VCloudExtensible
   {
      private string _message;
      /// <summary>
      /// This is the only numeric code. A view built with the parameterless constructor holds 0
      /// here, and GetSchemaObject sends 0 unless the value is set.
      /// </summary>
      private int _majorErrorCode;
      private string _minorErrorCode;
      private string _vendorSpecificErrorCode;
      /// <summary>
      /// The base constructor takes the schema object first, then the error fields are copied from
      /// it.
      /// </summary>
      internal TenantError(EvteTo.VimAutomation.Cloud.Schema.TenantErrorType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      /// <summary>
      /// The cast to TenantErrorType throws if another schema type is passed. AfterUpdateFromServer
      /// runs only after all four values are stored.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TenantErrorType)schemaObjectData;
         _message = obj.message;
         _majorErrorCode = obj.majorErrorCode;
         _minorErrorCode = obj.minorErrorCode;
         _vendorSpecificErrorCode = obj.vendorSpecificErrorCode;
         AfterUpdateFromServer();
      }
      public TenantError() {}
      public string Message {
         get {
             return _message;
         }
         set {
             _message = value;
         }
      }
      public int MajorErrorCode {
         get {
             return _majorErrorCode;
         }
         set {
             _majorErrorCode = value;
         }
      }
      public string MinorErrorCode {
         get {
             return _minorErrorCode;
         }
         set {
             _minorErrorCode = value;
         }
      }
      public string VendorSpecificErrorCode {
         get {
             return _vendorSpecificErrorCode;
         }
         set {
             _vendorSpecificErrorCode = value;
         }
      }
      /// <summary>
      /// Strings pass through unchanged, null included. The integer code is always written because
      /// it has no presence flag.
      /// </summary>
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TenantErrorType obj = new EvteTo.VimAutomation.Cloud.Schema.TenantErrorType();
        obj.message = this.Message;
        obj.majorErrorCode = this.MajorErrorCode;
        obj.vendorSpecificErrorCode = this.VendorSpecificErrorCode;
        obj.minorErrorCode = this.MinorErrorCode;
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
