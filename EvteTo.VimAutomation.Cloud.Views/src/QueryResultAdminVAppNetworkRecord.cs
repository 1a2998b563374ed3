namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using SchemaMod = EvteTo.VimAutomation.Cloud.Schema;
    
    /// <summary>
    /// Represents a record describing a vApp network that is (or was) within an organization VDC.
    /// </summary>
    public class QueryResultAdminVAppNetworkRecord : QueryResultRecord
    {
        #region Fields

        private string _name;
        private string _org;
        private bool? _isIpScopeInherited;
        private string _gateway;
        private string _netmask;
        private string _dns1;
        private string _dns2;
        private string _dnsSuffix;
        private string _vApp;
        private string _vappName;
        private bool? _isBusy;

        #endregion // Fields

        #region Constructors

        internal QueryResultAdminVAppNetworkRecord(
            SchemaMod.QueryResultAdminVAppNetworkRecordType schemaObject,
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
            var schemaObject = (SchemaMod.QueryResultAdminVAppNetworkRecordType)schemaObjectData;

            _name = schemaObject.name;
            _org = schemaObject.org;
            if (schemaObject.isIpScopeInheritedSpecified)
            {
                _isIpScopeInherited = schemaObject.isIpScopeInherited;
            }
            _gateway = schemaObject.gateway;
            _netmask = schemaObject.netmask;
            _dns1 = schemaObject.dns1;
            _dns2 = schemaObject.dns2;
            _dnsSuffix = schemaObject.dnsSuffix;
            _vApp = schemaObject.vApp;
            _vappName = schemaObject.vappName;
            if (schemaObject.isBusySpecified)
            {
                _isBusy = schemaObject.isBusy;
            }
            AfterUpdateFromServer();
        }

        #endregion // Internal Methods
        
        // Hide parameterless constructor as it's not for public use
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Used by REST API serializer")]
        public QueryResultAdminVAppNetworkRecord()
            : base()
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Name of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the Org of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string Org
        {
            get { return _org; }
            set { _org = value; }
        }

        /// <summary>
        /// Gets or sets the IsIpScopeInherited of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public bool? IsIpScopeInherited
        {
            get { return _isIpScopeInherited; }
            set { _isIpScopeInherited = value; }
        }

        /// <summary>
        /// Gets or sets the Gateway of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string Gateway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }

        /// <summary>
        /// Gets or sets the Netmask of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string Netmask
        {
            get { return _netmask; }
            set { _netmask = value; }
        }

        /// <summary>
        /// Gets or sets the Dns1 of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string Dns1
        {
            get { return _dns1; }
            set { _dns1 = value; }
        }

        /// <summary>
        /// Gets or sets the Dns2 of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string Dns2
        {
            get { return _dns2; }
            set { _dns2 = value; }
        }

        /// <summary>
        /// Gets or sets the DnsSuffix of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string DnsSuffix
        {
            get { return _dnsSuffix; }
            set { _dnsSuffix = value; }
        }

        /// <summary>
        /// Gets or sets the VApp of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string VApp
        {
            get { return _vApp; }
            set { _vApp = value; }
        }

        /// <summary>
        /// Gets or sets the VappName of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public string VappName
        {
            get { return _vappName; }
            set { _vappName = value; }
        }

        /// <summary>
        /// Gets or sets the IsBusy of the QueryResultAdminVAppNetworkRecord.
        /// </summary>
        public bool? IsBusy
        {
            get { return _isBusy; }
            set { _isBusy = value; }
        }

        #endregion // Properties

        #region Internal Methods
        internal override object GetSchemaObject()
        {
            var schemaObject = new SchemaMod.QueryResultAdminVAppNetworkRecordType();            
            schemaObject.gateway = this.Gateway;

            schemaObject.vApp = this.VApp;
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

            schemaObject.dnsSuffix = this.DnsSuffix;
            if (this.IsIpScopeInherited.HasValue)
            {
                schemaObject.isIpScopeInherited = this.IsIpScopeInherited.Value;
                schemaObject.isIpScopeInheritedSpecified = true;
            }
            else
            {
                schemaObject.isIpScopeInheritedSpecified = false;
            }

            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;

            schemaObject.netmask = this.Netmask;

            schemaObject.vappName = this.VappName;

            schemaObject.id = this.Id;

            schemaObject.dns1 = this.Dns1;

            schemaObject.dns2 = this.Dns2;

            schemaObject.name = this.Name;

            schemaObject.href = this.Href;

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
