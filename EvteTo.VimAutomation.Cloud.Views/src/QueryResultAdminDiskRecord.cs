/*
 * Turns a QueryResultAdminDiskRecordType schema record into a view object with one settable
 * property per field, and can turn the view back into a fresh schema record. The internal
 * constructor hands the schema record to the base class and then to PopulateFromSchemaObject. That
 * method copies each field and maps each optional value type to null when its Specified flag is
 * unset. GetSchemaObject goes the other way and rebuilds those flags from whether each nullable
 * property has a value. It also converts the inherited Link and Metadata objects.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///   <para>A typed QueryResultRecord for Disks in the system.</para>
    /// </summary>
    public class QueryResultAdminDiskRecord : QueryResultRecord
    {
        private string _name;
        private string _vdc;
        /// <summary>
        /// Set only when the server marks sizeB as specified, so an omitted size stays null and is
        /// not mistaken for a size of zero.
        /// </summary>
        private long? _sizeB;
        private string _vc;
        private string _datastore;
        private string _datastoreName;
        private string _ownerName;
        private string _vdcName;
        private string _org;
        private string _task;
        private string _storageProfile;
        private string _storageProfileName;
        private string _status;
        private string _busType;
        private string _busTypeDesc;
        private string _busSubType;
        /// <summary>
        /// Holds true, false or null, where null means the server did not say whether the disk is
        /// attached.
        /// </summary>
        private bool? _isAttached;

        
        /// <summary>
        /// Runs the base constructor first, then fills this type's fields from the same schema
        /// record, so the record is complete when the constructor returns.
        /// </summary>
        internal QueryResultAdminDiskRecord(QueryResultAdminDiskRecordType schemaObject, CloudClient client)
            : base ( schemaObject, client )
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Overrides the base hook so one call refreshes both the inherited members and this type's
        /// fields from a server record.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base class handles its part before this type's fields are assigned.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // The argument must be a QueryResultAdminDiskRecordType; any other type throws
            // InvalidCastException here, before any of this type's fields change.
            QueryResultAdminDiskRecordType resultRecord = 
                (QueryResultAdminDiskRecordType)schemaObjectData;

            this._name = resultRecord.name;
            this._vdc = resultRecord.vdc;
            
            // When the flag is false the field is not touched: a new record keeps null, and a
            // record populated a second time keeps its earlier value.
            if (resultRecord.sizeBSpecified)
            {
                this._sizeB = resultRecord.sizeB;
            }

            this._vc = resultRecord.vc;
            this._datastore = resultRecord.datastore;
            this._datastoreName = resultRecord.datastoreName;
            this._ownerName = resultRecord.ownerName;
            this._vdcName = resultRecord.vdcName;
            this._org = resultRecord.org;
            this._task = resultRecord.task;
            this._storageProfile = resultRecord.storageProfile;
            this._storageProfileName = resultRecord.storageProfileName;
            this._status = resultRecord.status;
            this._busType = resultRecord.busType;
            this._busTypeDesc = resultRecord.busTypeDesc;
            this._busSubType = resultRecord.busSubType;

            if (resultRecord.isAttachedSpecified)
            {
                this._isAttached = resultRecord.isAttached;
            }
            

            // Called only after every field has been assigned, so whatever it does sees the
            // finished record.
            AfterUpdateFromServer();
        }


#region Constructors

        /// <summary>
        /// 
        ///     This constructor is only used by PowerShell when creating
        ///     an object from scratch. In that case, the user will provide
        ///     all of the properties. Better still would have been to tell
        ///     PowerShell to use the initializer attribute.
        /// 
        /// </summary>
        public QueryResultAdminDiskRecord() { }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        public string Vdc
        {
            get { return this._vdc; }
            set { this._vdc = value; }
        }
        /// <summary>
        /// Setting this to null makes GetSchemaObject write sizeBSpecified as false, so the size is
        /// left out of the rebuilt record.
        /// </summary>
        public long? SizeB
        {
            get { return this._sizeB; }
            set { this._sizeB = value; }
        }
        public string Vc
        {
            get { return this._vc; }
            set { this._vc = value; }
        }
        public string Datastore
        {
            get { return this._datastore; }
            set { this._datastore = value; }
        }
        public string DatastoreName
        {
            get { return this._datastoreName; }
            set { this._datastoreName = value; }
        }
        public string OwnerName
        {
            get { return this._ownerName; }
            set { this._ownerName = value; }
        }
        public string VdcName
        {
            get { return this._vdcName; }
            set { this._vdcName = value; }
        }
        public string Org
        {
            get { return this._org; }
            set { this._org = value; }
        }
        public string Task
        {
            get { return this._task; }
            set { this._task = value; }
        }
        public string StorageProfile
        {
            get { return this._storageProfile; }
            set { this._storageProfile = value; }
        }
        public string StorageProfileName
        {
            get { return this._storageProfileName; }
            set { this._storageProfileName = value; }
        }
        public string Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        public string BusType
        {
            get { return this._busType; }
            set { this._busType = value; }
        }
        public string BusTypeDesc
        {
            get { return this._busTypeDesc; }
            set { this._busTypeDesc = value; }
        }
        public string BusSubType
        {
            get { return this._busSubType; }
            set { this._busSubType = value; }
        }
        public bool? IsAttached
        {
            get { return this._isAttached; }
            set { this._isAttached = value; }
        }

#endregion        
        /// <summary>
        /// Builds a new schema record from the current property values, including any changes a
        /// user made after the record was populated.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminDiskRecordType schemaObject = new QueryResultAdminDiskRecordType();

            schemaObject.busSubType = this.BusSubType;
            schemaObject.ownerName = this.OwnerName;
            schemaObject.busType = this.BusType;
            schemaObject.status = this.Status;

            // Nullable Value Type
            if (this.IsAttached.HasValue)
            {
                schemaObject.isAttached = this.IsAttached.Value;
                schemaObject.isAttachedSpecified = true;
            }
            else
            {
                // With no value, sizeB-style fields keep the schema type's default and only the
                // false flag reports that the value is absent.
                schemaObject.isAttachedSpecified = false;
            }


            schemaObject.task = this.Task;
            schemaObject.busTypeDesc = this.BusTypeDesc;
            schemaObject.vdcName = this.VdcName;
            schemaObject.org = this.Org;
            schemaObject.type = this.Type;
            schemaObject.datastore = this.Datastore;
            schemaObject.storageProfileName = this.StorageProfileName;
            schemaObject.AnyAttr = this.AnyAttr;
            schemaObject.id = this.Id;
            schemaObject.vdc = this.Vdc;
            schemaObject.datastoreName = this.DatastoreName;
            schemaObject.storageProfile = this.StorageProfile;
            schemaObject.name = this.Name;
            schemaObject.vc = this.Vc;
            schemaObject.href = this.Href;

            // Nullable Value Type
            if (this.SizeB.HasValue)
            {
                // For example, a SizeB of 1073741824 sets sizeB to 1073741824 and sizeBSpecified
                // to true, while a null SizeB sets only the flag, to false.
                schemaObject.sizeB = this.SizeB.Value;
                schemaObject.sizeBSpecified = true;
            }
            else
            {
                schemaObject.sizeBSpecified = false;
            }



            // A null Link array leaves the schema Link unset, and an empty array produces an empty
            // LinkType array.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    // Each element is converted by its own GetSchemaObject, so every element must
                    // be non-null.
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }

            if (this.Metadata != null)
            {
                // Metadata is converted only when present; otherwise the schema Metadata stays
                // unset.
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }

            return schemaObject;
        }
    }
}
