/*
 * Holds the same traffic type, destination id and source id strings as the tunnel entity, but on
 * an extensible base that has no id, name or href. Values come in from
 * ToCloudTunnelCreateParamsType through PopulateFromSchemaObject and go out through
 * GetSchemaObject, which also copies AnyAttr and the extensions.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class ToCloudTunnelCreateParams : VCloudExtensible
   {
      private string _trafficType;
      private string _destinationId;
      private string _sourceId;
      internal ToCloudTunnelCreateParams(EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelCreateParamsType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelCreateParamsType)schemaObjectData;
         // The cast throws unless the argument is a ToCloudTunnelCreateParamsType; the strings are
         // taken as they stand.
         _trafficType = obj.TrafficType;
         _destinationId = obj.DestinationId;
         _sourceId = obj.SourceId;
         AfterUpdateFromServer();
      }
      /// <summary>
      /// For building the values by hand; all three strings start as null.
      /// </summary>
      public ToCloudTunnelCreateParams() {}
      public string TrafficType {
         get {
             return _trafficType;
         }
         set {
             _trafficType = value;
         }
      }
      public string DestinationId {
         get {
             return _destinationId;
         }
         set {
             _destinationId = value;
         }
      }
      public string SourceId {
         get {
             return _sourceId;
         }
         set {
             _sourceId = value;
         }
      }
      /// <summary>
      /// Builds a new schema object each time. Extensions are converted one by one and must all be
      /// non-null, and the three strings are copied as they stand.
      /// </summary>
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelCreateParamsType obj = new EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelCreateParamsType();
        obj.AnyAttr = this.AnyAttr;
        if (this.VCloudExtension != null) {
         obj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
         for(int i=0; i< this.VCloudExtension.Length; i++) {
             obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
         }
       }
        obj.TrafficType = this.TrafficType;
        obj.DestinationId = this.DestinationId;
        obj.SourceId = this.SourceId;
        return obj;
      }
      
      }
}
