/*
 * Maps one query result row linking a datastore to a provider VDC in both directions: from its
 * schema form into a settable view object, and back. The internal constructor hands the schema
 * object to the base class and then to PopulateFromSchemaObject. That method copies every column
 * and finishes with AfterUpdateFromServer. GetSchemaObject builds a fresh schema object from the
 * current property values, including the inherited Id, Type, Href, AnyAttr, Link and Metadata.
 * Optional numbers and flags appear here as nullables and on the schema side as a value plus a
 * paired Specified flag.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Adds the datastore and provider VDC columns to the members inherited from QueryResultRecord;
    /// each property is a plain get/set over its backing field with no checks.
    /// </summary>
    public  class QueryResultDatastoreProviderVdcRelationRecord : QueryResultRecord
    {
        private string _name;

        private string _datastoreType;

        private Nullable<Boolean> _isEnabled;

        private Nullable<Boolean> _isDeleted;

        /// <summary>
        /// The four storage amounts are Single here, so they can hold fractions, but a Single keeps
        /// only about seven significant digits and very large values are rounded.
        /// </summary>
        private Nullable<Single> _storageUsedMB;

        private Nullable<Single> _storageMB;

        private Nullable<Single> _provisionedStorageMB;

        private Nullable<Single> _requestedStorageMB;

        private string _vc;

        private string _vcName;

        private string _moref;

        private string _providerVdc;

        private string _datastore;

        /// <summary>
        /// Lets the base constructor take the inherited part, then calls PopulateFromSchemaObject
        /// so this class's fields are set before the object is handed back.
        /// </summary>
        internal QueryResultDatastoreProviderVdcRelationRecord(QueryResultDatastoreProviderVdcRelationRecordType schemaObject, CloudClient client) 
            : base((QueryResultRecordType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Takes Object to match the base signature; any other schema type makes the cast below
        /// throw InvalidCastException. The base population runs first, so inherited members are
        /// filled before this class's own.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultDatastoreProviderVdcRelationRecordType doc = (QueryResultDatastoreProviderVdcRelationRecordType)schemaObjectData;
            _name = doc.name;
            _datastoreType = doc.datastoreType;
            // An optional value is copied only when its Specified flag is true. A false flag
            // leaves the field as it was: null on a new object, or the earlier value when this
            // method runs again on an existing record.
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
            // Reference columns are always overwritten, unlike the optional ones above, so a null
            // in the schema object becomes null here.
            _vc = doc.vc;
            _vcName = doc.vcName;
            _moref = doc.moref;
            _providerVdc = doc.providerVdc;
            _datastore = doc.datastore;
            // Runs last, once every field declared here holds the new data.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field null, so until properties are set GetSchemaObject writes null strings
        /// and sets every Specified flag false.
        /// </summary>
        public QueryResultDatastoreProviderVdcRelationRecord()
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

        public Nullable<Single> StorageUsedMB
        {
            get { return _storageUsedMB; }
            set { _storageUsedMB = value;}
        }

        public Nullable<Single> StorageMB
        {
            get { return _storageMB; }
            set { _storageMB = value;}
        }

        public Nullable<Single> ProvisionedStorageMB
        {
            get { return _provisionedStorageMB; }
            set { _provisionedStorageMB = value;}
        }

        public Nullable<Single> RequestedStorageMB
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

        public string ProviderVdc
        {
            get { return _providerVdc; }
            set { _providerVdc = value;}
        }

        public string Datastore
        {
            get { return _datastore; }
            set { _datastore = value;}
        }

        /// <summary>
        /// Builds a new schema object on each call, so later edits to it do not reach this record's
        /// fields. A nullable property becomes a value plus a Specified flag, so a value that was
        /// absent on the way in stays absent on the way out.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            QueryResultDatastoreProviderVdcRelationRecordType schemaObject = new QueryResultDatastoreProviderVdcRelationRecordType() ;
            schemaObject.moref = Moref ;
            schemaObject.vcName = VcName ;
            // For example, a ProvisionedStorageMB of 512.5 writes 512.5 and sets the flag true;
            // null sets the flag false and leaves the schema value at its default.
            if (this.ProvisionedStorageMB.HasValue)
            {
                schemaObject.provisionedStorageMB = this.ProvisionedStorageMB.Value ;
                schemaObject.provisionedStorageMBSpecified = true ;
            }
            else
            {
                schemaObject.provisionedStorageMBSpecified = false;
            }
            schemaObject.providerVdc = this.ProviderVdc ;
            schemaObject.datastore = this.Datastore ;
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
            // The cast reinterprets the same array rather than copying it, so both objects refer
            // to one set of attributes.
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
            schemaObject.name = this.Name ;
            schemaObject.vc = this.Vc ;
            schemaObject.href = this.Href ;
            // A null Link leaves the schema Link unassigned. Otherwise an array of the same length
            // is filled in order by converting each link through its own GetSchemaObject.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length] ;
                for(int i = 0; i < this.Link.Length ; i ++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject() ;
                }
            }
            // Metadata is converted only when present, and is otherwise left unassigned.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject() ;
            }
            return schemaObject;
        }
    }
}
