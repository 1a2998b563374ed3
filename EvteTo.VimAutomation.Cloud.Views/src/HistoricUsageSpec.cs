/*
 * Carries two Time values and an array of metric patterns, converted to and from
 * HistoricUsageSpecType. Unlike the resource classes, it has no href and makes no server calls. It
 * is only converted: filled from a schema object by PopulateFromSchemaObject, or turned into one
 * by GetSchemaObject.
 */
using System;
using Spring.Http;
using System.Xml.Serialization;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
   public  class HistoricUsageSpec : SchemaConvertable {
      private Time _item;
      private Time _item1;
      private string[] _metricPattern;
      
      internal HistoricUsageSpec(HistoricUsageSpecType schemaObject, CloudClient client) : 
            base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         HistoricUsageSpecType schemaObject = ((HistoricUsageSpecType)(schemaObjectData));
         // Item and Item1 go through the same Time converter. The pattern array is kept by
         // reference.
         this._item = SchemaConvertable.ConvertFromSchemaObject<Time>(schemaObject.Item, client);
         this._item1 = SchemaConvertable.ConvertFromSchemaObject<Time>(schemaObject.Item1, client);
         this._metricPattern = schemaObject.MetricPattern;
         this.AfterUpdateFromServer();
      }

      /// <summary>
      /// Parameterless form. All three fields start null until they are set.
      /// </summary>
      public HistoricUsageSpec() {
      }
      
      public Time Item {
         get {
            return this._item;
         }
         set {
            this._item = value;
         }
      }
      
      public Time Item1 {
         get {
            return this._item1;
         }
         set {
            this._item1 = value;
         }
      }
      
      public string[] MetricPattern {
         get {
            return this._metricPattern;
         }
         set {
            this._metricPattern = value;
         }
      }
      /// <summary>
      /// A null Item or Item1 leaves the matching schema member unset, so GetSchemaObject is never
      /// called on null. MetricPattern is passed on as the same array.
      /// </summary>
      internal override Object GetSchemaObject() {
         HistoricUsageSpecType schemaObject = new HistoricUsageSpecType();
         if ((this.Item != null)) {
            schemaObject.Item = ((TimeType)(this.Item.GetSchemaObject()));
         }
         if ((this.Item1 != null)) {
            schemaObject.Item1 = ((TimeType)(this.Item1.GetSchemaObject()));
         }
         schemaObject.MetricPattern = this.MetricPattern;
         return schemaObject;
      }
   }
}
