/*
 * Wraps an external network and converts it both ways between the schema type ExternalNetworkType
 * and this view. Reading goes through PopulateFromSchemaObject, which lets the base class fill the
 * shared network fields, then adds ProviderInfo and calls AfterUpdateFromServer. Writing goes
 * through GetSchemaObject, which builds a fresh schema object from the current property values and
 * turns each nested view back through its own GetSchemaObject.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    
    
    /// <summary>
    /// Representes a vCloud Director external network.
    /// </summary>
    public class ExternalNetwork : Network {
        
        /// <summary>
        /// Holds the provider info text from the schema object; it is the only field this class
        /// adds, and both conversion methods use it.
        /// </summary>
        private string _providerInfo;
        
        internal ExternalNetwork(EvteTo.VimAutomation.Cloud.Schema.ExternalNetworkType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Converts a Network Type XML representation to a Network Object
        /// </summary>
        /// <param name="schemaObjectData">schema data </param>
        /// <param name="client">cloud client </param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException unless the data is an ExternalNetworkType or
            // derives from it.
            EvteTo.VimAutomation.Cloud.Schema.ExternalNetworkType externalOrgNetwork = ((EvteTo.VimAutomation.Cloud.Schema.ExternalNetworkType)(schemaObjectData));
            this._providerInfo = externalOrgNetwork.ProviderInfo;
            // Called only after every field, including ProviderInfo, has been assigned.
            this.AfterUpdateFromServer();
        }
        
        public ExternalNetwork(string href, CloudClient client) : 
                base(href, client) {
        }

        public ExternalNetwork() {
        }
        
        public string ProviderInfo {
            get {
                return this._providerInfo;
            }
            set {
                this._providerInfo = value;
            }
        }

        /// <summary>
        /// Get the XML schema object.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.ExternalNetworkType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.ExternalNetworkType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // A null array stays null on the schema object; otherwise each extension is rebuilt by
            // its own GetSchemaObject, so 3 views yield a new 3-element schema array in the same
            // order.
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            // Tasks and Configuration are converted only when present; when null, the schema
            // fields keep their defaults.
            if ((this.Tasks != null)) {
                schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            if ((this.Configuration != null)) {
                schemaObject.Configuration = ((EvteTo.VimAutomation.Cloud.Schema.NetworkConfigurationType)(this.Configuration.GetSchemaObject()));
            }
            schemaObject.ProviderInfo = this.ProviderInfo;
            return schemaObject;
        }
    }
}
