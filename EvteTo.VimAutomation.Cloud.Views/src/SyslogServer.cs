/*
 * Wraps a schema object that holds one nested set of tenant syslog server settings. On populate
 * the nested settings become a view; GetSchemaObject turns them back into schema form along with
 * the inherited attributes and extensions.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary> 
   /// SyslogServer
   /// </summary>
   public class SyslogServer : VCloudExtensible {

      internal SyslogServer(EvteTo.VimAutomation.Cloud.Schema.SyslogServerType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.SyslogServerType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.SyslogServerType)schemaObjectData;

         // The nested settings are converted through SchemaConvertable.ConvertFromSchemaObject
         // with the same client, and the result replaces any previous field value.
         this._tenantSyslogServerSettings = SchemaConvertable.ConvertFromSchemaObject<TenantSyslogServerSettings>(schemaObject.TenantSyslogServerSettings, client);

         this.AfterUpdateFromServer();
      }

      public SyslogServer()
          : base() {
      }

      /// <summary>
      /// Gets or sets the TenantSyslogServerSettings member.
      /// </summary>
      public TenantSyslogServerSettings TenantSyslogServerSettings {
         get { return this._tenantSyslogServerSettings; }
         set { this._tenantSyslogServerSettings = value; }
      }
      private TenantSyslogServerSettings _tenantSyslogServerSettings;

      internal override object GetSchemaObject() {
         EvteTo.VimAutomation.Cloud.Schema.SyslogServerType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.SyslogServerType();
         schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
         if (this.VCloudExtension != null) {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int VCloudExtensionIndex = 0; VCloudExtensionIndex < this.VCloudExtension.Length; VCloudExtensionIndex++) {
               schemaObject.VCloudExtension[VCloudExtensionIndex] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[VCloudExtensionIndex].GetSchemaObject();
            }
         }
         // A null settings view is skipped, leaving the schema field at its default. Otherwise the
         // nested view builds its own schema object, which is cast to the settings schema type.
         if ( this.TenantSyslogServerSettings != null ) {
            schemaObject.TenantSyslogServerSettings = (EvteTo.VimAutomation.Cloud.Schema.TenantSyslogServerSettingsType)this.TenantSyslogServerSettings.GetSchemaObject();
         }


         return schemaObject;
      }

   }

}
