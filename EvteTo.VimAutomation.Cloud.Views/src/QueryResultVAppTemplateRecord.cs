/*
 * Maps one vApp template row of a query result between the QueryResultVAppTemplateRecordType
 * schema object and a view object with plain settable properties. Data comes in through the
 * internal constructor. After the base constructor it calls PopulateFromSchemaObject, which lets
 * the base class copy its members first, then copies this type's sixteen members and calls
 * AfterUpdateFromServer. Data goes back out through GetSchemaObject, which builds a fresh schema
 * object from this type's properties and inherited ones. Optional booleans and the creation date
 * travel as a value plus a Specified flag in the schema, and as Nullable values here.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>Represents the EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType schema type.</summary>
    public class QueryResultVAppTemplateRecord : EvteTo.VimAutomation.Cloud.Views.QueryResultRecord {
        /// <summary>
        /// String fields are overwritten on every populate, so a null member in the schema object
        /// clears the earlier value.
        /// </summary>
        private string _ownerName;
        private string _catalogName;
        /// <summary>
        /// This and the other Nullable fields stay null on a new object until a schema object with
        /// the matching Specified flag set is loaded.
        /// </summary>
        private System.Nullable<bool> _isPublished;
        private string _name;
        private string _description;
        private string _vdc;
        private string _vdcName;
        private string _org;
        private System.Nullable<System.DateTime> _creationDate;
        private System.Nullable<bool> _isBusy;
        private System.Nullable<bool> _isGoldMaster;
        private System.Nullable<bool> _isEnabled;
        private string _status;
        private System.Nullable<bool> _isDeployed;
        private System.Nullable<bool> _isExpired;
        private string _storageProfileName;

        /// <summary>Initializes a new instance of the <see cref="QueryResultVAppTemplateRecord" /> class.</summary>
        /// <param name="schemaObject">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal QueryResultVAppTemplateRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            // The schema object is read again here, after the base constructor, so that this
            // type's own fields are filled once the base part of the object exists.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>Updates the object from a schema object.</summary>
        /// <param name="schemaObjectData">An instance of the EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType schema type.</param>
        /// <param name="client">A CloudClient instance to use for client-server interaction.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            // The base call runs first, so inherited state is updated before this type's fields
            // and before AfterUpdateFromServer runs at the end.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The explicit cast throws InvalidCastException when the argument is neither a
            // QueryResultVAppTemplateRecordType nor a type derived from it.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType)(schemaObjectData));
            this._ownerName = schemaObject.ownerName;
            this._catalogName = schemaObject.catalogName;
            // Only a set Specified flag updates a Nullable field; when the flag is false the field
            // keeps what it held before. Example: repopulating a record whose IsPublished is true
            // from a schema object with isPublishedSpecified false leaves IsPublished true,
            // whatever isPublished holds.
            if (schemaObject.isPublishedSpecified) {
                this._isPublished = new System.Nullable<bool>(schemaObject.isPublished);
            }
            this._name = schemaObject.name;
            this._description = schemaObject.description;
            this._vdc = schemaObject.vdc;
            this._vdcName = schemaObject.vdcName;
            this._org = schemaObject.org;
            // With the same pattern for the date, an unspecified creationDate leaves CreationDate
            // as it was instead of taking the schema member's value.
            if (schemaObject.creationDateSpecified) {
                this._creationDate = new System.Nullable<System.DateTime>(schemaObject.creationDate);
            }
            if (schemaObject.isBusySpecified) {
                this._isBusy = new System.Nullable<bool>(schemaObject.isBusy);
            }
            if (schemaObject.isGoldMasterSpecified) {
                this._isGoldMaster = new System.Nullable<bool>(schemaObject.isGoldMaster);
            }
            if (schemaObject.isEnabledSpecified) {
                this._isEnabled = new System.Nullable<bool>(schemaObject.isEnabled);
            }
            // Status is copied like the other strings, without a Specified check.
            this._status = schemaObject.status;
            if (schemaObject.isDeployedSpecified) {
                this._isDeployed = new System.Nullable<bool>(schemaObject.isDeployed);
            }
            if (schemaObject.isExpiredSpecified) {
                this._isExpired = new System.Nullable<bool>(schemaObject.isExpired);
            }
            this._storageProfileName = schemaObject.storageProfileName;
            // Runs last, once every field of this type holds the new values from the schema
            // object.
            this.AfterUpdateFromServer();
        }
        /// <summary>Initializes a new instance of the <see cref="QueryResultVAppTemplateRecord" /> class.</summary>
        public QueryResultVAppTemplateRecord() {
        }
        public string OwnerName {
            get {
                return this._ownerName;
            }
            set {
                this._ownerName = value;
            }
        }
        public string CatalogName {
            get {
                return this._catalogName;
            }
            set {
                this._catalogName = value;
            }
        }
        /// <summary>
        /// Null means the value was not supplied; GetSchemaObject turns null into
        /// isPublishedSpecified false rather than sending false.
        /// </summary>
        public System.Nullable<bool> IsPublished {
            get {
                return this._isPublished;
            }
            set {
                this._isPublished = value;
            }
        }
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        /// <summary>Gets or sets the Vdc element.</summary>
        public string Vdc {
            get {
                return this._vdc;
            }
            set {
                this._vdc = value;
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
        /// <summary>Gets or sets the Org element.</summary>
        public string Org {
            get {
                return this._org;
            }
            set {
                this._org = value;
            }
        }
        /// <summary>
        /// A null CreationDate goes back out as creationDateSpecified false, and the schema's
        /// creationDate member is then not assigned.
        /// </summary>
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this._creationDate;
            }
            set {
                this._creationDate = value;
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
        public System.Nullable<bool> IsGoldMaster {
            get {
                return this._isGoldMaster;
            }
            set {
                this._isGoldMaster = value;
            }
        }
        public System.Nullable<bool> IsEnabled {
            get {
                return this._isEnabled;
            }
            set {
                this._isEnabled = value;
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
        public System.Nullable<bool> IsDeployed {
            get {
                return this._isDeployed;
            }
            set {
                this._isDeployed = value;
            }
        }
        public System.Nullable<bool> IsExpired {
            get {
                return this._isExpired;
            }
            set {
                this._isExpired = value;
            }
        }
        public string StorageProfileName {
            get {
                return this._storageProfileName;
            }
            set {
                this._storageProfileName = value;
            }
        }
        /// <summary>Gets an instance of the associated schema type to use for data transfer operations.</summary>
        internal override object GetSchemaObject() {
            // A new schema object is created on every call, so assigning to the returned object's
            // members does not change this view's properties.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultVAppTemplateRecordType();
            schemaObject.ownerName = this.OwnerName;
            schemaObject.status = this.Status;
            // Each Nullable property maps to a value plus a Specified flag. Example: IsPublished =
            // false gives isPublished false with isPublishedSpecified true, while IsPublished =
            // null gives isPublishedSpecified false and leaves isPublished unassigned.
            if (IsPublished.HasValue) {
                schemaObject.isPublished = IsPublished.Value;
                schemaObject.isPublishedSpecified = true;
            }
            else {
                schemaObject.isPublishedSpecified = false;
            }
            schemaObject.vdcName = this.VdcName;
            if (IsBusy.HasValue) {
                schemaObject.isBusy = IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else {
                schemaObject.isBusySpecified = false;
            }
            // Type, Id, Href, AnyAttr, Link and Metadata are read through inherited properties,
            // not fields of this class.
            schemaObject.type = this.Type;
            schemaObject.org = this.Org;
            schemaObject.storageProfileName = this.StorageProfileName;
            if (IsDeployed.HasValue) {
                schemaObject.isDeployed = IsDeployed.Value;
                schemaObject.isDeployedSpecified = true;
            }
            else {
                schemaObject.isDeployedSpecified = false;
            }
            if (IsEnabled.HasValue) {
                schemaObject.isEnabled = IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else {
                schemaObject.isEnabledSpecified = false;
            }
            // A null AnyAttr passes through the explicit cast as null.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            schemaObject.id = this.Id;
            if (CreationDate.HasValue) {
                schemaObject.creationDate = CreationDate.Value;
                schemaObject.creationDateSpecified = true;
            }
            else {
                schemaObject.creationDateSpecified = false;
            }
            schemaObject.vdc = this.Vdc;
            if (IsExpired.HasValue) {
                schemaObject.isExpired = IsExpired.Value;
                schemaObject.isExpiredSpecified = true;
            }
            else {
                schemaObject.isExpiredSpecified = false;
            }
            schemaObject.catalogName = this.CatalogName;
            schemaObject.description = this.Description;
            schemaObject.name = this.Name;
            schemaObject.href = this.Href;
            if (IsGoldMaster.HasValue) {
                schemaObject.isGoldMaster = IsGoldMaster.Value;
                schemaObject.isGoldMasterSpecified = true;
            }
            else {
                schemaObject.isGoldMasterSpecified = false;
            }
            // When Link is null the schema's Link member is not assigned. Otherwise each view link
            // is converted through its own GetSchemaObject into an array of the same length and
            // order; three links give a three-element LinkType array. A null element would throw
            // NullReferenceException.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted through its own GetSchemaObject in the same way, and a null
            // Metadata leaves the schema member unassigned.
            if ((this.Metadata != null)) {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
