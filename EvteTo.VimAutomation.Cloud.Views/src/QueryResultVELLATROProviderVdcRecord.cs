/*
 * Converts one provider data center query row between its schema type and an editable view. The
 * internal constructor hands the schema object to the base class and then to
 * PopulateFromSchemaObject. That method runs the base populate, copies the two strings, and copies
 * each nullable field only when the reply flags it present. It then calls AfterUpdateFromServer.
 * The public properties are plain get/set pairs with no checks. GetSchemaObject goes the other
 * way: it turns each nullable into a value plus Specified flag, copies the base fields Type, Id,
 * Href and AnyAttr, and converts Link and Metadata through their own GetSchemaObject.
 */
using System;
using System.Management.Automation;

using SchemaData = EvteTo.VimAutomation.Cloud.Schema;

using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{   
    /// <summary>
    /// Query result row for a provider data center: name, flags, status, counts and CPU, memory and
    /// storage figures. The capacity figures are nullable longs and the counts and vCPU rating
    /// nullable ints, so an absent value stays distinct from zero.
    /// </summary>
    public class QueryResultVELLATROProviderVdcRecord : QueryResultRecord
    {
        /// <summary>
        /// Always replaced on populate, so a reply without a name sets this to null, and
        /// GetSchemaObject copies it back as it stands.
        /// </summary>
        private String _name;
        /// <summary>
        /// Three states: null until a reply flags isEnabled, then true or false. A later reply
        /// without the flag leaves it unchanged.
        /// </summary>
        private Nullable<Boolean> _isEnabled;
        private Nullable<Boolean> _isDeleted;
        /// <summary>
        /// The only rating held as Int32. The CPU, memory and storage figures below are long.
        /// </summary>
        private Nullable<Int32> _vcpuRatingMhz;
        /// <summary>
        /// Used, limit and allocation come in triples for CPU in MHz and for memory and storage in
        /// MB. Each of the nine is stored and flagged on its own, so one can be null while its
        /// siblings hold values.
        /// </summary>
        private Nullable<long> _cpuUsedMhz;
        private Nullable<long> _cpuLimitMhz;
        private Nullable<long> _cpuAllocationMhz;
        private Nullable<long> _memoryUsedMB;
        private Nullable<long> _memoryLimitMB;
        private Nullable<long> _memoryAllocationMB;
        private Nullable<long> _storageUsedMB;
        private Nullable<long> _storageLimitMB;
        private Nullable<long> _storageAllocationMB;
        /// <summary>
        /// Counts use the same three states as the figures: null means never reported, and 0 is a
        /// reported zero.
        /// </summary>
        private Nullable<Int32> _numberOfDatastores;
        private Nullable<Int32> _numberOfVdcs;
        private Nullable<Boolean> _isBusy;
        private String _status;
        private Nullable<Int32> _numberOfStorageProfiles;
        /// <summary>
        /// After the base constructor has received the schema object and client, this class's
        /// populate fills the record fields. That populate also calls the base populate before
        /// reading its own fields.
        /// </summary>
        internal QueryResultVELLATROProviderVdcRecord(SchemaData.QueryResultVELLATROProviderVdcRecordType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);

        }
        /// <summary>
        /// Name and Status are always overwritten, possibly with null. Every nullable field changes
        /// only when its Specified flag is set. A field dropped from a later reply therefore keeps
        /// its earlier value instead of becoming null.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields come first, so AfterUpdateFromServer at the end sees them as well as the
            // fields below.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // A direct cast: a schema object of another type throws InvalidCastException here,
            // before any field of this class is touched.
            SchemaData.QueryResultVELLATROProviderVdcRecordType schemaObject = (SchemaData.QueryResultVELLATROProviderVdcRecordType)schemaObjectData;

            this._name = schemaObject.name;
            // Example: a fresh record populated with isEnabledSpecified false reads IsEnabled
            // null, even though isEnabled itself holds false.
            if (schemaObject.isEnabledSpecified)
            {
                this._isEnabled = schemaObject.isEnabled;
            }
            if (schemaObject.isDeletedSpecified)
            {
                this._isDeleted = schemaObject.isDeleted;
            }
            if (schemaObject.vcpuRatingMhzSpecified)
            {
                this._vcpuRatingMhz = schemaObject.vcpuRatingMhz;
            }
            // Example: a reply with cpuUsedMhzSpecified false, following one that gave 1200,
            // leaves CpuUsedMhz at 1200.
            if (schemaObject.cpuUsedMhzSpecified)
            {
                this._cpuUsedMhz = schemaObject.cpuUsedMhz;
            }
            if (schemaObject.cpuLimitMhzSpecified)
            {
                this._cpuLimitMhz = schemaObject.cpuLimitMhz;
            }
            if (schemaObject.cpuAllocationMhzSpecified)
            {
                this._cpuAllocationMhz = schemaObject.cpuAllocationMhz;
            }
            if (schemaObject.memoryUsedMBSpecified)
            {
                this._memoryUsedMB = schemaObject.memoryUsedMB;
            }
            if (schemaObject.memoryLimitMBSpecified)
            {
                this._memoryLimitMB = schemaObject.memoryLimitMB;
            }
            if (schemaObject.memoryAllocationMBSpecified)
            {
                this._memoryAllocationMB = schemaObject.memoryAllocationMB;
            }
            if (schemaObject.storageUsedMBSpecified)
            {
                this._storageUsedMB = schemaObject.storageUsedMB;
            }
            if (schemaObject.storageLimitMBSpecified)
            {
                this._storageLimitMB = schemaObject.storageLimitMB;
            }
            if (schemaObject.storageAllocationMBSpecified)
            {
                this._storageAllocationMB = schemaObject.storageAllocationMB;
            }
            // A reported count of 0 is stored as 0, and an unreported count keeps whatever value
            // was there before.
            if (schemaObject.numberOfDatastoresSpecified)
            {
                this._numberOfDatastores = schemaObject.numberOfDatastores;
            }
            if (schemaObject.numberOfVdcsSpecified)
            {
                this._numberOfVdcs = schemaObject.numberOfVdcs;
            }
            if (schemaObject.isBusySpecified)
            {
                this._isBusy = schemaObject.isBusy;
            }
            // Like Name, Status ignores any Specified rule, so a reply without a status clears an
            // older one.
            this._status = schemaObject.status;
            if (schemaObject.numberOfStorageProfilesSpecified)
            {
                // This is the last field copied. All earlier assignments are independent, so their
                // order has no effect on the result.
                this._numberOfStorageProfiles = schemaObject.numberOfStorageProfiles;
            }

            // Runs last so the hook sees every field set.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field declared here null.
        /// </summary>
        public QueryResultVELLATROProviderVdcRecord()
        {
        }
        
        /// <summary>
        /// Setters do no checks and call nothing. A value set through a nullable property survives
        /// a later populate only when that reply leaves the field's Specified flag false.
        /// </summary>
        public String Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        
        public Nullable<Boolean> IsEnabled
        {
            get { return this._isEnabled; }
            set { this._isEnabled = value; }
        }
        
        public Nullable<Boolean> IsDeleted
        {
            get { return this._isDeleted; }
            set { this._isDeleted = value; }
        }
        
        public Nullable<Int32> VcpuRatingMhz
        {
            get { return this._vcpuRatingMhz; }
            set { this._vcpuRatingMhz = value; }
        }
        
        public Nullable<long> CpuUsedMhz
        {
            get { return this._cpuUsedMhz; }
            set { this._cpuUsedMhz = value; }
        }
        
        public Nullable<long> CpuLimitMhz
        {
            get { return this._cpuLimitMhz; }
            set { this._cpuLimitMhz = value; }
        }
        
        public Nullable<long> CpuAllocationMhz
        {
            get { return this._cpuAllocationMhz; }
            set { this._cpuAllocationMhz = value; }
        }
        
        public Nullable<long> MemoryUsedMB
        {
            get { return this._memoryUsedMB; }
            set { this._memoryUsedMB = value; }
        }
        
        public Nullable<long> MemoryLimitMB
        {
            get { return this._memoryLimitMB; }
            set { this._memoryLimitMB = value; }
        }
        
        public Nullable<long> MemoryAllocationMB
        {
            get { return this._memoryAllocationMB; }
            set { this._memoryAllocationMB = value; }
        }
        
        public Nullable<long> StorageUsedMB
        {
            get { return this._storageUsedMB; }
            set { this._storageUsedMB = value; }
        }
        
        public Nullable<long> StorageLimitMB
        {
            get { return this._storageLimitMB; }
            set { this._storageLimitMB = value; }
        }
        
        public Nullable<long> StorageAllocationMB
        {
            get { return this._storageAllocationMB; }
            set { this._storageAllocationMB = value; }
        }
        
        public Nullable<Int32> NumberOfDatastores
        {
            get { return this._numberOfDatastores; }
            set { this._numberOfDatastores = value; }
        }
        
        public Nullable<Int32> NumberOfVdcs
        {
            get { return this._numberOfVdcs; }
            set { this._numberOfVdcs = value; }
        }
        
        public Nullable<Boolean> IsBusy
        {
            get { return this._isBusy; }
            set { this._isBusy = value; }
        }
        
        /// <summary>
        /// Null here gives a null status in the schema object. No default string is filled in.
        /// </summary>
        public String Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        
        public Nullable<Int32> NumberOfStorageProfiles
        {
            get { return this._numberOfStorageProfiles; }
            set { this._numberOfStorageProfiles = value; }
        }
        

        /// <summary>
        /// Builds a new schema object on each call. Each nullable field becomes a value plus its
        /// Specified flag. With the flag false, an XML serializer using that convention omits the
        /// element, so the zero or false left in the value is not data. The assignments are
        /// independent and their order carries no meaning.
        /// </summary>
        internal override object GetSchemaObject()
        {
            // Nothing from a previous call is reused, so callers may change the returned object
            // freely, apart from the AnyAttr array it shares with this view.
            SchemaData.QueryResultVELLATROProviderVdcRecordType returnObj = new SchemaData.QueryResultVELLATROProviderVdcRecordType();
                                                                                                                                
            // Example: CpuAllocationMhz 3000 gives cpuAllocationMhz 3000 with the flag true. Null
            // leaves cpuAllocationMhz at 0 with the flag false.
            if (this.CpuAllocationMhz.HasValue)
            {
                // Value is read only after HasValue is true, so a null property never throws here.
                returnObj.cpuAllocationMhz = this.CpuAllocationMhz.Value;
                returnObj.cpuAllocationMhzSpecified = true;
            }
            else
            {
                // The flag is set in both branches, so the outcome does not depend on what the
                // schema type's constructor leaves in it.
                returnObj.cpuAllocationMhzSpecified = false;
            }

            // String fields carry no flag, and null is passed through directly.
            returnObj.status = Status;
                                                
            // Round trip: a fresh record populated with memoryLimitMB 8192 flagged and
            // memoryUsedMB unflagged holds 8192 and null. This method then emits
            // memoryLimitMBSpecified true and memoryUsedMBSpecified false, matching the reply.
            if (this.MemoryLimitMB.HasValue)
            {
                returnObj.memoryLimitMB = this.MemoryLimitMB.Value;
                returnObj.memoryLimitMBSpecified = true;
            }
            else
            {
                returnObj.memoryLimitMBSpecified = false;
            }
                                                
            // NumberOfDatastores 0 is sent as a real zero because HasValue is true. Null sends
            // nothing.
            if (this.NumberOfDatastores.HasValue)
            {
                returnObj.numberOfDatastores = this.NumberOfDatastores.Value;
                returnObj.numberOfDatastoresSpecified = true;
            }
            else
            {
                returnObj.numberOfDatastoresSpecified = false;
            }
                                                
            if (this.IsBusy.HasValue)
            {
                returnObj.isBusy = this.IsBusy.Value;
                returnObj.isBusySpecified = true;
            }
            else
            {
                returnObj.isBusySpecified = false;
            }
                                                
            // Type, Id, Href and AnyAttr are not declared in this class. They come from the base
            // view and are copied as they stand, with no checks.
            returnObj.type = Type;
                                                
            // IsDeleted false is sent as a real false with the flag true. Only null drops it.
            if (this.IsDeleted.HasValue)
            {
                returnObj.isDeleted = this.IsDeleted.Value;
                returnObj.isDeletedSpecified = true;
            }
            else
            {
                returnObj.isDeletedSpecified = false;
            }
                                                
            if (this.StorageUsedMB.HasValue)
            {
                returnObj.storageUsedMB = this.StorageUsedMB.Value;
                returnObj.storageUsedMBSpecified = true;
            }
            else
            {
                returnObj.storageUsedMBSpecified = false;
            }
                                                
            // AnyAttr is passed by reference, so the returned object shares that array with this
            // view.
            returnObj.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
                                                
            // A value set through the IsEnabled property is sent the same way as one read from the
            // server. The view does not track where a value came from.
            if (this.IsEnabled.HasValue)
            {
                returnObj.isEnabled = this.IsEnabled.Value;
                returnObj.isEnabledSpecified = true;
            }
            else
            {
                returnObj.isEnabledSpecified = false;
            }
                                                
            if (this.MemoryUsedMB.HasValue)
            {
                returnObj.memoryUsedMB = this.MemoryUsedMB.Value;
                returnObj.memoryUsedMBSpecified = true;
            }
            else
            {
                returnObj.memoryUsedMBSpecified = false;
            }
                                                
            if (this.NumberOfStorageProfiles.HasValue)
            {
                returnObj.numberOfStorageProfiles = this.NumberOfStorageProfiles.Value;
                returnObj.numberOfStorageProfilesSpecified = true;
            }
            else
            {
                returnObj.numberOfStorageProfilesSpecified = false;
            }
                                                
            returnObj.id = Id;
                                                
            if (this.StorageLimitMB.HasValue)
            {
                returnObj.storageLimitMB = this.StorageLimitMB.Value;
                returnObj.storageLimitMBSpecified = true;
            }
            else
            {
                returnObj.storageLimitMBSpecified = false;
            }
                                                
            returnObj.name = Name;
                                                
            // Values pass through unchecked. Nothing here requires a used figure to stay within
            // its limit or allocation, or any figure to be non-negative.
            if (this.CpuUsedMhz.HasValue)
            {
                returnObj.cpuUsedMhz = this.CpuUsedMhz.Value;
                returnObj.cpuUsedMhzSpecified = true;
            }
            else
            {
                returnObj.cpuUsedMhzSpecified = false;
            }
                                                
            if (this.VcpuRatingMhz.HasValue)
            {
                returnObj.vcpuRatingMhz = this.VcpuRatingMhz.Value;
                returnObj.vcpuRatingMhzSpecified = true;
            }
            else
            {
                returnObj.vcpuRatingMhzSpecified = false;
            }
                                                
            // NumberOfVdcs and NumberOfDatastores are sent independently. Nothing relates either
            // count to the other figures.
            if (this.NumberOfVdcs.HasValue)
            {
                returnObj.numberOfVdcs = this.NumberOfVdcs.Value;
                returnObj.numberOfVdcsSpecified = true;
            }
            else
            {
                returnObj.numberOfVdcsSpecified = false;
            }
                                                
            returnObj.href = Href;
                                                
            if (this.CpuLimitMhz.HasValue)
            {
                returnObj.cpuLimitMhz = this.CpuLimitMhz.Value;
                returnObj.cpuLimitMhzSpecified = true;
            }
            else
            {
                returnObj.cpuLimitMhzSpecified = false;
            }
                                                
            // Example: StorageAllocationMB 0 sends 0 with the flag true, while null sends 0 with
            // the flag false. Only the flag tells them apart.
            if (this.StorageAllocationMB.HasValue)
            {
                returnObj.storageAllocationMB = this.StorageAllocationMB.Value;
                returnObj.storageAllocationMBSpecified = true;
            }
            else
            {
                returnObj.storageAllocationMBSpecified = false;
            }
                                                
            if (this.MemoryAllocationMB.HasValue)
            {
                returnObj.memoryAllocationMB = this.MemoryAllocationMB.Value;
                returnObj.memoryAllocationMBSpecified = true;
            }
            else
            {
                returnObj.memoryAllocationMBSpecified = false;
            }
                                                
            // A null Link stays null instead of becoming an empty array. A null entry inside it
            // throws during conversion.
            if (this.Link != null)
            {
                // The output array has the same length and order as Link. An empty Link gives an
                // empty array, not null.
                returnObj.Link = new SchemaData.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    // Each entry's conversion result is cast to LinkType, so an entry that returns
                    // another type throws InvalidCastException.
                    returnObj.Link[i] = (SchemaData.LinkType)this.Link[i].GetSchemaObject();
                }
            }                    
                                                
            // Metadata is converted only when present.
            if (this.Metadata != null)
            {
                // The same cast rule applies: a conversion result that is not a MetadataType
                // throws here.
                returnObj.Metadata = (SchemaData.MetadataType)this.Metadata.GetSchemaObject();
            }                    
                                                
            // The call reads this view's fields and assigns none of them.
            return returnObj;
        }        
    }
}
