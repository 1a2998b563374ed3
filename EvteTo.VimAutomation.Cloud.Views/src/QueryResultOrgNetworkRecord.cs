/*
 * Converts an organization network query result between its schema type and a view object with
 * settable properties. Through the internal constructor, PopulateFromSchemaObject copies the
 * schema values into private fields. GetSchemaObject builds a new schema object from the current
 * property values, so edits made through the setters are carried back. Two optional booleans,
 * IsIpScopeInherited and IsBusy, are nullables here and become a value plus a Specified flag in
 * the schema object. The other fields are strings that pass through unchanged in both directions.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultOrgNetworkRecord : QueryResultRecord
    {
        private string _name;
        private string _networkPool;
        private string _networkPoolName;
        private string _org;
        private string _ipScopeId;
        /// <summary>
        /// Null means isIpScopeInheritedSpecified was false in the source object, or that no source
        /// object was applied.
        /// </summary>
        private bool? _isIpScopeInherited;
        private string _gateway;
        private string _netmask;
        private string _dns1;
        private string _dns2;
        private string _dnsSuffix;
        /// <summary>
        /// Follows the same rule as _isIpScopeInherited, but is driven by isBusySpecified.
        /// </summary>
        private bool? _isBusy;

        /// <summary>
        /// The base constructor gets the same schema object and client, and then this class's own
        /// fields are copied from it.
        /// </summary>
        internal QueryResultOrgNetworkRecord(QueryResultOrgNetworkRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base override runs before the cast to the organization network type, and an object
        /// of another type throws InvalidCastException. AfterUpdateFromServer is called last, once
        /// every field has been copied.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultOrgNetworkRecordType schemaObject = (QueryResultOrgNetworkRecordType)schemaObjectData;
            _name = schemaObject.name;
            _networkPool = schemaObject.networkPool;
            _networkPoolName = schemaObject.networkPoolName;
            _org = schemaObject.org;
            _ipScopeId = schemaObject.ipScopeId;
            // If the flag is false, the field keeps whatever it held before, so populating a
            // record twice does not reset a value that was set earlier.
            if (schemaObject.isIpScopeInheritedSpecified)
            {
                _isIpScopeInherited = schemaObject.isIpScopeInherited;
            }
            _gateway = schemaObject.gateway;
            _netmask = schemaObject.netmask;
            _dns1 = schemaObject.dns1;
            _dns2 = schemaObject.dns2;
            _dnsSuffix = schemaObject.dnsSuffix;
            if (schemaObject.isBusySpecified)
            {
                _isBusy = schemaObject.isBusy;
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves all twelve fields null, so both Specified flags come out false from
        /// GetSchemaObject until the properties are set.
        /// </summary>
        public QueryResultOrgNetworkRecord() { }

        public string Name { get { return _name; } set { _name = value; } }
        public string NetworkPool { get { return _networkPool; } set { _networkPool = value; } }
        public string NetworkPoolName { get { return _networkPoolName; } set { _networkPoolName = value; } }
        public string Org { get { return _org; } set { _org = value; } }
        public string IpScopeId { get { return _ipScopeId; } set { _ipScopeId = value; } }
        public bool? IsIpScopeInherited { get { return _isIpScopeInherited; } set { _isIpScopeInherited = value; } }
        public string Gateway { get { return _gateway; } set { _gateway = value; } }
        public string Netmask { get { return _netmask; } set { _netmask = value; } }
        public string Dns1 { get { return _dns1; } set { _dns1 = value; } }
        public string Dns2 { get { return _dns2; } set { _dns2 = value; } }
        public string DnsSuffix { get { return _dnsSuffix; } set { _dnsSuffix = value; } }
        public bool? IsBusy { get { return _isBusy; } set { _isBusy = value; } }

        /// <summary>
        /// Every property is written to a newly created schema object, and the order of assignments
        /// does not matter because none of them reads another.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new QueryResultOrgNetworkRecordType();
            schemaObject.gateway = this.Gateway;
               // With IsBusy = false, isBusy is false and isBusySpecified is true; with null, only
               // the flag is written, as false.
               if (this.IsBusy.HasValue)
               {
                   schemaObject.isBusy = this.IsBusy.Value;
                   schemaObject.isBusySpecified = true;
               }
               else
               {
                   schemaObject.isBusySpecified = false;
               }
               schemaObject.networkPool = this.NetworkPool;
            schemaObject.dnsSuffix = this.DnsSuffix;
            schemaObject.type = this.Type;
            schemaObject.org = this.Org;
               // IsIpScopeInherited maps the same way: a value sets the flag true, and null sets
               // it false.
               if (this.IsIpScopeInherited.HasValue)
               {
                   schemaObject.isIpScopeInherited = this.IsIpScopeInherited.Value;
                   schemaObject.isIpScopeInheritedSpecified = true;
               }
               else
               {
                   schemaObject.isIpScopeInheritedSpecified = false;
               }
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr;
            schemaObject.netmask = this.Netmask;
            schemaObject.networkPoolName = this.NetworkPoolName;
            schemaObject.dns1 = this.Dns1;
            schemaObject.id = this.Id;
            schemaObject.dns2 = this.Dns2;
            schemaObject.name = this.Name;
            schemaObject.href = this.Href;
            schemaObject.ipScopeId = this.IpScopeId;
            // Links are converted one by one through their own GetSchemaObject. A null array
            // leaves the schema Link unset, and a null entry throws NullReferenceException.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // When there is no metadata, the schema object's Metadata keeps its default.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }
            return schemaObject;
        }
    }
}
