/*
 * Holds a list of syslog server addresses, copied to and from TenantSyslogServerSettingsType. It
 * derives straight from SchemaConvertable, so GetSchemaObject writes only this one array.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TenantSyslogServerSettings : SchemaConvertable
   {
      private string[] _syslogServerIp;
      internal TenantSyslogServerSettings(EvteTo.VimAutomation.Cloud.Schema.TenantSyslogServerSettingsType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TenantSyslogServerSettingsType)schemaObjectData;
         // The array reference is assigned, not copied, so the view and the schema object share
         // one array and element changes show in both.
         _syslogServerIp = obj.SyslogServerIp;
         AfterUpdateFromServer();
      }
      public TenantSyslogServerSettings() {}
      public string[] SyslogServerIp {
         get {
             return _syslogServerIp;
         }
         set {
             _syslogServerIp = value;
         }
      }
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TenantSyslogServerSettingsType obj = new EvteTo.VimAutomation.Cloud.Schema.TenantSyslogServerSettingsType();
        // The array is likewise shared with the outgoing schema object; a null array stays null.
        obj.SyslogServerIp = this.SyslogServerIp;
        return obj;
      }
      
      }
}
