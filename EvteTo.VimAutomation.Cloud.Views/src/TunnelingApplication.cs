/*
 * Holds a tunneling application's traffic type, routing key and exchange as plain strings, and
 * moves them between this view and the TunnelingApplicationType schema object.
 * PopulateFromSchemaObject reads from the schema side. It lets the base class fill the shared
 * entity fields first, then copies the three strings, and calls AfterUpdateFromServer last.
 * GetSchemaObject works the other way: it builds a fresh TunnelingApplicationType from the current
 * property values. Only the internal constructor fills the view from a schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System;
    using System.Xml;
    
    
    public class TunnelingApplication : Entity {
        
        private string _trafficType;
        
        private string _routingKey;
        
        private string _exchange;
        
        internal TunnelingApplication(TunnelingApplicationType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any object that is not a
        /// TunnelingApplicationType. AfterUpdateFromServer runs only after all three strings are
        /// assigned, and a null string in the schema becomes a null property.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            TunnelingApplicationType schemaObject = ((TunnelingApplicationType)(schemaObjectData));
            this._trafficType = schemaObject.TrafficType;
            this._routingKey = schemaObject.RoutingKey;
            this._exchange = schemaObject.Exchange;
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// This constructor only passes the href and client to the base and does not populate, so
        /// the three strings start out null.
        /// </summary>
        public TunnelingApplication(string href, CloudClient client) : 
                base(href, client) {
        }
        
        public TunnelingApplication() {
        }
        
        public string TrafficType {
            get {
                return this._trafficType;
            }
            set {
                this._trafficType = value;
            }
        }
        
        public string RoutingKey {
            get {
                return this._routingKey;
            }
            set {
                this._routingKey = value;
            }
        }
        
        public string Exchange {
            get {
                return this._exchange;
            }
            set {
                this._exchange = value;
            }
        }
        
        /// <summary>
        /// A new TunnelingApplicationType is built on every call. Setting a string on it later does
        /// not change this view's fields.
        /// </summary>
        internal override object GetSchemaObject() {
            TunnelingApplicationType schemaObject = new TunnelingApplicationType();
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            // A null array stays unassigned in the schema object. An empty array gives an empty
            // schema array. Element i of the result comes from element i here, so order is kept.
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                schemaObject.Link = new LinkType[Link.Length];
                for (int i = 0; (i < Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((LinkType)(Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = Description;
            // Tasks is converted only when present; otherwise the schema's Tasks is never
            // assigned.
            if ((this.Tasks != null)) {
                schemaObject.Tasks = ((TasksInProgressType)(Tasks.GetSchemaObject()));
            }
            schemaObject.TrafficType = TrafficType;
            schemaObject.RoutingKey = RoutingKey;
            schemaObject.Exchange = Exchange;
            return schemaObject;
        }
    }
}
