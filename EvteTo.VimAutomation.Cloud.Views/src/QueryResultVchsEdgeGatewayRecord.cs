/*
 * Maps one edge gateway query-result row of the QueryResultVchsEdgeGatewayRecordType schema type
 * to a view object and back. It adds an external IP address, a backing configuration, two external
 * address counts and VDC identity to the edge gateway record it derives from. The internal
 * constructor passes the schema object to the base constructor and then to
 * PopulateFromSchemaObject. That method lets the base copy its members first, then copies this
 * type's six members and calls AfterUpdateFromServer. GetSchemaObject goes the other way, filling
 * a new schema object from this type's properties and inherited ones, with Nullable values mapped
 * to value-and-Specified pairs.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>Represents the EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType schema type.</summary>
    public class QueryResultVchsEdgeGatewayRecord : EvteTo.VimAutomation.Cloud.Views.QueryResultEdgeGatewayRecord {
        private string _externalIpAddress;
        private string _gatewayBackingConfig;
        /// <summary>
        /// Stays null until a schema object with numberOfExternalIpAddressesAllocatedSpecified set
        /// is loaded; a count of 0 is then a real value, distinct from null.
        /// </summary>
        private System.Nullable<int> _numberOfExternalIpAddressesAllocated;
        private System.Nullable<int> _numberOfExternalIpAddressesUsed;
        private string _vdcId;
        private string _vdcName;

        /// <summary>Initializes a new instance of the <see cref="QueryResultVchsEdgeGatewayRecord" /> class.</summary>
        /// <param name="schemaObject">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal QueryResultVchsEdgeGatewayRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            // Repeats population at this level after the base constructor, so that the six members
            // declared here are filled from the same schema object.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>Updates the object from a schema object.</summary>
        /// <param name="schemaObjectData">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            // The base call comes first, so inherited edge gateway state is current before this
            // type's members are copied and before AfterUpdateFromServer runs.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The explicit cast throws InvalidCastException if the argument is not a
            // QueryResultVchsEdgeGatewayRecordType or a type derived from it.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType)(schemaObjectData));
            // Strings are copied without a check, so a null member replaces any earlier value.
            this._externalIpAddress = schemaObject.externalIpAddress;
            this._gatewayBackingConfig = schemaObject.gatewayBackingConfig;
            // The counts change only when their Specified flag is set. Example: a schema object
            // with allocated 8 and the flag set gives 8; with the flag false, the field keeps its
            // earlier value and the number in the schema member is ignored.
            if (schemaObject.numberOfExternalIpAddressesAllocatedSpecified) {
                this._numberOfExternalIpAddressesAllocated = new System.Nullable<int>(schemaObject.numberOfExternalIpAddressesAllocated);
            }
            if (schemaObject.numberOfExternalIpAddressesUsedSpecified) {
                this._numberOfExternalIpAddressesUsed = new System.Nullable<int>(schemaObject.numberOfExternalIpAddressesUsed);
            }
            this._vdcId = schemaObject.vdcId;
            this._vdcName = schemaObject.vdcName;
            // Called only after both base and derived members hold the new values.
            this.AfterUpdateFromServer();
        }
        /// <summary>Initializes a new instance of the <see cref="QueryResultVchsEdgeGatewayRecord" /> class.</summary>
        public QueryResultVchsEdgeGatewayRecord() {
        }
        public string ExternalIpAddress {
            get {
                return this._externalIpAddress;
            }
            set {
                this._externalIpAddress = value;
            }
        }
        public string GatewayBackingConfig {
            get {
                return this._gatewayBackingConfig;
            }
            set {
                this._gatewayBackingConfig = value;
            }
        }
        /// <summary>
        /// Null here means the count was not supplied; GetSchemaObject sends null back as the
        /// Specified flag false, never as 0.
        /// </summary>
        public System.Nullable<int> NumberOfExternalIpAddressesAllocated {
            get {
                return this._numberOfExternalIpAddressesAllocated;
            }
            set {
                this._numberOfExternalIpAddressesAllocated = value;
            }
        }
        public System.Nullable<int> NumberOfExternalIpAddressesUsed {
            get {
                return this._numberOfExternalIpAddressesUsed;
            }
            set {
                this._numberOfExternalIpAddressesUsed = value;
            }
        }
        public string VdcId {
            get {
                return this._vdcId;
            }
            set {
                this._vdcId = value;
            }
        }
        public string VdcName {
            get {
                return this._vdcName;
            }
            set {
                this._vdcName = value;
            }
        }
        /// <summary>Gets an instance of the associated schema type to use for data transfer operations.</summary>
        internal override object GetSchemaObject() {
            // Each call builds a separate schema object from the current property values, so later
            // edits to this view do not reach an object already returned.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsEdgeGatewayRecordType();
            schemaObject.vdcId = this.VdcId;
            schemaObject.externalIpAddress = this.ExternalIpAddress;
            // NumberOfOrgNetworks, IsBusy, NumberOfExtNetworks and AdvancedNetworkingEnabled are
            // inherited Nullable properties that follow the same value-and-Specified rule as this
            // type's counts.
            if (NumberOfOrgNetworks.HasValue) {
                schemaObject.numberOfOrgNetworks = NumberOfOrgNetworks.Value;
                schemaObject.numberOfOrgNetworksSpecified = true;
            }
            else {
                schemaObject.numberOfOrgNetworksSpecified = false;
            }
            schemaObject.vdcName = this.VdcName;
            // GatewayStatus, Type, Id, Vdc, Name, Href and HaStatus are copied straight from
            // inherited properties.
            schemaObject.gatewayStatus = this.GatewayStatus;
            if (IsBusy.HasValue) {
                schemaObject.isBusy = IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else {
                schemaObject.isBusySpecified = false;
            }
            schemaObject.type = this.Type;
            if (NumberOfExtNetworks.HasValue) {
                schemaObject.numberOfExtNetworks = NumberOfExtNetworks.Value;
                schemaObject.numberOfExtNetworksSpecified = true;
            }
            else {
                schemaObject.numberOfExtNetworksSpecified = false;
            }
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Example: NumberOfExternalIpAddressesUsed = 3 gives numberOfExternalIpAddressesUsed 3
            // with its flag true, while null gives the flag false and leaves the number
            // unassigned.
            if (NumberOfExternalIpAddressesUsed.HasValue) {
                schemaObject.numberOfExternalIpAddressesUsed = NumberOfExternalIpAddressesUsed.Value;
                schemaObject.numberOfExternalIpAddressesUsedSpecified = true;
            }
            else {
                schemaObject.numberOfExternalIpAddressesUsedSpecified = false;
            }
            schemaObject.id = this.Id;
            schemaObject.gatewayBackingConfig = this.GatewayBackingConfig;
            schemaObject.vdc = this.Vdc;
            if (NumberOfExternalIpAddressesAllocated.HasValue) {
                schemaObject.numberOfExternalIpAddressesAllocated = NumberOfExternalIpAddressesAllocated.Value;
                schemaObject.numberOfExternalIpAddressesAllocatedSpecified = true;
            }
            else {
                schemaObject.numberOfExternalIpAddressesAllocatedSpecified = false;
            }
            if (AdvancedNetworkingEnabled.HasValue) {
                schemaObject.advancedNetworkingEnabled = AdvancedNetworkingEnabled.Value;
                schemaObject.advancedNetworkingEnabledSpecified = true;
            }
            else {
                schemaObject.advancedNetworkingEnabledSpecified = false;
            }
            schemaObject.name = this.Name;
            schemaObject.href = this.Href;
            schemaObject.haStatus = this.HaStatus;
            // A null Link leaves the schema member unassigned. Otherwise each link is converted in
            // order into a LinkType array of the same length, and a null element would throw
            // NullReferenceException.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted through its own GetSchemaObject only when present.
            if ((this.Metadata != null)) {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
