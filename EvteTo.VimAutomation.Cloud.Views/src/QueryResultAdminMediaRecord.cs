/*
 * Copies a media query result between its schema form, QueryResultAdminMediaRecordType, and a view
 * object with a settable property per field. The internal constructor passes the schema record to
 * the base class and then to PopulateFromSchemaObject. That method copies the strings directly. It
 * reads each of the five optional value fields only when its Specified flag is set, and leaves the
 * field null otherwise. GetSchemaObject goes the other way, building a new schema record in which
 * each flag is true exactly when the matching nullable property has a value. It also converts the
 * inherited Link and Metadata objects.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///   <para>A typed QueryResultRecord for Media in the system.</para>
    /// </summary>
    public class QueryResultAdminMediaRecord : QueryResultRecord
    {
        private string _org;
        private string _ownerName;
        private string _owner;
        /// <summary>
        /// This and the other nullable fields below hold null whenever the server left the matching
        /// value unspecified.
        /// </summary>
        private bool? _isPublished;
        private string _name;
        /// <summary>
        /// Null here means no storage figure was supplied, which is different from a storage of 0.
        /// </summary>
        private long? _storageB;
        private string _vdc;
        private string _vdcName;
        private bool? _isVdcEnabled;
        private string _catalog;
        private string _catalogName;
        private string _catalogItem;
        /// <summary>
        /// Null when creationDateSpecified was false in the server record.
        /// </summary>
        private DateTime? _creationDate;
        private bool? _isBusy;
        private string _status;
        private string _storageProfileName;

        
        /// <summary>
        /// The base constructor runs first, then this type's fields are filled from the same
        /// record.
        /// </summary>
        internal QueryResultAdminMediaRecord(QueryResultAdminMediaRecordType schemaObject, CloudClient client)
            : base ( schemaObject, client )
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base members are filled first, then this type's fields, then AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // A record of any other type throws InvalidCastException here.
            QueryResultAdminMediaRecordType resultRecord = 
                (QueryResultAdminMediaRecordType)schemaObjectData;

            this._org = resultRecord.org;
            this._ownerName = resultRecord.ownerName;
            this._owner = resultRecord.owner;

            // Each optional value is guarded by its own flag, so any mix of present and absent
            // values is kept.
            if (resultRecord.isPublishedSpecified)
            {
                this._isPublished = resultRecord.isPublished;
            }

            this._name = resultRecord.name;

            // When a flag is false the field is not written: a new record keeps null, and a record
            // populated again keeps its earlier value.
            if (resultRecord.storageBSpecified)
            {
                this._storageB = resultRecord.storageB;
            }

            this._vdc = resultRecord.vdc;
            this._vdcName = resultRecord.vdcName;

            if (resultRecord.isVdcEnabledSpecified)
            {
                this._isVdcEnabled = resultRecord.isVdcEnabled;
            }

            this._catalog = resultRecord.catalog;
            this._catalogName = resultRecord.catalogName;
            this._catalogItem = resultRecord.catalogItem;

            // The creation date is copied as the DateTime value held, with no conversion.
            if (resultRecord.creationDateSpecified)
            {
                this._creationDate = resultRecord.creationDate;
            }

            if (resultRecord.isBusySpecified)
            {
                this._isBusy = resultRecord.isBusy;
            }

            this._status = resultRecord.status;
            this._storageProfileName = resultRecord.storageProfileName;

            // Runs only after all sixteen fields have been assigned.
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
        public QueryResultAdminMediaRecord() { }

        public string Org
        {
            get { return this._org; }
            set { this._org = value; }
        }
        public string OwnerName
        {
            get { return this._ownerName; }
            set { this._ownerName = value; }
        }
        public string Owner
        {
            get { return this._owner; }
            set { this._owner = value; }
        }
        public bool? IsPublished
        {
            get { return this._isPublished; }
            set { this._isPublished = value; }
        }
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// Setting null makes GetSchemaObject write storageBSpecified as false.
        /// </summary>
        public long? StorageB
        {
            get { return this._storageB; }
            set { this._storageB = value; }
        }
        public string Vdc
        {
            get { return this._vdc; }
            set { this._vdc = value; }
        }
        public string VdcName
        {
            get { return this._vdcName; }
            set { this._vdcName = value; }
        }
        public bool? IsVdcEnabled
        {
            get { return this._isVdcEnabled; }
            set { this._isVdcEnabled = value; }
        }
        public string Catalog
        {
            get { return this._catalog; }
            set { this._catalog = value; }
        }
        public string CatalogName
        {
            get { return this._catalogName; }
            set { this._catalogName = value; }
        }
        public string CatalogItem
        {
            get { return this._catalogItem; }
            set { this._catalogItem = value; }
        }
        /// <summary>
        /// Setting null makes GetSchemaObject write creationDateSpecified as false.
        /// </summary>
        public DateTime? CreationDate
        {
            get { return this._creationDate; }
            set { this._creationDate = value; }
        }
        public bool? IsBusy
        {
            get { return this._isBusy; }
            set { this._isBusy = value; }
        }
        public string Status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        public string StorageProfileName
        {
            get { return this._storageProfileName; }
            set { this._storageProfileName = value; }
        }

#endregion        
        /// <summary>
        /// Creates a new schema record from the current property values; the five nullable
        /// properties each become a value plus a Specified flag.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminMediaRecordType schemaObject = new QueryResultAdminMediaRecordType();

            schemaObject.ownerName = this.OwnerName;
            schemaObject.status = this.Status;
            schemaObject.catalog = this.Catalog;

            // Nullable Value Type
            if (this.IsPublished.HasValue)
            {
                // For example, IsPublished false writes isPublished false with
                // isPublishedSpecified true, while null writes only the false flag.
                schemaObject.isPublished = this.IsPublished.Value;
                schemaObject.isPublishedSpecified = true;
            }
            else
            {
                schemaObject.isPublishedSpecified = false;
            }


            schemaObject.vdcName = this.VdcName;

            // Nullable Value Type
            if (this.IsBusy.HasValue)
            {
                schemaObject.isBusy = this.IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else
            {
                schemaObject.isBusySpecified = false;
            }


            schemaObject.type = this.Type;
            schemaObject.org = this.Org;
            schemaObject.storageProfileName = this.StorageProfileName;
            schemaObject.AnyAttr = this.AnyAttr;

            // Nullable Value Type
            if (this.IsVdcEnabled.HasValue)
            {
                schemaObject.isVdcEnabled = this.IsVdcEnabled.Value;
                schemaObject.isVdcEnabledSpecified = true;
            }
            else
            {
                schemaObject.isVdcEnabledSpecified = false;
            }


            schemaObject.id = this.Id;

            // Nullable Value Type
            if (this.CreationDate.HasValue)
            {
                schemaObject.creationDate = this.CreationDate.Value;
                schemaObject.creationDateSpecified = true;
            }
            else
            {
                schemaObject.creationDateSpecified = false;
            }


            schemaObject.vdc = this.Vdc;
            schemaObject.catalogName = this.CatalogName;

            // Nullable Value Type
            if (this.StorageB.HasValue)
            {
                // For example, a StorageB of 2048 writes storageB 2048 and storageBSpecified true.
                schemaObject.storageB = this.StorageB.Value;
                schemaObject.storageBSpecified = true;
            }
            else
            {
                // With no value, storageB keeps the schema type's default and only the flag shows
                // it is absent.
                schemaObject.storageBSpecified = false;
            }


            schemaObject.catalogItem = this.CatalogItem;
            schemaObject.name = this.Name;
            schemaObject.owner = this.Owner;
            schemaObject.href = this.Href;

            // A null Link leaves the schema Link unset; otherwise each element is converted in
            // order and must be non-null.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Metadata is converted only when present.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }

            return schemaObject;
        }
    }
}
