/*
 * Wraps one media row of a query result and converts it both ways with QueryResultMediaRecordType.
 * It carries eleven strings (the media's name, owner, catalog, catalog item, vdc, org, status and
 * storage profile, some as both reference and name) plus four optional values: two booleans, a
 * creation date and a long storage size. Each optional value is a nullable here and a value plus
 * Specified flag on the schema side. The internal constructor lets the base class consume the
 * schema object before PopulateFromSchemaObject copies the fields declared here. GetSchemaObject
 * rebuilds a fresh schema object from the properties.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultMediaRecord : QueryResultRecord
    {
        private string _ownerName;

        private string _catalogName;

        /// <summary>
        /// Null when isPublishedSpecified was false in the source; _isBusy, _creationDate and
        /// _storageB follow the same rule with their own flags.
        /// </summary>
        private System.Nullable<bool> _isPublished;

        private string _name;

        private string _vdc;

        private string _vdcName;

        private string _org;

        /// <summary>
        /// Null unless creationDateSpecified was true in the source; the DateTime is stored as
        /// received, with no time-zone conversion here.
        /// </summary>
        private System.Nullable<System.DateTime> _creationDate;

        private System.Nullable<bool> _isBusy;

        /// <summary>
        /// Held as a long, so sizes above int.MaxValue (2147483647) fit; for example, 5368709120 is
        /// kept exactly. Null means storageBSpecified was false.
        /// </summary>
        private System.Nullable<long> _storageB;

        private string _owner;

        private string _catalog;

        private string _catalogItem;

        private string _status;

        private string _storageProfileName;

        internal QueryResultMediaRecord(
            EvteTo.VimAutomation.Cloud.Schema.QueryResultMediaRecordType schemaObject,
            CloudClient client)
            : base(schemaObject, client)
        {
            // Fills the fields declared here after the base constructor has processed the same
            // schema object.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Order: base members first, then the fields declared here, then AfterUpdateFromServer
        /// once every one of them is assigned.
        /// </summary>
        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Throws InvalidCastException if schemaObjectData has any other runtime type.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultMediaRecordType
                data = (EvteTo.VimAutomation.Cloud.Schema.QueryResultMediaRecordType)
                schemaObjectData;

            this._ownerName = data.ownerName;
            this._catalogName = data.catalogName;
            // When the flag is false, data.isPublished is ignored and _isPublished is not
            // assigned, so a new record reports IsPublished as null.
            if (data.isPublishedSpecified)
            {
                this._isPublished = data.isPublished;
            }

            this._name = data.name;
            this._vdc = data.vdc;
            this._vdcName = data.vdcName;
            this._org = data.org;
            if (data.creationDateSpecified)
            {
                this._creationDate = data.creationDate;
            }

            if (data.isBusySpecified)
            {
                this._isBusy = data.isBusy;
            }

            // Example: storageBSpecified true with storageB 0 gives StorageB == 0; with the flag
            // false, StorageB is not assigned and stays null on a new record.
            if (data.storageBSpecified)
            {
                this._storageB = data.storageB;
            }

            // Strings need no flag and are copied as received, nulls included.
            this._owner = data.owner;
            this._catalog = data.catalog;
            this._catalogItem = data.catalogItem;
            this._status = data.status;
            this._storageProfileName = data.storageProfileName;

            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves all fifteen fields of this class null until they are set through the properties.
        /// </summary>
        public QueryResultMediaRecord()
        {
        }

        public string OwnerName
        {
            get
            {
                return this._ownerName;
            }
            set
            {
                this._ownerName = value;
            }
        }

        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set
            {
                this._catalogName = value;
            }
        }

        public System.Nullable<bool> IsPublished
        {
            get
            {
                return this._isPublished;
            }
            set
            {
                this._isPublished = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Vdc
        {
            get
            {
                return this._vdc;
            }
            set
            {
                this._vdc = value;
            }
        }

        public string VdcName
        {
            get
            {
                return this._vdcName;
            }
            set
            {
                this._vdcName = value;
            }
        }

        public string Org
        {
            get
            {
                return this._org;
            }
            set
            {
                this._org = value;
            }
        }

        public System.Nullable<System.DateTime> CreationDate
        {
            get
            {
                return this._creationDate;
            }
            set
            {
                this._creationDate = value;
            }
        }

        public System.Nullable<bool> IsBusy
        {
            get
            {
                return this._isBusy;
            }
            set
            {
                this._isBusy = value;
            }
        }

        public System.Nullable<long> StorageB
        {
            get
            {
                return this._storageB;
            }
            set
            {
                this._storageB = value;
            }
        }

        public string Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                this._owner = value;
            }
        }

        public string Catalog
        {
            get
            {
                return this._catalog;
            }
            set
            {
                this._catalog = value;
            }
        }

        public string CatalogItem
        {
            get
            {
                return this._catalogItem;
            }
            set
            {
                this._catalogItem = value;
            }
        }

        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        public string StorageProfileName
        {
            get
            {
                return this._storageProfileName;
            }
            set
            {
                this._storageProfileName = value;
            }
        }

        /// <summary>
        /// Creates a new schema object per call; every target is set once, so the scattered order
        /// of assignments has no effect.
        /// </summary>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.QueryResultMediaRecordType
                data = new EvteTo.VimAutomation.Cloud.Schema.QueryResultMediaRecordType();
            data.ownerName = this.OwnerName;
            data.status = this.Status;
            data.catalog = this.Catalog;
            // A value is copied with isPublishedSpecified true; null sets the flag false and
            // leaves isPublished at its default. IsBusy below follows the same mapping.
            if (this.IsPublished.HasValue)
            {
                data.isPublished = this.IsPublished.Value;
                data.isPublishedSpecified = true;
            }
            else
            {
                data.isPublishedSpecified = false;
            }
            data.vdcName = this.VdcName;
            if (this.IsBusy.HasValue)
            {
                data.isBusy = this.IsBusy.Value;
                data.isBusySpecified = true;
            }
            else
            {
                data.isBusySpecified = false;
            }
            data.type = this.Type;
            data.org = this.Org;
            data.storageProfileName = this.StorageProfileName;
            data.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
            data.id = this.Id;
            data.vdc = this.Vdc;
            // A DateTime passes through unchanged, Kind included; null sets creationDateSpecified
            // false and leaves creationDate at its default.
            if (this.CreationDate.HasValue)
            {
                data.creationDate = this.CreationDate.Value;
                data.creationDateSpecified = true;
            }
            else
            {
                data.creationDateSpecified = false;
            }
            // Example: StorageB = 1024 gives storageB 1024 with storageBSpecified true, and
            // StorageB = null gives storageBSpecified false.
            if (this.StorageB.HasValue)
            {
                data.storageB = this.StorageB.Value;
                data.storageBSpecified = true;
            }
            else
            {
                data.storageBSpecified = false;
            }
            data.catalogName = this.CatalogName;
            data.catalogItem = this.CatalogItem;
            data.name = this.Name;
            data.owner = this.Owner;
            data.href = this.Href;

            // Converts each link through its own GetSchemaObject into an array of the same length;
            // zero links give an empty array, and a null Link leaves data.Link unassigned.
            if (this.Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    data.Link[i] =
                        (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            // Metadata is converted only when present; otherwise data.Metadata is left unassigned.
            if (this.Metadata != null)
            {
                data.Metadata =
                    (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();
            }

            return data;
        }

    }
}
