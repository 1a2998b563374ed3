/*
 * Maps one org VDC network query-result row of the QueryResultVchsOrgVdcNetworkRecordType schema
 * type to a view object and back. It adds fence mode, VM counts, IP ranges, external address data,
 * VDC id and state to the org VDC network record it derives from. The internal constructor passes
 * the schema object to the base constructor and then to PopulateFromSchemaObject. That method lets
 * the base copy its members, copies this type's nine members, then calls AfterUpdateFromServer.
 * GetSchemaObject rebuilds a fresh schema object from this type's properties and the inherited
 * network properties, turning each Nullable value into a value and a Specified flag.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>Represents the EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType schema type.</summary>
    public class QueryResultVchsOrgVdcNetworkRecord : EvteTo.VimAutomation.Cloud.Views.QueryResultOrgVdcNetworkRecord {
        private string _fenceMode;
        /// <summary>
        /// The VM and external address counts stay null until a schema object sets their Specified
        /// flags; 0 is then a real count, not absence.
        /// </summary>
        private System.Nullable<int> _vmsAllocated;
        private System.Nullable<int> _vmsPoweredOn;
        private string _ipRanges;
        private string _externalIpAddress;
        private System.Nullable<int> _numberOfExternalIpAddressesAllocated;
        private System.Nullable<int> _numberOfExternalIpAddressesUsed;
        private string _vdcId;
        private string _state;

        /// <summary>Initializes a new instance of the <see cref="QueryResultVchsOrgVdcNetworkRecord" /> class.</summary>
        /// <param name="schemaObject">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal QueryResultVchsOrgVdcNetworkRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            // After the base constructor, the same schema object is read again at this level so
            // that the nine fields declared here get their values.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>Updates the object from a schema object.</summary>
        /// <param name="schemaObjectData">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            // Inherited network members are updated first, so everything is current when
            // AfterUpdateFromServer runs at the end.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The explicit cast throws InvalidCastException when the argument is not a
            // QueryResultVchsOrgVdcNetworkRecordType or a type derived from it.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType)(schemaObjectData));
            // String members such as fenceMode, ipRanges and state are copied unconditionally, so
            // null in the schema object clears them.
            this._fenceMode = schemaObject.fenceMode;
            // Example: vmsAllocated 5 with vmsAllocatedSpecified true sets VmsAllocated to 5; with
            // the flag false, VmsAllocated keeps its previous value, which is null on a new
            // object.
            if (schemaObject.vmsAllocatedSpecified) {
                this._vmsAllocated = new System.Nullable<int>(schemaObject.vmsAllocated);
            }
            if (schemaObject.vmsPoweredOnSpecified) {
                this._vmsPoweredOn = new System.Nullable<int>(schemaObject.vmsPoweredOn);
            }
            this._ipRanges = schemaObject.ipRanges;
            this._externalIpAddress = schemaObject.externalIpAddress;
            // The external address counts use the same flag check, so an omitted count never
            // overwrites a known one.
            if (schemaObject.numberOfExternalIpAddressesAllocatedSpecified) {
                this._numberOfExternalIpAddressesAllocated = new System.Nullable<int>(schemaObject.numberOfExternalIpAddressesAllocated);
            }
            if (schemaObject.numberOfExternalIpAddressesUsedSpecified) {
                this._numberOfExternalIpAddressesUsed = new System.Nullable<int>(schemaObject.numberOfExternalIpAddressesUsed);
            }
            this._vdcId = schemaObject.vdcId;
            this._state = schemaObject.state;
            // Runs only after all fields of this type have been copied.
            this.AfterUpdateFromServer();
        }
        /// <summary>Initializes a new instance of the <see cref="QueryResultVchsOrgVdcNetworkRecord" /> class.</summary>
        public QueryResultVchsOrgVdcNetworkRecord() {
        }
        public string FenceMode {
            get {
                return this._fenceMode;
            }
            set {
                this._fenceMode = value;
            }
        }
        /// <summary>
        /// Null means not reported; GetSchemaObject turns it into vmsAllocatedSpecified false.
        /// </summary>
        public System.Nullable<int> VmsAllocated {
            get {
                return this._vmsAllocated;
            }
            set {
                this._vmsAllocated = value;
            }
        }
        public System.Nullable<int> VmsPoweredOn {
            get {
                return this._vmsPoweredOn;
            }
            set {
                this._vmsPoweredOn = value;
            }
        }
        public string IpRanges {
            get {
                return this._ipRanges;
            }
            set {
                this._ipRanges = value;
            }
        }
        public string ExternalIpAddress {
            get {
                return this._externalIpAddress;
            }
            set {
                this._externalIpAddress = value;
            }
        }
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
        public string State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        /// <summary>Gets an instance of the associated schema type to use for data transfer operations.</summary>
        internal override object GetSchemaObject() {
            // The result is a new schema object on every call, filled property by property, so the
            // assignment order carries no meaning.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultVchsOrgVdcNetworkRecordType();
            schemaObject.ipRanges = this.IpRanges;
            schemaObject.vdcId = this.VdcId;
            schemaObject.externalIpAddress = this.ExternalIpAddress;
            schemaObject.state = this.State;
            // IsBusy, IsIpScopeInherited, LinkType and IsShared are inherited Nullable properties,
            // mapped with the same value-and-Specified rule as this type's counts.
            if (IsBusy.HasValue) {
                schemaObject.isBusy = IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else {
                schemaObject.isBusySpecified = false;
            }
            schemaObject.type = this.Type;
            if (IsIpScopeInherited.HasValue) {
                schemaObject.isIpScopeInherited = IsIpScopeInherited.Value;
                schemaObject.isIpScopeInheritedSpecified = true;
            }
            else {
                schemaObject.isIpScopeInheritedSpecified = false;
            }
            // Netmask, Id, Vdc, Name, Href, VdcName, DnsSuffix, ConnectedTo, Dns1, Dns2 and
            // DefaultGateway come from inherited properties.
            schemaObject.netmask = this.Netmask;
            schemaObject.id = this.Id;
            schemaObject.vdc = this.Vdc;
            schemaObject.name = this.Name;
            schemaObject.fenceMode = this.FenceMode;
            schemaObject.href = this.Href;
            schemaObject.vdcName = this.VdcName;
            // Example: a LinkType with a value sets linkType to it and linkTypeSpecified true; a
            // null LinkType sets only linkTypeSpecified false.
            if (LinkType.HasValue) {
                schemaObject.linkType = LinkType.Value;
                schemaObject.linkTypeSpecified = true;
            }
            else {
                schemaObject.linkTypeSpecified = false;
            }
            schemaObject.dnsSuffix = this.DnsSuffix;
            // Example: VmsPoweredOn = 2 gives vmsPoweredOn 2 and vmsPoweredOnSpecified true; null
            // gives the flag false and leaves vmsPoweredOn unassigned.
            if (VmsPoweredOn.HasValue) {
                schemaObject.vmsPoweredOn = VmsPoweredOn.Value;
                schemaObject.vmsPoweredOnSpecified = true;
            }
            else {
                schemaObject.vmsPoweredOnSpecified = false;
            }
            // A null AnyAttr passes through the explicit cast as null.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            schemaObject.connectedTo = this.ConnectedTo;
            if (NumberOfExternalIpAddressesUsed.HasValue) {
                schemaObject.numberOfExternalIpAddressesUsed = NumberOfExternalIpAddressesUsed.Value;
                schemaObject.numberOfExternalIpAddressesUsedSpecified = true;
            }
            else {
                schemaObject.numberOfExternalIpAddressesUsedSpecified = false;
            }
            schemaObject.dns1 = this.Dns1;
            schemaObject.dns2 = this.Dns2;
            schemaObject.defaultGateway = this.DefaultGateway;
            if (NumberOfExternalIpAddressesAllocated.HasValue) {
                schemaObject.numberOfExternalIpAddressesAllocated = NumberOfExternalIpAddressesAllocated.Value;
                schemaObject.numberOfExternalIpAddressesAllocatedSpecified = true;
            }
            else {
                schemaObject.numberOfExternalIpAddressesAllocatedSpecified = false;
            }
            if (IsShared.HasValue) {
                schemaObject.isShared = IsShared.Value;
                schemaObject.isSharedSpecified = true;
            }
            else {
                schemaObject.isSharedSpecified = false;
            }
            // VmsAllocated is mapped last among the Nullable values; nothing depends on that
            // position.
            if (VmsAllocated.HasValue) {
                schemaObject.vmsAllocated = VmsAllocated.Value;
                schemaObject.vmsAllocatedSpecified = true;
            }
            else {
                schemaObject.vmsAllocatedSpecified = false;
            }
            // When Link is present, each view link becomes a LinkType through its own
            // GetSchemaObject, keeping length and order. A null element would throw
            // NullReferenceException, and a null Link leaves the schema member unassigned.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted only when not null.
            if ((this.Metadata != null)) {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
