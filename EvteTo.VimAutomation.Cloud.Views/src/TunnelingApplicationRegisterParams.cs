/*
 * Carries the traffic type, routing key and exchange as three strings, converting them to and from
 * TunnelingApplicationRegisterParamsType. Values arrive in one of two ways: from a schema object
 * through the internal constructor and PopulateFromSchemaObject, or by setting the properties on
 * an instance made with the parameterless constructor. GetSchemaObject then copies them into a new
 * schema object, along with any extensions and extra XML attributes.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System.Xml;
    
    
    public class TunnelingApplicationRegisterParams : VCloudExtensible {
        
        private string _trafficType;
        
        private string _routingKey;
        
        private string _exchange;
        
        internal TunnelingApplicationRegisterParams(TunnelingApplicationRegisterParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The base fields are filled before the cast, and AfterUpdateFromServer is called only
        /// once the three strings are assigned. A null string in the schema simply becomes a null
        /// property.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            TunnelingApplicationRegisterParamsType schemaObject = ((TunnelingApplicationRegisterParamsType)(schemaObjectData));
            this._trafficType = schemaObject.TrafficType;
            this._routingKey = schemaObject.RoutingKey;
            this._exchange = schemaObject.Exchange;
            this.AfterUpdateFromServer();
        }
        
        public TunnelingApplicationRegisterParams() {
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
        /// Only the extra attributes, the extensions and the three strings are written. The
        /// extension array is rebuilt element by element, keeping order, and stays unassigned when
        /// this view's array is null.
        /// </summary>
        internal override object GetSchemaObject() {
            TunnelingApplicationRegisterParamsType schemaObject = new TunnelingApplicationRegisterParamsType();
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.TrafficType = TrafficType;
            schemaObject.RoutingKey = RoutingKey;
            schemaObject.Exchange = Exchange;
            return schemaObject;
        }
    }
}
