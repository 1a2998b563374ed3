/*
 * Holds one row of an admin task query result and converts it to and from its schema object. The
 * internal constructor passes the schema object to the base class and then to
 * PopulateFromSchemaObject. That method lets the base class fill the shared record members, then
 * copies the strings directly. Dates, progress and the owner flag are copied only when their
 * Specified flags are true. GetSchemaObject builds a new schema object from the current property
 * values. Each nullable becomes a value plus a Specified flag, and Link and Metadata are converted
 * element by element.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    
    
    /// <summary>
    ///Represents information about an admin
    ///            task.
    ///         </summary>
    public class QueryResultAdminTaskRecord : QueryResultRecord {
        
        private System.String _org;
        
        private System.String _orgName;
        
        private System.String _name;
        
        /// <summary>
        /// Null means the start date was not marked specified; _endDate, _progress and _hasOwner
        /// use the same convention.
        /// </summary>
        private System.Nullable<System.DateTime> _startDate;
        
        private System.Nullable<System.DateTime> _endDate;
        
        private System.String _status;
        
        /// <summary>
        /// Stored as given; nothing here limits it to any range.
        /// </summary>
        private System.Nullable<System.Int32> _progress;
        
        private System.String _owner;
        
        private System.String _ownerName;
        
        private System.String _object;

        private System.String _objectType;
        
        private System.String _objectName;
        
        private System.String _cellName;
        
        private System.String _serviceNamespace;

        private System.Nullable<System.Boolean> _hasOwner;
        
        /// <summary>
        /// The base constructor receives the schema object cast to the shared record type; the
        /// subclass fields are filled right after.
        /// </summary>
        internal QueryResultAdminTaskRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminTaskRecordType schemaObject, CloudClient client) : 
                base((EvteTo.VimAutomation.Cloud.Schema.QueryResultRecordType)(schemaObject), client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Takes object to match the overridden signature; the cast below throws
        /// InvalidCastException for any other schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Runs first so inherited members are filled before this class's fields.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminTaskRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminTaskRecordType)(schemaObjectData));
            this._org = schemaObject.org;
            this._orgName = schemaObject.orgName;
            this._name = schemaObject.name;
            // DateTime is a value type, so the date is copied as is, Kind included. When
            // startDateSpecified is false, _startDate keeps its current value, null on a new
            // record.
            if (schemaObject.startDateSpecified) {
                this._startDate = new System.Nullable<System.DateTime>(schemaObject.startDate);
            }
            if (schemaObject.endDateSpecified) {
                this._endDate = new System.Nullable<System.DateTime>(schemaObject.endDate);
            }
            this._status = schemaObject.status;
            // Progress is copied only when progressSpecified is true. Example: progressSpecified
            // true with progress 0 gives Progress 0, while the flag false leaves it unchanged.
            if (schemaObject.progressSpecified) {
                this._progress = new System.Nullable<System.Int32>(schemaObject.progress);
            }
            this._owner = schemaObject.owner;
            this._ownerName = schemaObject.ownerName;
            // @object is the C# escape for the keyword-named schema field.
            this._object = schemaObject.@object;
            this._objectType = schemaObject.objectType;
            this._objectName = schemaObject.objectName;
            this._cellName = schemaObject.cellName;
            this._serviceNamespace = schemaObject.serviceNamespace;
            // hasOwner follows the same Specified rule.
            if (schemaObject.hasOwnerSpecified) {
                this._hasOwner = new System.Nullable<System.Boolean>(schemaObject.hasOwner);
            }
            // Called only once every field has its new value.
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///Constructor for unit testing
        ///            purposes.
        ///         </summary>
        public QueryResultAdminTaskRecord() {
        }
        
        /// <summary>
        ///Gets or sets the Org property.
        ///         </summary>
        public System.String Org {
            get {
                return this._org;
            }
            set {
                this._org = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the OrgName property.
        ///         </summary>
        public System.String OrgName {
            get {
                return this._orgName;
            }
            set {
                this._orgName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Name property.
        ///         </summary>
        public System.String Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the StartDate property.
        ///         </summary>
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                this._startDate = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the EndDate property.
        ///         </summary>
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                this._endDate = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Status property.
        ///         </summary>
        public System.String Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Progress property.
        ///         </summary>
        public System.Nullable<System.Int32> Progress {
            // No check is made on the value; whatever is set here goes unchanged into the next
            // GetSchemaObject result.
            get {
                return this._progress;
            }
            set {
                this._progress = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Owner property.
        ///         </summary>
        public System.String Owner {
            get {
                return this._owner;
            }
            set {
                this._owner = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the OwnerName property.
        ///         </summary>
        public System.String OwnerName {
            get {
                return this._ownerName;
            }
            set {
                this._ownerName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Object property.
        ///         </summary>
        public System.String Object {
            get {
                return this._object;
            }
            set {
                this._object = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ObjectType property.
        ///         </summary>
        public System.String ObjectType {
            get {
                return this._objectType;
            }
            set {
                this._objectType = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ObjectName property.
        ///         </summary>
        public System.String ObjectName {
            get {
                return this._objectName;
            }
            set {
                this._objectName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CellName property.
        ///         </summary>
        public System.String CellName {
            get {
                return this._cellName;
            }
            set {
                this._cellName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ServiceNamespace
        ///            property.
        ///         </summary>
        public System.String ServiceNamespace {
            get {
                return this._serviceNamespace;
            }
            set {
                this._serviceNamespace = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the HasOwner property.
        ///         </summary>
        public System.Nullable<System.Boolean> HasOwner {
            get {
                return this._hasOwner;
            }
            set {
                this._hasOwner = value;
            }
        }
        
        /// <summary>
        /// Each call builds a new schema object, so editing it does not change this record; the
        /// assignments are independent, so their order does not matter.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminTaskRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminTaskRecordType();
            // HasOwner true gives hasOwner true and hasOwnerSpecified true; null sets only the
            // flag to false.
            if (this.HasOwner.HasValue) {
                schemaObject.hasOwner = this.HasOwner.Value;
                schemaObject.hasOwnerSpecified = true;
            }
            else {
                schemaObject.hasOwnerSpecified = false;
            }
            if (this.Progress.HasValue) {
                schemaObject.progress = this.Progress.Value;
                schemaObject.progressSpecified = true;
            }
            else {
                schemaObject.progressSpecified = false;
            }
            // A StartDate with a value is written with startDateSpecified true; null writes
            // startDateSpecified false and leaves startDate as the new object has it.
            if (this.StartDate.HasValue) {
                schemaObject.startDate = this.StartDate.Value;
                schemaObject.startDateSpecified = true;
            }
            else {
                schemaObject.startDateSpecified = false;
            }
            schemaObject.ownerName = this.OwnerName;
            schemaObject.objectName = this.ObjectName;
            schemaObject.status = this.Status;
            schemaObject.serviceNamespace = this.ServiceNamespace;
            schemaObject.cellName = this.CellName;
            // EndDate maps to endDate and its flag by the same rule, independently of StartDate.
            if (this.EndDate.HasValue) {
                schemaObject.endDate = this.EndDate.Value;
                schemaObject.endDateSpecified = true;
            }
            else {
                schemaObject.endDateSpecified = false;
            }
            // The keyword-named schema field is written through the @object escape.
            schemaObject.@object = this.Object;
            schemaObject.type = this.Type;
            schemaObject.org = this.Org;
            schemaObject.orgName = this.OrgName;
            // The cast throws if AnyAttr is not an XmlAttribute array; null is kept.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.owner = this.Owner;
            schemaObject.objectType = this.ObjectType;
            schemaObject.href = this.Href;
            // A null Link leaves the schema field unassigned; an empty array gives an empty array,
            // and a null element throws NullReferenceException.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted only when present.
            if ((this.Metadata != null)) {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
