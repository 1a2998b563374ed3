/*
 * Holds one row of an admin shadow VM query result and converts it to and from its schema object.
 * The internal constructor passes the schema object to the base class and then to
 * PopulateFromSchemaObject. That method has the base class fill the shared record members and then
 * copies this class's strings and its three optional flags. AfterUpdateFromServer runs once every
 * field is set. GetSchemaObject goes the other way, building a new schema object from the current
 * properties. Each nullable flag becomes a value plus a Specified flag, and Link and Metadata are
 * converted to their schema types.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    
    
    /// <summary>
    ///Represents a shadow VM.
    ///         </summary>
    public class QueryResultAdminShadowVMRecord : QueryResultRecord {
        
        /// <summary>
        /// Null means isPublished was not marked specified or nothing has set it yet; _isDeleted
        /// and _isBusy follow the same rule.
        /// </summary>
        private System.Nullable<System.Boolean> _isPublished;
        
        private System.String _name;
        
        private System.String _primaryVmName;
        
        private System.String _shadowVApp;
        
        private System.String _primaryVAppTemplate;
        
        private System.String _primaryVAppName;
        
        private System.String _datastoreName;
        
        private System.String _vcName;
        
        private System.Nullable<System.Boolean> _isDeleted;
        
        /// <summary>
        /// Kept as the plain string from the schema object; no parsing or validation is done on it
        /// here.
        /// </summary>
        private System.String _status;
        
        private System.Nullable<System.Boolean> _isBusy;
        
        private System.String _primaryVMOwner;
        
        private System.String _primaryVM;
        
        private System.String _primaryVMCatalog;
        
        private System.String _org;
        
        /// <summary>
        /// The base constructor gets the schema object cast to the shared record type, and the
        /// subclass fields are filled afterwards.
        /// </summary>
        internal QueryResultAdminShadowVMRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminShadowVMRecordType schemaObject, CloudClient client) : 
                base((EvteTo.VimAutomation.Cloud.Schema.QueryResultRecordType)(schemaObject), client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Can be called on an existing record to reload it; string fields are overwritten, but
        /// nullable fields whose Specified flag is false keep their earlier values.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Fills the inherited members before this class's fields.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException if any other schema type is passed.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminShadowVMRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminShadowVMRecordType)(schemaObjectData));
            // Copied only when the flag is set. Example: isPublishedSpecified true with
            // isPublished false gives IsPublished false; with the flag false IsPublished stays as
            // it was.
            if (schemaObject.isPublishedSpecified) {
                this._isPublished = new System.Nullable<System.Boolean>(schemaObject.isPublished);
            }
            // Strings are assigned directly, null included.
            this._name = schemaObject.name;
            this._primaryVmName = schemaObject.primaryVmName;
            this._shadowVApp = schemaObject.shadowVApp;
            this._primaryVAppTemplate = schemaObject.primaryVAppTemplate;
            this._primaryVAppName = schemaObject.primaryVAppName;
            this._datastoreName = schemaObject.datastoreName;
            this._vcName = schemaObject.vcName;
            // Same rule as isPublished: the value is read only when its Specified flag is true.
            if (schemaObject.isDeletedSpecified) {
                this._isDeleted = new System.Nullable<System.Boolean>(schemaObject.isDeleted);
            }
            this._status = schemaObject.status;
            // isBusy is copied under the same Specified rule.
            if (schemaObject.isBusySpecified) {
                this._isBusy = new System.Nullable<System.Boolean>(schemaObject.isBusy);
            }
            this._primaryVMOwner = schemaObject.primaryVMOwner;
            this._primaryVM = schemaObject.primaryVM;
            this._primaryVMCatalog = schemaObject.primaryVMCatalog;
            this._org = schemaObject.org;
            // Called only after all fields are assigned, so it sees the complete state.
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///Constructor for unit testing
        ///            purposes.
        ///         </summary>
        public QueryResultAdminShadowVMRecord() {
        }
        
        /// <summary>
        ///Gets or sets the IsPublished property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsPublished {
            get {
                return this._isPublished;
            }
            set {
                this._isPublished = value;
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
        ///Gets or sets the PrimaryVmName property.
        ///         </summary>
        public System.String PrimaryVmName {
            get {
                return this._primaryVmName;
            }
            set {
                this._primaryVmName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ShadowVApp property.
        ///         </summary>
        public System.String ShadowVApp {
            get {
                return this._shadowVApp;
            }
            set {
                this._shadowVApp = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrimaryVAppTemplate
        ///            property.
        ///         </summary>
        public System.String PrimaryVAppTemplate {
            get {
                return this._primaryVAppTemplate;
            }
            set {
                this._primaryVAppTemplate = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrimaryVAppName property.
        ///         </summary>
        public System.String PrimaryVAppName {
            get {
                return this._primaryVAppName;
            }
            set {
                this._primaryVAppName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the DatastoreName property.
        ///         </summary>
        public System.String DatastoreName {
            get {
                return this._datastoreName;
            }
            set {
                this._datastoreName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the VcName property.
        ///         </summary>
        public System.String VcName {
            get {
                return this._vcName;
            }
            set {
                this._vcName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the IsDeleted property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsDeleted {
            // Setting it only changes this record's value; it is carried into the next
            // GetSchemaObject result and nothing else in this class reacts to it.
            get {
                return this._isDeleted;
            }
            set {
                this._isDeleted = value;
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
        ///Gets or sets the IsBusy property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsBusy {
            get {
                return this._isBusy;
            }
            set {
                this._isBusy = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrimaryVMOwner property.
        ///         </summary>
        public System.String PrimaryVMOwner {
            get {
                return this._primaryVMOwner;
            }
            set {
                this._primaryVMOwner = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrimaryVM property.
        ///         </summary>
        public System.String PrimaryVM {
            get {
                return this._primaryVM;
            }
            set {
                this._primaryVM = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrimaryVMCatalog property.
        ///         </summary>
        public System.String PrimaryVMCatalog {
            get {
                return this._primaryVMCatalog;
            }
            set {
                this._primaryVMCatalog = value;
            }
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
        /// Builds a fresh schema object on every call from the current property values and the
        /// inherited Type, AnyAttr, Id, Href, Link and Metadata.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminShadowVMRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminShadowVMRecordType();
            // The assignments are independent of one another, so their order has no effect on the
            // result.
            schemaObject.vcName = this.VcName;
            schemaObject.primaryVAppName = this.PrimaryVAppName;
            schemaObject.status = this.Status;
            // IsPublished true gives isPublished true and isPublishedSpecified true; null sets
            // only isPublishedSpecified to false and leaves isPublished as the new object has it.
            if (this.IsPublished.HasValue) {
                schemaObject.isPublished = this.IsPublished.Value;
                schemaObject.isPublishedSpecified = true;
            }
            else {
                schemaObject.isPublishedSpecified = false;
            }
            // IsBusy maps to isBusy and its Specified flag by the same rule.
            if (this.IsBusy.HasValue) {
                schemaObject.isBusy = this.IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else {
                schemaObject.isBusySpecified = false;
            }
            schemaObject.shadowVApp = this.ShadowVApp;
            schemaObject.org = this.Org;
            // IsDeleted maps to isDeleted and its Specified flag by the same rule.
            if (this.IsDeleted.HasValue) {
                schemaObject.isDeleted = this.IsDeleted.Value;
                schemaObject.isDeletedSpecified = true;
            }
            else {
                schemaObject.isDeletedSpecified = false;
            }
            schemaObject.type = this.Type;
            schemaObject.primaryVMOwner = this.PrimaryVMOwner;
            // The cast throws if AnyAttr holds something other than an XmlAttribute array; null
            // passes through.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            schemaObject.id = this.Id;
            schemaObject.datastoreName = this.DatastoreName;
            schemaObject.primaryVM = this.PrimaryVM;
            schemaObject.primaryVMCatalog = this.PrimaryVMCatalog;
            schemaObject.name = this.Name;
            schemaObject.primaryVAppTemplate = this.PrimaryVAppTemplate;
            schemaObject.primaryVmName = this.PrimaryVmName;
            schemaObject.href = this.Href;
            // A null Link leaves the schema field unassigned; otherwise a new array of the same
            // length is filled, and a null element throws NullReferenceException.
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
            // Returned as object to match the base signature; callers cast it back to
            // QueryResultAdminShadowVMRecordType.
            return schemaObject;
        }
    }
}
