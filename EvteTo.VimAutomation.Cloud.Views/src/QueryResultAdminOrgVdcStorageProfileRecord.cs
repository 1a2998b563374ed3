/*
 * Holds one row of an admin query result for a storage profile in a VDC and converts it to and
 * from its schema object. The internal constructor hands the schema object to the base class and
 * then to PopulateFromSchemaObject. That method fills the inherited record members first and then
 * this class's own fields. GetSchemaObject goes the other way and builds a fresh schema object
 * from the current property values, inherited members included. Optional booleans and integers are
 * nullable fields here and a value plus a Specified flag on the schema side. The properties are
 * plain setters, so edits made after loading appear in the next GetSchemaObject result.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    
    
    /// <summary>
    ///Represents a
    ///            storage profile available in a VDC
    ///         </summary>
    public class QueryResultAdminOrgVdcStorageProfileRecord : QueryResultRecord {
        
        private System.String _name;
        
        /// <summary>
        /// Null means the schema object did not mark isEnabled as specified, or nothing has set it
        /// since; the other nullable fields in this class follow the same rule.
        /// </summary>
        private System.Nullable<System.Boolean> _isEnabled;
        
        private System.Nullable<System.Boolean> _isDefaultStorageProfile;
        
        private System.Nullable<System.Int32> _storageUsedMB;
        
        private System.Nullable<System.Int32> _storageLimitMB;
        
        private System.Nullable<System.Int32> _numberOfConditions;
        
        private System.String _vdc;
        
        private System.String _vdcName;
        
        private System.String _org;
        
        private System.String _vc;
        
        private System.String _storageProfileMoref;
        
        /// <summary>
        /// The schema object is cast to the base record type for the base constructor, then passed
        /// whole to PopulateFromSchemaObject so the subclass fields are filled too.
        /// </summary>
        internal QueryResultAdminOrgVdcStorageProfileRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminOrgVdcStorageProfileRecordType schemaObject, CloudClient client) : 
                base((EvteTo.VimAutomation.Cloud.Schema.QueryResultRecordType)(schemaObject), client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Takes object to match the overridden signature; the cast below throws
        /// InvalidCastException if a different schema type is passed in.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            // Runs before the subclass fields are copied, so the inherited members are filled
            // first.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminOrgVdcStorageProfileRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminOrgVdcStorageProfileRecordType)(schemaObjectData));
            this._name = schemaObject.name;
            // A nullable field is set only when its Specified flag is true; when it is false the
            // field keeps its current value, which is null on a newly built record. Example:
            // isEnabledSpecified false with isEnabled false leaves IsEnabled null, not false.
            if (schemaObject.isEnabledSpecified) {
                this._isEnabled = new System.Nullable<System.Boolean>(schemaObject.isEnabled);
            }
            if (schemaObject.isDefaultStorageProfileSpecified) {
                this._isDefaultStorageProfile = new System.Nullable<System.Boolean>(schemaObject.isDefaultStorageProfile);
            }
            if (schemaObject.storageUsedMBSpecified) {
                this._storageUsedMB = new System.Nullable<System.Int32>(schemaObject.storageUsedMB);
            }
            if (schemaObject.storageLimitMBSpecified) {
                this._storageLimitMB = new System.Nullable<System.Int32>(schemaObject.storageLimitMB);
            }
            if (schemaObject.numberOfConditionsSpecified) {
                this._numberOfConditions = new System.Nullable<System.Int32>(schemaObject.numberOfConditions);
            }
            // Strings are copied as they are, null included, with no trimming or checks.
            this._vdc = schemaObject.vdc;
            this._vdcName = schemaObject.vdcName;
            this._org = schemaObject.org;
            this._vc = schemaObject.vc;
            this._storageProfileMoref = schemaObject.storageProfileMoref;
            // Called only after every field has been assigned, so it sees the complete new state.
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///Constructor for unit testing
        ///            purposes.
        ///         </summary>
        public QueryResultAdminOrgVdcStorageProfileRecord() {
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
        ///Gets or sets the IsEnabled property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsEnabled {
            get {
                return this._isEnabled;
            }
            set {
                this._isEnabled = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the IsDefaultStorageProfile
        ///            property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsDefaultStorageProfile {
            get {
                return this._isDefaultStorageProfile;
            }
            set {
                this._isDefaultStorageProfile = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the StorageUsedMB property.
        ///         </summary>
        public System.Nullable<System.Int32> StorageUsedMB {
            // Stored exactly as given; nothing checks that it is non-negative or stays within
            // StorageLimitMB.
            get {
                return this._storageUsedMB;
            }
            set {
                this._storageUsedMB = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the StorageLimitMB property.
        ///         </summary>
        public System.Nullable<System.Int32> StorageLimitMB {
            get {
                return this._storageLimitMB;
            }
            set {
                this._storageLimitMB = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the NumberOfConditions property.
        ///         </summary>
        public System.Nullable<System.Int32> NumberOfConditions {
            get {
                return this._numberOfConditions;
            }
            set {
                this._numberOfConditions = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Vdc property.
        ///         </summary>
        public System.String Vdc {
            get {
                return this._vdc;
            }
            set {
                this._vdc = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the VdcName property.
        ///         </summary>
        public System.String VdcName {
            get {
                return this._vdcName;
            }
            set {
                this._vdcName = value;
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
        ///Gets or sets the Vc property.
        ///         </summary>
        public System.String Vc {
            get {
                return this._vc;
            }
            set {
                this._vc = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the StorageProfileMoref
        ///            property.
        ///         </summary>
        public System.String StorageProfileMoref {
            get {
                return this._storageProfileMoref;
            }
            set {
                this._storageProfileMoref = value;
            }
        }
        
        /// <summary>
        /// Builds a new schema object on every call, so later changes to that object do not flow
        /// back into this record; Type, AnyAttr, Id, Href, Link and Metadata come from the base
        /// class properties.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminOrgVdcStorageProfileRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminOrgVdcStorageProfileRecordType();
            // Each nullable becomes a value plus a Specified flag: NumberOfConditions 3 gives
            // numberOfConditions 3 and numberOfConditionsSpecified true; null sets only the flag
            // to false and leaves the value field as the new object has it.
            if (this.NumberOfConditions.HasValue) {
                schemaObject.numberOfConditions = this.NumberOfConditions.Value;
                schemaObject.numberOfConditionsSpecified = true;
            }
            else {
                schemaObject.numberOfConditionsSpecified = false;
            }
            schemaObject.vdcName = this.VdcName;
            schemaObject.storageProfileMoref = this.StorageProfileMoref;
            schemaObject.org = this.Org;
            schemaObject.type = this.Type;
            // The cast throws if AnyAttr holds anything other than an XmlAttribute array; null
            // passes through as null.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if (this.IsEnabled.HasValue) {
                schemaObject.isEnabled = this.IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else {
                schemaObject.isEnabledSpecified = false;
            }
            if (this.StorageUsedMB.HasValue) {
                schemaObject.storageUsedMB = this.StorageUsedMB.Value;
                schemaObject.storageUsedMBSpecified = true;
            }
            else {
                schemaObject.storageUsedMBSpecified = false;
            }
            schemaObject.id = this.Id;
            if (this.IsDefaultStorageProfile.HasValue) {
                schemaObject.isDefaultStorageProfile = this.IsDefaultStorageProfile.Value;
                schemaObject.isDefaultStorageProfileSpecified = true;
            }
            else {
                schemaObject.isDefaultStorageProfileSpecified = false;
            }
            schemaObject.vdc = this.Vdc;
            schemaObject.name = this.Name;
            if (this.StorageLimitMB.HasValue) {
                schemaObject.storageLimitMB = this.StorageLimitMB.Value;
                schemaObject.storageLimitMBSpecified = true;
            }
            else {
                schemaObject.storageLimitMBSpecified = false;
            }
            schemaObject.vc = this.Vc;
            schemaObject.href = this.Href;
            // A null Link leaves schemaObject.Link unassigned, and an empty array gives an empty
            // array. Each element is converted by its own GetSchemaObject, so a null element
            // throws NullReferenceException.
            if ((this.Link != null)) {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted the same way, and only when it is present.
            if ((this.Metadata != null)) {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
