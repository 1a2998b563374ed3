/*
 * Maps one vCenter server query-result row of the QueryResultVirtualCenterRecordType schema type
 * to a view object and back. The internal constructor passes the schema object to the base
 * constructor and then to PopulateFromSchemaObject. That method lets the base copy its members,
 * copies this type's ten members and calls AfterUpdateFromServer. GetSchemaObject builds a new
 * schema object from these and the inherited properties, mapping the Nullable booleans IsEnabled,
 * IsBusy and IsSupported to value-and-Specified pairs.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>Represents the EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType schema type.</summary>
    public class QueryResultVirtualCenterRecord : EvteTo.VimAutomation.Cloud.Views.QueryResultRecord {
        private string _name;
        private string _url;
        private string _userName;
        /// <summary>
        /// The Nullable booleans stay null until a schema object with the matching Specified flag
        /// is loaded.
        /// </summary>
        private System.Nullable<bool> _isEnabled;
        private string _vcVersion;
        private string _status;
        private string _vsmIP;
        private System.Nullable<bool> _isBusy;
        private string _uuid;
        private System.Nullable<bool> _isSupported;

        /// <summary>Initializes a new instance of the <see cref="QueryResultVirtualCenterRecord" /> class.</summary>
        /// <param name="schemaObject">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal QueryResultVirtualCenterRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            // Fills this type's fields from the same schema object once the base constructor has
            // finished.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>Updates the object from a schema object.</summary>
        /// <param name="schemaObjectData">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            // The base call comes first, so inherited members are current before this type's
            // fields and before AfterUpdateFromServer runs.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The explicit cast throws InvalidCastException if the argument is not a
            // QueryResultVirtualCenterRecordType or a type derived from it.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType)(schemaObjectData));
            // Strings such as name, url, userName and vsmIP are copied unconditionally, so null
            // clears them.
            this._name = schemaObject.name;
            this._url = schemaObject.url;
            this._userName = schemaObject.userName;
            // A false isEnabledSpecified leaves IsEnabled unchanged. Example: a record holding
            // true keeps true even when isEnabled in the new schema object is false.
            if (schemaObject.isEnabledSpecified) {
                this._isEnabled = new System.Nullable<bool>(schemaObject.isEnabled);
            }
            this._vcVersion = schemaObject.vcVersion;
            this._status = schemaObject.status;
            this._vsmIP = schemaObject.vsmIP;
            if (schemaObject.isBusySpecified) {
                this._isBusy = new System.Nullable<bool>(schemaObject.isBusy);
            }
            this._uuid = schemaObject.uuid;
            if (schemaObject.isSupportedSpecified) {
                this._isSupported = new System.Nullable<bool>(schemaObject.isSupported);
            }
            // Runs once every field has been copied.
            this.AfterUpdateFromServer();
        }
        /// <summary>Initializes a new instance of the <see cref="QueryResultVirtualCenterRecord" /> class.</summary>
        public QueryResultVirtualCenterRecord() {
        }
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        public string Url {
            get {
                return this._url;
            }
            set {
                this._url = value;
            }
        }
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        /// <summary>
        /// Null means not supplied and is sent back by GetSchemaObject as isEnabledSpecified false,
        /// not as false.
        /// </summary>
        public System.Nullable<bool> IsEnabled {
            get {
                return this._isEnabled;
            }
            set {
                this._isEnabled = value;
            }
        }
        public string VcVersion {
            get {
                return this._vcVersion;
            }
            set {
                this._vcVersion = value;
            }
        }
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        public string VsmIP {
            get {
                return this._vsmIP;
            }
            set {
                this._vsmIP = value;
            }
        }
        public System.Nullable<bool> IsBusy {
            get {
                return this._isBusy;
            }
            set {
                this._isBusy = value;
            }
        }
        public string Uuid {
            get {
                return this._uuid;
            }
            set {
                this._uuid = value;
            }
        }
        public System.Nullable<bool> IsSupported {
            get {
                return this._isSupported;
            }
            set {
                this._isSupported = value;
            }
        }
        /// <summary>Gets an instance of the associated schema type to use for data transfer operations.</summary>
        internal override object GetSchemaObject() {
            // Each call returns a new schema object built from current property values; the order
            // of assignments is not significant.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultVirtualCenterRecordType();
            schemaObject.vcVersion = this.VcVersion;
            schemaObject.id = this.Id;
            // Example: IsSupported = true gives isSupported true with isSupportedSpecified true;
            // null gives the flag false and leaves isSupported unassigned.
            if (IsSupported.HasValue) {
                schemaObject.isSupported = IsSupported.Value;
                schemaObject.isSupportedSpecified = true;
            }
            else {
                schemaObject.isSupportedSpecified = false;
            }
            schemaObject.status = this.Status;
            schemaObject.name = this.Name;
            if (IsBusy.HasValue) {
                schemaObject.isBusy = IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else {
                schemaObject.isBusySpecified = false;
            }
            schemaObject.vsmIP = this.VsmIP;
            schemaObject.userName = this.UserName;
            schemaObject.uuid = this.Uuid;
            // Id, Type, Href, AnyAttr, Link and Metadata are read through inherited properties.
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            if (IsEnabled.HasValue) {
                schemaObject.isEnabled = IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else {
                schemaObject.isEnabledSpecified = false;
            }
            schemaObject.url = this.Url;
            // A null AnyAttr passes through the explicit cast as null.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // Each link is converted through its own GetSchemaObject into an array of equal length
            // and order, and a null element would throw NullReferenceException. A null Link leaves
            // the schema member unassigned.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted the same way only when present.
            if ((this.Metadata != null)) {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
