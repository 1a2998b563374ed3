namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>
    /// Subset of edge gateway's sub allocated pool of IPs from external networks that can be used for destination NAT and One To One NAT IP allocation and floating IP allocation in a network service.
    /// </summary>
    public class SubAllocation : VCloudExtensible {
        
        private Reference _edgeGateway;
        
        private IpRanges _ipRanges;
        
        internal SubAllocation(EvteTo.VimAutomation.Cloud.Schema.SubAllocationType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.SubAllocationType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.SubAllocationType)(schemaObjectData));
            // Both references go through the shared converter, which receives the record's values
            // whether present or missing.
            this._edgeGateway = SchemaConvertable.ConvertFromSchemaObject<Reference>(castedSchemaObject.EdgeGateway, client);
            this._ipRanges = SchemaConvertable.ConvertFromSchemaObject<IpRanges>(castedSchemaObject.IpRanges, client);
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the SubAllocation class.
        /// </summary>
        public SubAllocation() {
        }
        
        /// <summary>
        /// Gets or sets The EdgeGateway property.
        /// </summary>
        public Reference EdgeGateway {
            get {
                return this._edgeGateway;
            }
            set {
                this._edgeGateway = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The IpRanges property.
        /// </summary>
        public IpRanges IpRanges {
            get {
                return this._ipRanges;
            }
            set {
                this._ipRanges = value;
            }
        }
        /// <summary>
        /// The edge gateway and IP ranges are omitted from the XML when null.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.SubAllocationType item = new EvteTo.VimAutomation.Cloud.Schema.SubAllocationType();
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                item.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    item.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.EdgeGateway != null)) {
                item.EdgeGateway = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.EdgeGateway.GetSchemaObject()));
            }
            if ((this.IpRanges != null)) {
                item.IpRanges = ((EvteTo.VimAutomation.Cloud.Schema.IpRangesType)(this.IpRanges.GetSchemaObject()));
            }
            return item;
        }
    }
}
