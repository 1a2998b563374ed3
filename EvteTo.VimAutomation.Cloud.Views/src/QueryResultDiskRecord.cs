/*
 * Converts a disk query result row between its schema object and a settable view. The row includes
 * size, owning VDC, datastore, storage profile, status, bus details and whether the disk is
 * attached. PopulateFromSchemaObject copies the schema values after the base class has taken the
 * shared members, then calls AfterUpdateFromServer. GetSchemaObject runs the reverse mapping into
 * a new schema object. Only SizeB and IsAttached are optional values guarded by Specified flags;
 * every other column is a string copied as is.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Adds the disk columns to QueryResultRecord; each property is a direct accessor with no
    /// validation.
    /// </summary>
    public  class QueryResultDiskRecord : QueryResultRecord
    {
        private string _name;

        private string _vdc;

        /// <summary>
        /// Null when the row carried no size, which keeps a missing size apart from a size of zero.
        /// </summary>
        private Nullable<Int64> _sizeB;

        private string _datastore;

        private string _datastoreName;

        private string _ownerName;

        private string _vdcName;

        private string _task;

        private string _storageProfile;

        private string _storageProfileName;

        private string _status;

        private string _busType;

        private string _busTypeDesc;

        private string _busSubType;

        private Nullable<Boolean> _isAttached;

        /// <summary>
        /// Lets the base constructor take the shared members, then populates the disk fields from
        /// the same object.
        /// </summary>
        internal QueryResultDiskRecord(QueryResultDiskRecordType schemaObject, CloudClient client)
            : base((QueryResultRecordType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Casts to QueryResultDiskRecordType, which throws InvalidCastException for any other
        /// type, after the base has filled its part.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultDiskRecordType doc = (QueryResultDiskRecordType)schemaObjectData;
            _name = doc.name;
            _vdc = doc.vdc;
            // For example, sizeB 4096 with sizeBSpecified true gives SizeB 4096; with the flag
            // false SizeB keeps its earlier value, which is null on a new record.
            if (doc.sizeBSpecified)
            {
                _sizeB = doc.sizeB;
            }
            // These string columns are always assigned, so a null from the schema object
            // overwrites a previous value.
            _datastore = doc.datastore;
            _datastoreName = doc.datastoreName;
            _ownerName = doc.ownerName;
            _vdcName = doc.vdcName;
            _task = doc.task;
            _storageProfile = doc.storageProfile;
            _storageProfileName = doc.storageProfileName;
            _status = doc.status;
            _busType = doc.busType;
            _busTypeDesc = doc.busTypeDesc;
            _busSubType = doc.busSubType;
            if (doc.isAttachedSpecified)
            {
                _isAttached = doc.isAttached;
            }
            // Runs once all disk fields hold the new data.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Produces a record with all fields null, ready to be filled through the setters.
        /// </summary>
        public QueryResultDiskRecord()
        {
        }

        public string Name
        {
            get { return _name; }
            set { _name = value;}
        }

        public string Vdc
        {
            get { return _vdc; }
            set { _vdc = value;}
        }

        public Nullable<Int64> SizeB
        {
            get { return _sizeB; }
            set { _sizeB = value;}
        }

        public string Datastore
        {
            get { return _datastore; }
            set { _datastore = value;}
        }

        public string DatastoreName
        {
            get { return _datastoreName; }
            set { _datastoreName = value;}
        }

        public string OwnerName
        {
            get { return _ownerName; }
            set { _ownerName = value;}
        }

        public string VdcName
        {
            get { return _vdcName; }
            set { _vdcName = value;}
        }

        public string Task
        {
            get { return _task; }
            set { _task = value;}
        }

        public string StorageProfile
        {
            get { return _storageProfile; }
            set { _storageProfile = value;}
        }

        public string StorageProfileName
        {
            get { return _storageProfileName; }
            set { _storageProfileName = value;}
        }

        public string Status
        {
            get { return _status; }
            set { _status = value;}
        }

        public string BusType
        {
            get { return _busType; }
            set { _busType = value;}
        }

        public string BusTypeDesc
        {
            get { return _busTypeDesc; }
            set { _busTypeDesc = value;}
        }

        public string BusSubType
        {
            get { return _busSubType; }
            set { _busSubType = value;}
        }

        public Nullable<Boolean> IsAttached
        {
            get { return _isAttached; }
            set { _isAttached = value;}
        }

        /// <summary>
        /// Builds a new schema object from the current properties. The strings are copied directly,
        /// while SizeB and IsAttached set their Specified flags from HasValue. The inherited Link
        /// and Metadata are converted through their own GetSchemaObject calls.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            QueryResultDiskRecordType schemaObject = new QueryResultDiskRecordType() ;
            schemaObject.busSubType = this.BusSubType ;
            schemaObject.ownerName = this.OwnerName ;
            schemaObject.busType = this.BusType ;
            schemaObject.status = this.Status ;
            // A null IsAttached sets isAttachedSpecified false instead of writing false, so
            // "unknown" stays distinct from "not attached".
            if (this.IsAttached.HasValue)
            {
                schemaObject.isAttached = this.IsAttached.Value ;
                schemaObject.isAttachedSpecified = true ;
            }
            else
            {
                schemaObject.isAttachedSpecified = false;
            }
            schemaObject.task = this.Task ;
            schemaObject.busTypeDesc = this.BusTypeDesc ;
            schemaObject.vdcName = this.VdcName ;
            schemaObject.type = this.Type ;
            schemaObject.datastore = this.Datastore ;
            schemaObject.storageProfileName = this.StorageProfileName ;
            // The cast reuses the same attribute array rather than copying it.
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr ;
            schemaObject.id = this.Id ;
            schemaObject.vdc = this.Vdc ;
            schemaObject.datastoreName = this.DatastoreName ;
            schemaObject.storageProfile = this.StorageProfile ;
            schemaObject.name = this.Name ;
            schemaObject.href = this.Href ;
            if (this.SizeB.HasValue)
            {
                schemaObject.sizeB = this.SizeB.Value ;
                schemaObject.sizeBSpecified = true ;
            }
            else
            {
                schemaObject.sizeBSpecified = false;
            }
            // With Link null the schema field is left unassigned; otherwise each link is converted
            // in order into a same-length array.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length] ;
                for(int i = 0; i < this.Link.Length ; i ++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject() ;
                }
            }
            // Metadata is converted only when present.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject() ;
            }
            return schemaObject;
        }
    }
}
