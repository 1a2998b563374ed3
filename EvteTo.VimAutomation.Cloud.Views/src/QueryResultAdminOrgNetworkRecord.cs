/*
 * Copies an admin org network query result between its schema form,
 * QueryResultAdminOrgNetworkRecordType, and a view object with a settable property per field. The
 * internal constructor passes the schema record to the base class and then to
 * PopulateFromSchemaObject. That method copies the strings and reads the two optional booleans
 * only when their Specified flags are set. GetSchemaObject builds a new schema record, sets those
 * flags from whether each nullable property has a value, and converts the inherited Link and
 * Metadata objects. Addresses such as gateway, netmask and dns values are kept as plain strings
 * with no parsing or validation.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    ///   <para>A typed QueryResultRecord for OrgNetworkRecords.</para>
    /// </summary>
    public class QueryResultAdminOrgNetworkRecord : QueryResultRecord
    {
        private string _name;
        private string _orgName;
        private string _networkPool;
        private string _networkPoolName;
        private string _org;
        private string _ipScopeId;
        /// <summary>
        /// Null when the server did not specify whether the scope is inherited.
        /// </summary>
        private bool? _isIpScopeInherited;
        private string _gateway;
        private string _netmask;
        private string _dns1;
        private string _dns2;
        /// <summary>
        /// Null when isBusySpecified was false in the server record.
        /// </summary>
        private bool? _isBusy;

        
        /// <summary>
        /// Fills this type's fields from the record right after the base constructor has run.
        /// </summary>
        internal QueryResultAdminOrgNetworkRecord(QueryResultAdminOrgNetworkRecordType schemaObject, CloudClient client)
            : base ( schemaObject, client )
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The order is base members, then this type's fields, then AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            QueryResultAdminOrgNetworkRecordType resultRecord = 
                (QueryResultAdminOrgNetworkRecordType)schemaObjectData;

            this._name = resultRecord.name;
            this._orgName = resultRecord.orgName;
            this._networkPool = resultRecord.networkPool;
            this._networkPoolName = resultRecord.networkPoolName;
            this._org = resultRecord.org;
            this._ipScopeId = resultRecord.ipScopeId;

            // An unset flag leaves the field unchanged: null on a new record, or its earlier value
            // on a record populated again.
            if (resultRecord.isIpScopeInheritedSpecified)
            {
                this._isIpScopeInherited = resultRecord.isIpScopeInherited;
            }

            this._gateway = resultRecord.gateway;
            this._netmask = resultRecord.netmask;
            this._dns1 = resultRecord.dns1;
            this._dns2 = resultRecord.dns2;

            // This flag is checked on its own, so IsBusy can be present while IsIpScopeInherited
            // is null, or the other way round.
            if (resultRecord.isBusySpecified)
            {
                this._isBusy = resultRecord.isBusy;
            }

            // Called after every field holds its new value.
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
        public QueryResultAdminOrgNetworkRecord() { }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        public string OrgName
        {
            get { return this._orgName; }
            set { this._orgName = value; }
        }
        public string NetworkPool
        {
            get { return this._networkPool; }
            set { this._networkPool = value; }
        }
        public string NetworkPoolName
        {
            get { return this._networkPoolName; }
            set { this._networkPoolName = value; }
        }
        public string Org
        {
            get { return this._org; }
            set { this._org = value; }
        }
        public string IpScopeId
        {
            get { return this._ipScopeId; }
            set { this._ipScopeId = value; }
        }
        /// <summary>
        /// Setting null makes GetSchemaObject write isIpScopeInheritedSpecified as false.
        /// </summary>
        public bool? IsIpScopeInherited
        {
            get { return this._isIpScopeInherited; }
            set { this._isIpScopeInherited = value; }
        }
        public string Gateway
        {
            get { return this._gateway; }
            set { this._gateway = value; }
        }
        public string Netmask
        {
            get { return this._netmask; }
            set { this._netmask = value; }
        }
        public string Dns1
        {
            get { return this._dns1; }
            set { this._dns1 = value; }
        }
        public string Dns2
        {
            get { return this._dns2; }
            set { this._dns2 = value; }
        }
        public bool? IsBusy
        {
            get { return this._isBusy; }
            set { this._isBusy = value; }
        }

#endregion        
        /// <summary>
        /// Builds a new schema record from the current property values each time it is called.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminOrgNetworkRecordType schemaObject = new QueryResultAdminOrgNetworkRecordType();

            schemaObject.gateway = this.Gateway;

            // Nullable Value Type
            if (this.IsBusy.HasValue)
            {
                // For example, IsBusy true writes isBusy true with isBusySpecified true, while
                // null writes only isBusySpecified false.
                schemaObject.isBusy = this.IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else
            {
                schemaObject.isBusySpecified = false;
            }


            schemaObject.networkPool = this.NetworkPool;
            schemaObject.type = this.Type;
            schemaObject.orgName = this.OrgName;
            schemaObject.org = this.Org;

            // Nullable Value Type
            if (this.IsIpScopeInherited.HasValue)
            {
                schemaObject.isIpScopeInherited = this.IsIpScopeInherited.Value;
                schemaObject.isIpScopeInheritedSpecified = true;
            }
            else
            {
                // Only the flag marks the value as absent; isIpScopeInherited keeps the schema
                // type's default.
                schemaObject.isIpScopeInheritedSpecified = false;
            }


            schemaObject.netmask = this.Netmask;
            schemaObject.AnyAttr = this.AnyAttr;
            schemaObject.networkPoolName = this.NetworkPoolName;
            schemaObject.dns1 = this.Dns1;
            schemaObject.id = this.Id;
            schemaObject.dns2 = this.Dns2;
            schemaObject.name = this.Name;
            schemaObject.href = this.Href;
            schemaObject.ipScopeId = this.IpScopeId;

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

            if (this.Metadata != null)
            {
                // Metadata converts itself and is cast to MetadataType; when it is null the schema
                // Metadata stays unset.
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }

            return schemaObject;
        }
    }
}
