/*
 * Abstract time base whose populate step only checks the schema type and fires
 * AfterUpdateFromServer.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public abstract partial class Time : SchemaConvertable
   {
      internal Time(EvteTo.VimAutomation.Cloud.Schema.TimeType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast acts as a type check: a non-TimeType argument throws before the hook runs.
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TimeType)schemaObjectData;
         AfterUpdateFromServer();
      }
      public Time() {}
      }
}
