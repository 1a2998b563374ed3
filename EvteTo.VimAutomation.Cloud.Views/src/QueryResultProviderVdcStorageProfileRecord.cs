/*
 * Wraps one query result row for a provider VDC storage profile: an enabled flag, a name, four
 * storage sizes in megabytes, a condition count and three reference strings.
 * PopulateFromSchemaObject fills the shared record fields through the base class first, then
 * copies this row's values. Numbers and the flag are kept only when their Specified flag is set.
 * GetSchemaObject builds a new schema object from the properties and derives each Specified flag
 * from whether the nullable has a value.
 */
using System;
using Schema = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Impl

    #pragma warning disable 1591

    public partial class QueryResultProviderVdcStorageProfileRecord : QueryResultRecord
    {
        #region Constructors
    
        /// <summary>
        /// PopulateFromSchemaObject also runs from inside the base constructor through virtual
        /// dispatch, so it runs twice on the same schema object, writing the same values each time.
        /// </summary>
        internal QueryResultProviderVdcStorageProfileRecord(Schema.QueryResultProviderVdcStorageProfileRecordType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The cast below throws InvalidCastException unless the argument is the storage profile
        /// schema type. The base call must run first so inherited fields exist before
        /// AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            Schema.QueryResultProviderVdcStorageProfileRecordType schemaObject = (Schema.QueryResultProviderVdcStorageProfileRecordType)schemaObjectData;
            // A false flag means the schema value is ignored and the field keeps its earlier
            // value, which is null on a new record.
            if (schemaObject.isEnabledSpecified) {
                this._isEnabled = schemaObject.isEnabled;
            }
            this._name = schemaObject.name;
            // The four storage sizes are read independently, so any subset may be null. Example:
            // only storageUsedMBSpecified true gives StorageUsedMB set and the other three null.
            if (schemaObject.storageTotalMBSpecified) {
                this._storageTotalMB = schemaObject.storageTotalMB;
            }
            if (schemaObject.storageUsedMBSpecified) {
                this._storageUsedMB = schemaObject.storageUsedMB;
            }
            if (schemaObject.storageRequestedMBSpecified) {
                this._storageRequestedMB = schemaObject.storageRequestedMB;
            }
            if (schemaObject.storageProvisionedMBSpecified) {
                this._storageProvisionedMB = schemaObject.storageProvisionedMB;
            }
            if (schemaObject.numberOfConditionsSpecified) {
                this._numberOfConditions = schemaObject.numberOfConditions;
            }
            // The reference strings are copied as they are, nulls included.
            this._providerVdc = schemaObject.providerVdc;
            this._vc = schemaObject.vc;
            this._storageProfileMoref = schemaObject.storageProfileMoref;
            // Called last so the hook sees every field assigned above.
            this.AfterUpdateFromServer();
        }

        #endregion

        #region Fields
        
        /// <summary>
        /// No initialisers, so every field is null until PopulateFromSchemaObject or a setter
        /// assigns it.
        /// </summary>
        private System.Nullable<bool> _isEnabled;
        private string _name;
        private System.Nullable<long> _storageTotalMB;
        private System.Nullable<long> _storageUsedMB;
        private System.Nullable<long> _storageRequestedMB;
        private System.Nullable<long> _storageProvisionedMB;
        /// <summary>
        /// The condition count is an int, unlike the long storage sizes.
        /// </summary>
        private System.Nullable<int> _numberOfConditions;
        private string _providerVdc;
        private string _vc;
        private string _storageProfileMoref;
        #endregion
    }
    #pragma warning restore 1591

    #endregion

    #region Wrapper

    public partial class QueryResultProviderVdcStorageProfileRecord : QueryResultRecord
    {
        #region Constructors

        // should never be needed
        public QueryResultProviderVdcStorageProfileRecord()
        {
        }

        #endregion

        #region Properties
    
        /// <remarks/>
        public System.Nullable<bool> IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }
        /// <remarks/>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <remarks/>
        public System.Nullable<long> StorageTotalMB
        {
            // The setter accepts any long, negative ones included; nothing here checks it against
            // the other sizes.
            get { return _storageTotalMB; }
            set { _storageTotalMB = value; }
        }
        /// <remarks/>
        public System.Nullable<long> StorageUsedMB
        {
            get { return _storageUsedMB; }
            set { _storageUsedMB = value; }
        }
        /// <remarks/>
        public System.Nullable<long> StorageRequestedMB
        {
            get { return _storageRequestedMB; }
            set { _storageRequestedMB = value; }
        }
        /// <remarks/>
        public System.Nullable<long> StorageProvisionedMB
        {
            get { return _storageProvisionedMB; }
            set { _storageProvisionedMB = value; }
        }
        /// <remarks/>
        public System.Nullable<int> NumberOfConditions
        {
            get { return _numberOfConditions; }
            set { _numberOfConditions = value; }
        }
        /// <remarks/>
        public string ProviderVdc
        {
            get { return _providerVdc; }
            set { _providerVdc = value; }
        }
        /// <remarks/>
        public string Vc
        {
            get { return _vc; }
            set { _vc = value; }
        }
        /// <remarks/>
        public string StorageProfileMoref
        {
            get { return _storageProfileMoref; }
            set { _storageProfileMoref = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a new schema object on each call and fills it from the properties, including Id,
        /// Name, Type, Href and AnyAttr from QueryResultRecord.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.QueryResultProviderVdcStorageProfileRecordType schemaObject = new Schema.QueryResultProviderVdcStorageProfileRecordType();
            // A nullable with a value sets both the number and its flag; a null one only clears
            // the flag. Example: NumberOfConditions 3 gives numberOfConditions 3 with
            // numberOfConditionsSpecified true.
            if (NumberOfConditions.HasValue) {
                schemaObject.numberOfConditions = NumberOfConditions.Value;
                schemaObject.numberOfConditionsSpecified = true;
            }
            else {
                schemaObject.numberOfConditionsSpecified = false;
            }
            if (StorageTotalMB.HasValue) {
                schemaObject.storageTotalMB = StorageTotalMB.Value;
                schemaObject.storageTotalMBSpecified = true;
            }
            else {
                schemaObject.storageTotalMBSpecified = false;
            }
            if (StorageProvisionedMB.HasValue) {
                schemaObject.storageProvisionedMB = StorageProvisionedMB.Value;
                schemaObject.storageProvisionedMBSpecified = true;
            }
            else {
                schemaObject.storageProvisionedMBSpecified = false;
            }
            if (StorageRequestedMB.HasValue) {
                schemaObject.storageRequestedMB = StorageRequestedMB.Value;
                schemaObject.storageRequestedMBSpecified = true;
            }
            else {
                schemaObject.storageRequestedMBSpecified = false;
            }
            schemaObject.providerVdc = ProviderVdc;
            schemaObject.storageProfileMoref = StorageProfileMoref;
            schemaObject.type = Type;
            schemaObject.AnyAttr = AnyAttr;
            // A value of false is still sent, with isEnabledSpecified true; only null clears the
            // flag.
            if (IsEnabled.HasValue) {
                schemaObject.isEnabled = IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else {
                schemaObject.isEnabledSpecified = false;
            }
            if (StorageUsedMB.HasValue) {
                schemaObject.storageUsedMB = StorageUsedMB.Value;
                schemaObject.storageUsedMBSpecified = true;
            }
            else {
                schemaObject.storageUsedMBSpecified = false;
            }

            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.vc = Vc;
            schemaObject.href = Href; 
            // Links are converted one per element, in order. A null collection leaves the schema
            // Link unassigned, and an empty one yields a zero-length array.
            if (this.Link != null) { 
                schemaObject.Link = new Schema.LinkType[this.Link.Length]; 
                for (int i1=0; i1<this.Link.Length; i1++) { 
                    schemaObject.Link[i1] = (Schema.LinkType)this.Link[i1].GetSchemaObject();
                } 
            } 
            
            // Metadata is skipped when null.
            if (this.Metadata != null) { 
                schemaObject.Metadata = (Schema.MetadataType)this.Metadata.GetSchemaObject(); 
            } 

            return schemaObject;
        }
        #endregion
    }

    #endregion
}
#pragma warning restore 1591
