namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using SchemaMod = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// Represents a record describing a vApp within an organization VDC.
    /// </summary>
    public class QueryResultAdminVAppRecord : QueryResultRecord
    {
        #region Fields

        private string _name;
        private string _org;
        private string _vdc;
        private string _vdcName;
        private bool? _isVdcEnabled;
        private bool? _isEnabled;
        private bool? _isBusy;
        private DateTime? _creationDate;
        private string _status;
        private string _ownerName;
        private long? _storageKB;
        private int? _numberOfVMs;
        private int? _cpuAllocationMhz;
        private int? _memoryAllocationMB;
        private bool? _isDeployed;
        private bool? _isInMaintenanceMode;
        private bool? _isExpired;

        #endregion // Fields

        #region Constructors

        internal QueryResultAdminVAppRecord(
            SchemaMod.QueryResultAdminVAppRecordType schemaObject,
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
            var schemaObject = (SchemaMod.QueryResultAdminVAppRecordType)schemaObjectData;

            _name = schemaObject.name;
            _org = schemaObject.org;
            _vdc = schemaObject.vdc;
            _vdcName = schemaObject.vdcName;
            if (schemaObject.isVdcEnabledSpecified)
            {
                _isVdcEnabled = schemaObject.isVdcEnabled;
            }
            if (schemaObject.isEnabledSpecified)
            {
                _isEnabled = schemaObject.isEnabled;
            }
            if (schemaObject.isBusySpecified)
            {
                _isBusy = schemaObject.isBusy;
            }
            if (schemaObject.creationDateSpecified)
            {
                _creationDate = schemaObject.creationDate;
            }
            _status = schemaObject.status;
            _ownerName = schemaObject.ownerName;
            if (schemaObject.storageKBSpecified)
            {
                _storageKB = schemaObject.storageKB;
            }
            if (schemaObject.numberOfVMsSpecified)
            {
                _numberOfVMs = schemaObject.numberOfVMs;
            }
            if (schemaObject.cpuAllocationMhzSpecified)
            {
                _cpuAllocationMhz = schemaObject.cpuAllocationMhz;
            }
            if (schemaObject.memoryAllocationMBSpecified)
            {
                _memoryAllocationMB = schemaObject.memoryAllocationMB;
            }
            if (schemaObject.isDeployedSpecified)
            {
                _isDeployed = schemaObject.isDeployed;
            }
            if (schemaObject.isInMaintenanceModeSpecified)
            {
                _isInMaintenanceMode = schemaObject.isInMaintenanceMode;
            }
            if (schemaObject.isExpiredSpecified)
            {
                _isExpired = schemaObject.isExpired;
            }
            AfterUpdateFromServer();
        }

        #endregion // Internal Methods
        
        // Hide parameterless constructor as it's not for public use
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by REST API serializer")]
        public QueryResultAdminVAppRecord()
            : base()
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Name of the QueryResultAdminVAppRecord.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the Org of the QueryResultAdminVAppRecord.
        /// </summary>
        public string Org
        {
            get { return _org; }
            set { _org = value; }
        }

        /// <summary>
        /// Gets or sets the Vdc of the QueryResultAdminVAppRecord.
        /// </summary>
        public string Vdc
        {
            get { return _vdc; }
            set { _vdc = value; }
        }

        /// <summary>
        /// Gets or sets the VdcName of the QueryResultAdminVAppRecord.
        /// </summary>
        public string VdcName
        {
            get { return _vdcName; }
            set { _vdcName = value; }
        }

        /// <summary>
        /// Gets or sets the IsVdcEnabled of the QueryResultAdminVAppRecord.
        /// </summary>
        public bool? IsVdcEnabled
        {
            get { return _isVdcEnabled; }
            set { _isVdcEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the IsEnabled of the QueryResultAdminVAppRecord.
        /// </summary>
        public bool? IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the IsBusy of the QueryResultAdminVAppRecord.
        /// </summary>
        public bool? IsBusy
        {
            get { return _isBusy; }
            set { _isBusy = value; }
        }

        /// <summary>
        /// Gets or sets the CreationDate of the QueryResultAdminVAppRecord.
        /// </summary>
        public DateTime? CreationDate
        {
            get { return _creationDate; }
            set { _creationDate = value; }
        }

        /// <summary>
        /// Gets or sets the Status of the QueryResultAdminVAppRecord.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Gets or sets the OwnerName of the QueryResultAdminVAppRecord.
        /// </summary>
        public string OwnerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        /// <summary>
        /// Gets or sets the StorageKB of the QueryResultAdminVAppRecord.
        /// </summary>
        public long? StorageKB
        {
            get { return _storageKB; }
            set { _storageKB = value; }
        }

        /// <summary>
        /// Gets or sets the NumberOfVMs of the QueryResultAdminVAppRecord.
        /// </summary>
        public int? NumberOfVMs
        {
            get { return _numberOfVMs; }
            set { _numberOfVMs = value; }
        }

        /// <summary>
        /// Gets or sets the CpuAllocationMhz of the QueryResultAdminVAppRecord.
        /// </summary>
        public int? CpuAllocationMhz
        {
            get { return _cpuAllocationMhz; }
            set { _cpuAllocationMhz = value; }
        }

        /// <summary>
        /// Gets or sets the MemoryAllocationMB of the QueryResultAdminVAppRecord.
        /// </summary>
        public int? MemoryAllocationMB
        {
            get { return _memoryAllocationMB; }
            set { _memoryAllocationMB = value; }
        }

        /// <summary>
        /// Gets or sets the IsDeployed of the QueryResultAdminVAppRecord.
        /// </summary>
        public bool? IsDeployed
        {
            get { return _isDeployed; }
            set { _isDeployed = value; }
        }

        /// <summary>
        /// Gets or sets the IsInMaintenanceMode of the QueryResultAdminVAppRecord.
        /// </summary>
        public bool? IsInMaintenanceMode
        {
            get { return _isInMaintenanceMode; }
            set { _isInMaintenanceMode = value; }
        }

        /// <summary>
        /// Gets or sets the IsExpired of the QueryResultAdminVAppRecord.
        /// </summary>
        public bool? IsExpired
        {
            get { return _isExpired; }
            set { _isExpired = value; }
        }

        #endregion // Properties

        #region Internal Methods
        internal override object GetSchemaObject()
        {
            var schemaObject = new SchemaMod.QueryResultAdminVAppRecordType();            
            schemaObject.ownerName = this.OwnerName;
            if (this.IsInMaintenanceMode.HasValue)
            {
                schemaObject.isInMaintenanceMode = this.IsInMaintenanceMode.Value;
                schemaObject.isInMaintenanceModeSpecified = true;
            }
            else
            {
                schemaObject.isInMaintenanceModeSpecified = false;
            }

            if (this.CpuAllocationMhz.HasValue)
            {
                schemaObject.cpuAllocationMhz = this.CpuAllocationMhz.Value;
                schemaObject.cpuAllocationMhzSpecified = true;
            }
            else
            {
                schemaObject.cpuAllocationMhzSpecified = false;
            }

            schemaObject.status = this.Status;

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

            if (this.NumberOfVMs.HasValue)
            {
                schemaObject.numberOfVMs = this.NumberOfVMs.Value;
                schemaObject.numberOfVMsSpecified = true;
            }
            else
            {
                schemaObject.numberOfVMsSpecified = false;
            }

            schemaObject.type = this.Type;

            schemaObject.org = this.Org;
            if (this.IsDeployed.HasValue)
            {
                schemaObject.isDeployed = this.IsDeployed.Value;
                schemaObject.isDeployedSpecified = true;
            }
            else
            {
                schemaObject.isDeployedSpecified = false;
            }

            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
            if (this.IsEnabled.HasValue)
            {
                schemaObject.isEnabled = this.IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else
            {
                schemaObject.isEnabledSpecified = false;
            }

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

            schemaObject.vdc = this.Vdc;

            if (this.CreationDate.HasValue)
            {
                schemaObject.creationDate = this.CreationDate.Value;
                schemaObject.creationDateSpecified = true;
            }
            else
            {
                schemaObject.creationDateSpecified = false;
            }
            if (this.IsExpired.HasValue)
            {
                schemaObject.isExpired = this.IsExpired.Value;
                schemaObject.isExpiredSpecified = true;
            }
            else
            {
                schemaObject.isExpiredSpecified = false;
            }

            if (this.StorageKB.HasValue)
            {
                schemaObject.storageKB = this.StorageKB.Value;
                schemaObject.storageKBSpecified = true;
            }
            else
            {
                schemaObject.storageKBSpecified = false;
            }

            schemaObject.name = this.Name;

            schemaObject.href = this.Href;
            if (this.MemoryAllocationMB.HasValue)
            {
                schemaObject.memoryAllocationMB = this.MemoryAllocationMB.Value;
                schemaObject.memoryAllocationMBSpecified = true;
            }
            else
            {
                schemaObject.memoryAllocationMBSpecified = false;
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
