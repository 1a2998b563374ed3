namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using SchemaMod = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// Represents a record describing a vApp template within an organization VDC.
    /// </summary>
    public class QueryResultAdminVAppTemplateRecord : QueryResultRecord
    {
        #region Fields
        private string _org;
        private string _ownerName;
        private string _owner;
        private bool? _isPublished;
        private string _name;
        private string _vdc;
        private string _vdcName;
        private bool? _isVdcEnabled;
        private string _catalog;
        private string _catalogName;
        private string _catalogItem;
        private DateTime? _creationDate;
        private bool? _isBusy;
        private bool? _isGoldMaster;
        private bool? _isEnabled;
        private bool? _isExpired;
        private bool? _isDeployed;
        private string _status;
        private string _storageProfileName;

        #endregion // Fields

        #region Constructors

        internal QueryResultAdminVAppTemplateRecord(
            SchemaMod.QueryResultAdminVAppTemplateRecordType schemaObject,
            CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        #endregion // Constructors

        #region Internal Methods

        internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (SchemaMod.QueryResultAdminVAppTemplateRecordType)schemaObjectData;

            _org = schemaObject.org;
            _ownerName = schemaObject.ownerName;
            _owner = schemaObject.owner;
            if (schemaObject.isPublishedSpecified)
            {
                _isPublished = schemaObject.isPublished;
            }
            _name = schemaObject.name;
            _vdc = schemaObject.vdc;
            _vdcName = schemaObject.vdcName;
            if (schemaObject.isVdcEnabledSpecified)
            {
                _isVdcEnabled = schemaObject.isVdcEnabled;
            }
            _catalog = schemaObject.catalog;
            _catalogName = schemaObject.catalogName;
            _catalogItem = schemaObject.catalogItem;
            if (schemaObject.creationDateSpecified)
            {
                _creationDate = schemaObject.creationDate;
            }
            if (schemaObject.isBusySpecified)
            {
                _isBusy = schemaObject.isBusy;
            }
            if (schemaObject.isGoldMasterSpecified)
            {
                _isGoldMaster = schemaObject.isGoldMaster;
            }
            if (schemaObject.isEnabledSpecified)
            {
                _isEnabled = schemaObject.isEnabled;
            }
            if (schemaObject.isExpiredSpecified)
            {
                _isExpired = schemaObject.isExpired;
            }
            if (schemaObject.isDeployedSpecified)
            {
                _isDeployed = schemaObject.isDeployed;
            }

            _status = schemaObject.status;
            _storageProfileName = schemaObject.storageProfileName;
            AfterUpdateFromServer();
        }

        #endregion // Internal Methods
        
        // Hide parameterless constructor as it's not for public use
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by REST API serializer")]
        public QueryResultAdminVAppTemplateRecord()
            : base()
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Org of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string Org
        {
            get { return _org; }
            set { _org = value; }
        }

        /// <summary>
        /// Gets or sets the OwnerName of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string OwnerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        /// <summary>
        /// Gets or sets the Owner of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        /// <summary>
        /// Gets or sets the IsPublished of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public bool? IsPublished
        {
            get { return _isPublished; }
            set { _isPublished = value; }
        }

        /// <summary>
        /// Gets or sets the Name of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the Vdc of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string Vdc
        {
            get { return _vdc; }
            set { _vdc = value; }
        }

        /// <summary>
        /// Gets or sets the VdcName of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string VdcName
        {
            get { return _vdcName; }
            set { _vdcName = value; }
        }

        /// <summary>
        /// Gets or sets the IsVdcEnabled of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public bool? IsVdcEnabled
        {
            get { return _isVdcEnabled; }
            set { _isVdcEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the Catalog of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string Catalog
        {
            get { return _catalog; }
            set { _catalog = value; }
        }

        /// <summary>
        /// Gets or sets the CatalogName of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string CatalogName
        {
            get { return _catalogName; }
            set { _catalogName = value; }
        }

        /// <summary>
        /// Gets or sets the CatalogItem of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string CatalogItem
        {
            get { return _catalogItem; }
            set { _catalogItem = value; }
        }

        /// <summary>
        /// Gets or sets the CreationDate of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public DateTime? CreationDate
        {
            get { return _creationDate; }
            set { _creationDate = value; }
        }

        /// <summary>
        /// Gets or sets the IsBusy of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public bool? IsBusy
        {
            get { return _isBusy; }
            set { _isBusy = value; }
        }

        /// <summary>
        /// Gets or sets the IsGoldMaster of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public bool? IsGoldMaster
        {
            get { return _isGoldMaster; }
            set { _isGoldMaster = value; }
        }

        /// <summary>
        /// Gets or sets the IsEnabled of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public bool? IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the IsExpired of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public bool? IsExpired
        {
            get { return _isExpired; }
            set { _isExpired = value; }
        }

        /// <summary>
        /// Gets or sets the IsDeployed of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public bool? IsDeployed
        {
            get { return _isDeployed; }
            set { _isDeployed = value; }
        }

        /// <summary>
        /// Gets or sets the Status of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or sets the StorageProfileName of the QueryResultAdminVAppTemplateRecord.
        /// </summary>
        public string StorageProfileName
        {
            get { return _storageProfileName; }
            set { _storageProfileName = value; }
        }

        #endregion // Properties

        #region Internal Methods
        internal override object GetSchemaObject()
        {
            var schemaObject = new SchemaMod.QueryResultAdminVAppTemplateRecordType();            
            schemaObject.ownerName = this.OwnerName;
            schemaObject.status = this.Status;

            schemaObject.catalog = this.Catalog;
            if (this.IsPublished.HasValue)
            {
                schemaObject.isPublished = this.IsPublished.Value;
                schemaObject.isPublishedSpecified = true;
            }
            else
            {
                schemaObject.isPublishedSpecified = false;
            }

            schemaObject.vdcName = this.VdcName;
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
            if (this.IsDeployed.HasValue)
            {
                schemaObject.isDeployed = this.IsDeployed.Value;
                schemaObject.isDeployedSpecified = true;
            }
            else
            {
                schemaObject.isDeployedSpecified = false;
            }

            if (this.IsEnabled.HasValue)
            {
                schemaObject.isEnabled = this.IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else
            {
                schemaObject.isEnabledSpecified = false;
            }

            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;

            schemaObject.id = this.Id;

            if (this.IsVdcEnabled.HasValue)
            {
                schemaObject.isVdcEnabled = this.IsVdcEnabled.Value;
                schemaObject.isVdcEnabledSpecified = true;
            }
            else
            {
                schemaObject.isVdcEnabledSpecified = false;
            }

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

            if (this.IsExpired.HasValue)
            {
                schemaObject.isExpired = this.IsExpired.Value;
                schemaObject.isExpiredSpecified = true;
            }
            else
            {
                schemaObject.isExpiredSpecified = false;
            }

            schemaObject.catalogName = this.CatalogName;

            schemaObject.catalogItem = this.CatalogItem;

            schemaObject.name = this.Name;

            schemaObject.owner = this.Owner;

            schemaObject.href = this.Href;
            if (this.IsGoldMaster.HasValue)
            {
                schemaObject.isGoldMaster = this.IsGoldMaster.Value;
                schemaObject.isGoldMasterSpecified = true;
            }
            else
            {
                schemaObject.isGoldMasterSpecified = false;
            }

            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }

            if (this.Metadata != null)
            {
                schemaObject.Metadata = (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();
            }

            return schemaObject;
        }
        #endregion // Internal Methods  
    }
}
