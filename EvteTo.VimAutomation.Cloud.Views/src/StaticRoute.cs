/*
 * Models one static route, with a name, a network, a next hop IP, an interface string and a
 * reference to the gateway interface, and maps it to and from StaticRouteType.
 * PopulateFromSchemaObject takes the plain strings as they are and turns the nested gateway
 * interface reference into a Reference view through ConvertFromSchemaObject. GetSchemaObject does
 * the reverse and builds a new schema object each time it is called.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>
    /// 
    ///             Static route is defined by its name, next hop IP and network.
    ///         
    /// </summary>
    public class StaticRoute : VCloudExtensible {
        
        private string _name;
        
        /// <summary>
        /// Network text is kept exactly as the server sent it; this class does no parsing or
        /// validation of it, nor of the next hop IP.
        /// </summary>
        private string _network;
        
        private string _nextHopIp;
        
        /// <summary>
        /// Interface is a plain string kept apart from the GatewayInterface reference; the two are
        /// copied independently in both directions.
        /// </summary>
        private string _interface;
        
        /// <summary>
        /// Reference view of the gateway interface. It is built from the schema reference when
        /// populating and turned back into a ReferenceType when converting.
        /// </summary>
        private Reference _gatewayInterface;
        
        internal StaticRoute(EvteTo.VimAutomation.Cloud.Schema.StaticRouteType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The base populate fills the inherited attribute and extension data before this type's
        /// fields. AfterUpdateFromServer is called last, after all fields are set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.StaticRouteType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.StaticRouteType)(schemaObjectData));
            this._name = castedSchemaObject.Name;
            this._network = castedSchemaObject.Network;
            this._nextHopIp = castedSchemaObject.NextHopIp;
            this._interface = castedSchemaObject.Interface;
            // The nested schema reference is wrapped into a Reference view through the shared
            // converter, using the same client as this route.
            this._gatewayInterface = SchemaConvertable.ConvertFromSchemaObject<Reference>(castedSchemaObject.GatewayInterface, client);
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the StaticRoute class.
        /// </summary>
        public StaticRoute() {
        }
        
        /// <summary>
        /// Gets or sets The Name property.
        /// </summary>
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The Network property.
        /// </summary>
        public string Network {
            get {
                return this._network;
            }
            set {
                this._network = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The NextHopIp property.
        /// </summary>
        public string NextHopIp {
            get {
                return this._nextHopIp;
            }
            set {
                this._nextHopIp = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The Interface property.
        /// </summary>
        public string Interface {
            get {
                return this._interface;
            }
            set {
                this._interface = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The GatewayInterface property.
        /// </summary>
        public Reference GatewayInterface {
            get {
                return this._gatewayInterface;
            }
            set {
                this._gatewayInterface = value;
            }
        }
        /// <summary>
        /// Builds a fresh StaticRouteType. Inherited attributes and extensions are copied first,
        /// then the route's own fields.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.StaticRouteType item = new EvteTo.VimAutomation.Cloud.Schema.StaticRouteType();
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                item.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    item.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            item.Name = this.Name;
            item.Network = this.Network;
            item.NextHopIp = this.NextHopIp;
            item.Interface = this.Interface;
            // A null GatewayInterface leaves the schema field unset instead of converting it.
            if ((this.GatewayInterface != null)) {
                item.GatewayInterface = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.GatewayInterface.GetSchemaObject()));
            }
            return item;
        }
    }
}
