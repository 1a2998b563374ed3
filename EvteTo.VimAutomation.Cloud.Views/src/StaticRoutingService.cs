/*
 * Holds the static routing service's list of StaticRoute entries and converts it to and from
 * StaticRoutingServiceType. PopulateFromSchemaObject builds a StaticRoute view for each schema
 * route, keeping the same order. GetSchemaObject rebuilds schema routes from those views, together
 * with the inherited enabled flag, attributes and extensions.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>
    /// A service that is being offered in an edge gateway.
    /// </summary>
    public class StaticRoutingService : NetworkService {
        
        /// <summary>
        /// Routes in schema order; the field is null when the schema object had no route array.
        /// </summary>
        private StaticRoute[] _staticRoute;
        
        internal StaticRoutingService(EvteTo.VimAutomation.Cloud.Schema.StaticRoutingServiceType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.StaticRoutingServiceType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.StaticRoutingServiceType)(schemaObjectData));
            // A null schema array leaves the field unassigned, while an empty array gives an empty
            // view array. Each element goes through ConvertFromSchemaObject with the same client.
            if ((castedSchemaObject.StaticRoute != null)) {
                this._staticRoute = new StaticRoute[castedSchemaObject.StaticRoute.Length];
                for (int i = 0; (i < castedSchemaObject.StaticRoute.Length); i = (i + 1)) {
                    this._staticRoute[i] = SchemaConvertable.ConvertFromSchemaObject<StaticRoute>(castedSchemaObject.StaticRoute[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the StaticRoutingService class.
        /// </summary>
        public StaticRoutingService() {
        }
        
        /// <summary>
        /// Gets or sets The StaticRoute property.
        /// </summary>
        public StaticRoute[] StaticRoute {
            get {
                return this._staticRoute;
            }
            set {
                this._staticRoute = value;
            }
        }
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.StaticRoutingServiceType item = new EvteTo.VimAutomation.Cloud.Schema.StaticRoutingServiceType();
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                item.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    item.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // IsEnabled is nullable. True or false is written with IsEnabledSpecified set; null
            // only sets the flag to false, which marks the value as unspecified.
            if (this.IsEnabled.HasValue) {
                item.IsEnabled = this.IsEnabled.Value;
                item.IsEnabledSpecified = true;
            }
            else {
                item.IsEnabledSpecified = false;
            }
            // Each route converts itself, so index i of the view array maps to index i of the
            // schema array. For three routes, the schema array has length 3.
            if ((this.StaticRoute != null)) {
                item.StaticRoute = new EvteTo.VimAutomation.Cloud.Schema.StaticRouteType[this.StaticRoute.Length];
                for (int i = 0; (i < this.StaticRoute.Length); i = (i + 1)) {
                    item.StaticRoute[i] = ((EvteTo.VimAutomation.Cloud.Schema.StaticRouteType)(this.StaticRoute[i].GetSchemaObject()));
                }
            }
            return item;
        }
    }
}
