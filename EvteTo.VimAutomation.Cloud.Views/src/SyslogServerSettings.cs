/*
 * Holds two syslog server address strings and copies them between a schema object and this view.
 * It derives straight from SchemaConvertable, so it carries no extensions or links.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary> 
   /// SyslogServerSettings
   /// </summary>
   public class SyslogServerSettings : SchemaConvertable {

      internal SyslogServerSettings(EvteTo.VimAutomation.Cloud.Schema.SyslogServerSettingsType schemaObject, CloudClient client)
         : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         EvteTo.VimAutomation.Cloud.Schema.SyslogServerSettingsType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.SyslogServerSettingsType)schemaObjectData;

         // Both strings are copied as given, with no format check, so null or empty values pass
         // through unchanged.
         this._syslogServerIp1 = schemaObject.SyslogServerIp1;
         this._syslogServerIp2 = schemaObject.SyslogServerIp2;


         this.AfterUpdateFromServer();
      }

      public SyslogServerSettings()
          : base() {
      }

      /// <summary>
      /// Gets or sets the SyslogServerIp1 member.
      /// </summary>
      public string SyslogServerIp1 {
         get { return this._syslogServerIp1; }
         set { this._syslogServerIp1 = value; }
      }
      private string _syslogServerIp1;

      /// <summary>
      /// Gets or sets the SyslogServerIp2 member.
      /// </summary>
      public string SyslogServerIp2 {
         get { return this._syslogServerIp2; }
         set { this._syslogServerIp2 = value; }
      }
      private string _syslogServerIp2;

      /// <summary>
      /// Only the two addresses are written and no attribute or extension data is produced, so a
      /// round trip keeps exactly these two values.
      /// </summary>
      internal override object GetSchemaObject() {
         EvteTo.VimAutomation.Cloud.Schema.SyslogServerSettingsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.SyslogServerSettingsType();
         schemaObject.SyslogServerIp1 = this.SyslogServerIp1;
         schemaObject.SyslogServerIp2 = this.SyslogServerIp2;


         return schemaObject;
      }

   }

}
