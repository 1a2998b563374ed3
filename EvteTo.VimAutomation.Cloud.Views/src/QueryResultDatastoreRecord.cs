/*
 * Carries one datastore query result row: storage totals, enabled and deleted flags, the provider
 * VDC count and IOPS figures. It converts that row between the schema object and this settable
 * view. The internal constructor passes the schema object to the base class and then to
 * PopulateFromSchemaObject. That method copies the columns and ends with AfterUpdateFromServer.
 * GetSchemaObject builds a new schema object from the current properties, turning each nullable
 * into a value and a Specified flag.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Extends QueryResultRecord with the datastore columns; the properties below simply read and
    /// write their backing fields.
    /// </summary>
    public  class QueryResultDatastoreRecord : QueryResultRecord
    {
        private string _name;

        private string _datastoreType;

        private Nullable<Boolean> _isEnabled;

        private Nullable<Boolean> _isDeleted;

        /// <summary>
        /// Storage amounts are Int64 here, so they hold whole numbers only, unlike the Single
        /// storage fields of the provider VDC relation record.
        /// </summary>
        private Nullable<Int64> _storageUsedMB;

        private Nullable<Int64> _storageMB;

        private Nullable<Int64> _provisionedStorageMB;

        private Nullable<Int64> _requestedStorageMB;

        private string _vc;

        private string _vcName;

        private string _moref;

        /// <summary>
        /// Null means the schema object did not specify a count; it is not the same as zero.
        /// </summary>
        private Nullable<Int32> _numberOfProviderVdcs;

        /// <summary>
        /// Both IOPS figures are stored separately as given and are never computed from each other
        /// here.
        /// </summary>
        private Nullable<Int64> _iopsCapacity;

        private Nullable<Int64> _iopsAllocated;

        /// <summary>
        /// Fills the inherited members through the base constructor, then this class's fields
        /// through PopulateFromSchemaObject.
        /// </summary>
        internal QueryResultDatastoreRecord(QueryResultDatastoreRecordType schemaObject, CloudClient client)
            : base((QueryResultRecordType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Expects a QueryResultDatastoreRecordType; a different type makes the cast throw
        /// InvalidCastException. The base members are populated first.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultDatastoreRecordType doc = (QueryResultDatastoreRecordType)schemaObjectData;
            _name = doc.name;
            _datastoreType = doc.datastoreType;
            // Optional values are taken only when flagged as specified; otherwise the field keeps
            // whatever it held, so calling this again does not clear a value the new data omits.
            if (doc.isEnabledSpecified)
            {
                _isEnabled = doc.isEnabled;
            }
            if (doc.isDeletedSpecified)
            {
                _isDeleted = doc.isDeleted;
            }
            if (doc.storageUsedMBSpecified)
            {
                _storageUsedMB = doc.storageUsedMB;
            }
            if (doc.storageMBSpecified)
            {
                _storageMB = doc.storageMB;
            }
            if (doc.provisionedStorageMBSpecified)
            {
                _provisionedStorageMB = doc.provisionedStorageMB;
            }
            if (doc.requestedStorageMBSpecified)
            {
                _requestedStorageMB = doc.requestedStorageMB;
            }
            // Reference columns are copied without any flag check, so null replaces an earlier
            // value.
            _vc = doc.vc;
            _vcName = doc.vcName;
            _moref = doc.moref;
            // For example, numberOfProviderVdcs of 0 with numberOfProviderVdcsSpecified false
            // leaves NumberOfProviderVdcs null, so a missing count is not read as zero providers.
            if (doc.numberOfProviderVdcsSpecified)
            {
                _numberOfProviderVdcs = doc.numberOfProviderVdcs;
            }
            if (doc.iopsCapacitySpecified)
            {
                _iopsCapacity = doc.iopsCapacity;
            }
            if (doc.iopsAllocatedSpecified)
            {
                _iopsAllocated = doc.iopsAllocated;
            }
            // Called only after all of this class's fields are updated.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates an empty record; every field stays null until set through the properties.
        /// </summary>
        public QueryResultDatastoreRecord()
        {
        }

        public string Name
        {
            get { return _name; }
            set { _name = value;}
        }

        public string DatastoreType
        {
            get { return _datastoreType; }
            set { _datastoreType = value;}
        }

        public Nullable<Boolean> IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value;}
        }

        public Nullable<Boolean> IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value;}
        }

        public Nullable<Int64> StorageUsedMB
        {
            get { return _storageUsedMB; }
            set { _storageUsedMB = value;}
        }

        public Nullable<Int64> StorageMB
        {
            get { return _storageMB; }
            set { _storageMB = value;}
        }

        public Nullable<Int64> ProvisionedStorageMB
        {
            get { return _provisionedStorageMB; }
            set { _provisionedStorageMB = value;}
        }

        public Nullable<Int64> RequestedStorageMB
        {
            get { return _requestedStorageMB; }
            set { _requestedStorageMB = value;}
        }

        public string Vc
        {
            get { return _vc; }
            set { _vc = value;}
        }

        public string VcName
        {
            get { return _vcName; }
            set { _vcName = value;}
        }

        public string Moref
        {
            get { return _moref; }
            set { _moref = value;}
        }

        public Nullable<Int32> NumberOfProviderVdcs
        {
            get { return _numberOfProviderVdcs; }
            set { _numberOfProviderVdcs = value;}
        }

        public Nullable<Int64> IopsCapacity
        {
            get { return _iopsCapacity; }
            set { _iopsCapacity = value;}
        }

        public Nullable<Int64> IopsAllocated
        {
            get { return _iopsAllocated; }
            set { _iopsAllocated = value;}
        }

        /// <summary>
        /// Writes each property into a new schema object, in no required order, since every
        /// assignment targets a separate member. Null nullables become Specified false, so a record
        /// built from a row without those columns converts back without them.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            QueryResultDatastoreRecordType schemaObject = new QueryResultDatastoreRecordType() ;
            // For example, an IopsAllocated of 1200 writes 1200 with iopsAllocatedSpecified true;
            // null writes only the false flag.
            if (this.IopsAllocated.HasValue)
            {
                schemaObject.iopsAllocated = this.IopsAllocated.Value ;
                schemaObject.iopsAllocatedSpecified = true ;
            }
            else
            {
                schemaObject.iopsAllocatedSpecified = false;
            }
            schemaObject.moref = Moref ;
            schemaObject.vcName = VcName ;
            if (this.ProvisionedStorageMB.HasValue)
            {
                schemaObject.provisionedStorageMB = this.ProvisionedStorageMB.Value ;
                schemaObject.provisionedStorageMBSpecified = true ;
            }
            else
            {
                schemaObject.provisionedStorageMBSpecified = false;
            }
            if (this.NumberOfProviderVdcs.HasValue)
            {
                schemaObject.numberOfProviderVdcs = this.NumberOfProviderVdcs.Value ;
                schemaObject.numberOfProviderVdcsSpecified = true ;
            }
            else
            {
                schemaObject.numberOfProviderVdcsSpecified = false;
            }
            schemaObject.type = this.Type ;
            if (this.IsDeleted.HasValue)
            {
                schemaObject.isDeleted = this.IsDeleted.Value ;
                schemaObject.isDeletedSpecified = true ;
            }
            else
            {
                schemaObject.isDeletedSpecified = false;
            }
            if (this.RequestedStorageMB.HasValue)
            {
                schemaObject.requestedStorageMB = this.RequestedStorageMB.Value ;
                schemaObject.requestedStorageMBSpecified = true ;
            }
            else
            {
                schemaObject.requestedStorageMBSpecified = false;
            }
            // Same array reference, not a copy, so changes to its elements show through both
            // objects.
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr ;
            if (this.IsEnabled.HasValue)
            {
                schemaObject.isEnabled = this.IsEnabled.Value ;
                schemaObject.isEnabledSpecified = true ;
            }
            else
            {
                schemaObject.isEnabledSpecified = false;
            }
            if (this.StorageUsedMB.HasValue)
            {
                schemaObject.storageUsedMB = this.StorageUsedMB.Value ;
                schemaObject.storageUsedMBSpecified = true ;
            }
            else
            {
                schemaObject.storageUsedMBSpecified = false;
            }
            schemaObject.id = this.Id ;
            if (this.StorageMB.HasValue)
            {
                schemaObject.storageMB = this.StorageMB.Value ;
                schemaObject.storageMBSpecified = true ;
            }
            else
            {
                schemaObject.storageMBSpecified = false;
            }
            schemaObject.datastoreType = this.DatastoreType ;
            if (this.IopsCapacity.HasValue)
            {
                schemaObject.iopsCapacity = this.IopsCapacity.Value ;
                schemaObject.iopsCapacitySpecified = true ;
            }
            else
            {
                schemaObject.iopsCapacitySpecified = false;
            }
            schemaObject.name = this.Name ;
            schemaObject.vc = this.Vc ;
            schemaObject.href = this.Href ;
            // Links are rebuilt element by element through each link's GetSchemaObject, keeping
            // their order; a null Link leaves the schema field unassigned.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length] ;
                for(int i = 0; i < this.Link.Length ; i ++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject() ;
                }
            }
            // Metadata is converted only when it is not null.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject() ;
            }
            return schemaObject;
        }
    }
}
