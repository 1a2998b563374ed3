/*
 * Views a tunnel entity with a traffic type and source and destination ids, all strings. The
 * schema constructor and PopulateFromSchemaObject load these after the entity base fields.
 * GetSchemaObject writes the entity fields, links, extensions and Tasks first and the three tunnel
 * strings last, into a new ToCloudTunnelType. The href constructor gives an unloaded view whose
 * tunnel strings are null until populated.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class ToCloudTunnel : Entity
   {
      private string _trafficType;
      private string _destinationId;
      private string _sourceId;
      internal ToCloudTunnel(EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // The cast throws for other schema types. The three strings are copied without checks, so
         // nulls pass through.
         var obj = (EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelType)schemaObjectData;
         _trafficType = obj.TrafficType;
         _destinationId = obj.DestinationId;
         _sourceId = obj.SourceId;
         AfterUpdateFromServer();
      }
      /// <summary>
      /// The tunnel strings stay null after this constructor until PopulateFromSchemaObject fills
      /// them.
      /// </summary>
      public ToCloudTunnel(string href, CloudClient client) : base(href, client) {}
      public ToCloudTunnel() {}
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
      /// Each call builds a new schema object. Nested arrays are rebuilt at matching length, and
      /// their elements must be non-null.
      /// </summary>
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelType obj = new EvteTo.VimAutomation.Cloud.Schema.ToCloudTunnelType();
        obj.id = this.Id;
        obj.name = this.Name;
        obj.type = this.Type;
        obj.operationKey = this.OperationKey;
        obj.href = this.Href;
        obj.AnyAttr = this.AnyAttr;
        if (this.VCloudExtension != null) {
         obj.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
         for(int i=0; i< this.VCloudExtension.Length; i++) {
             obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
         }
       }
       if (this.Link != null) {
         obj.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
         for(int i=0; i< this.Link.Length; i++) {
             obj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
         }
       }
       obj.Description = this.Description;
       if (this.Tasks != null) {
           obj.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)Tasks.GetSchemaObject();
       }
        // These strings are written even when null, leaving the schema values null.
        obj.TrafficType = this.TrafficType;
        obj.DestinationId = this.DestinationId;
        obj.SourceId = this.SourceId;
        return obj;
      }
      
      }
}
