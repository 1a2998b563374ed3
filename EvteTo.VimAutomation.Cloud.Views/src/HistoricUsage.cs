/*
 * Represents a resource's historic usage as a list of time-series metrics converted from
 * HistoricUsageType. PopulateFromSchemaObject fills MetricSeries from a fetched schema object.
 * GetSchemaObject rebuilds the schema type along with the inherited type, href, extensions and
 * links. UpdateViewData refreshes everything with a GET. The class has no method that writes back
 * to the server.
 */
using System;
using Spring.Http;
using System.Xml.Serialization;
using Spring.Rest.Client;
using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
   public  class HistoricUsage : Resource {
      private TimeSeriesMetric[] _metricSeries;
      
      internal HistoricUsage(HistoricUsageType schemaObject, CloudClient client) : 
            base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// Inherited resource fields are filled first. The metric array is then rebuilt element by
      /// element, so each entry becomes a TimeSeriesMetric view. If the schema has no series, the
      /// assignment is skipped. AfterUpdateFromServer runs last.
      /// </summary>
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         HistoricUsageType schemaObject = ((HistoricUsageType)(schemaObjectData));
         if ((schemaObject.MetricSeries != null)) {
            this._metricSeries = new TimeSeriesMetric[schemaObject.MetricSeries.Length];
            for (int index = 0; (index < schemaObject.MetricSeries.Length); index = (index + 1)) {
               this._metricSeries[index] = SchemaConvertable.ConvertFromSchemaObject<TimeSeriesMetric>(schemaObject.MetricSeries[index], client);
            }
         }
         this.AfterUpdateFromServer();
      }

       public HistoricUsage(string href, CloudClient client)
           : base(href, client) {
       }

      public HistoricUsage() {
      }

      public TimeSeriesMetric[] MetricSeries {
         get {
            return this._metricSeries;
         }
         set {
            this._metricSeries = value;
         }
      }
      /// <summary>
      /// Works in the reverse direction. A null array on the view stays unset on the schema object.
      /// A non-null array gets a new schema array of the same length, filled at matching indexes.
      /// </summary>
      internal override Object GetSchemaObject() {
         HistoricUsageType schemaObject = new HistoricUsageType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         if ((this.VCloudExtension != null)) {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int index = 0; (index < this.VCloudExtension.Length); index = (index + 1)) {
               schemaObject.VCloudExtension[index] = ((VCloudExtensionType)(this.VCloudExtension[index].GetSchemaObject()));
            }
         }
         if ((this.Link != null)) {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int index = 0; (index < this.Link.Length); index = (index + 1)) {
               schemaObject.Link[index] = ((LinkType)(this.Link[index].GetSchemaObject()));
            }
         }
         if ((this.MetricSeries != null)) {
            schemaObject.MetricSeries = new TimeSeriesMetricType[this.MetricSeries.Length];
            for (int index = 0; (index < this.MetricSeries.Length); index = (index + 1)) {
               schemaObject.MetricSeries[index] = ((TimeSeriesMetricType)(this.MetricSeries[index].GetSchemaObject()));
            }
         }
         return schemaObject;
      }

       /// <summary>
       /// Reads the usage from GetHref's address and rethrows failures through
       /// ExceptionUtil.ConvertException. It then repopulates all fields.
       /// </summary>
       public override void UpdateViewData() {
           HistoricUsageType schemaObject = null;
           try
           {
               schemaObject = this.Client.RestClient.GetForObject<HistoricUsageType>(GetHref());
           }
           catch (Exception ex)
           {
               throw ExceptionUtil.ConvertException(ex, this.Client);
           }
           this.PopulateFromSchemaObject(schemaObject, this.Client);
       }
   }
}
