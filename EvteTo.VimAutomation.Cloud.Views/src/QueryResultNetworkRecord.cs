/*
 * Converts a network query result between its schema type and a view object with settable
 * properties. The internal constructor copies the schema values into private fields through
 * PopulateFromSchemaObject. GetSchemaObject rebuilds a new schema object from the current
 * properties, inherited ones included. Most fields are strings that are copied as they are; IsBusy
 * is the only optional value, and it is carried as a nullable here but as a value plus a Specified
 * flag in the schema object.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultNetworkRecord : QueryResultRecord
    {
        private string _name;
        private string _ipScopeId;
        private string _gateway;
        private string _netmask;
        private string _dns1;
        private string _dns2;
        private string _dnsSuffix;
        /// <summary>
        /// Stays null unless isBusySpecified was true in the schema object this record was
        /// populated from.
        /// </summary>
        private bool? _isBusy;

        /// <summary>
        /// Hands the schema object and client to the base constructor, then fills this class's
        /// fields from the same object.
        /// </summary>
        internal QueryResultNetworkRecord(QueryResultNetworkRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base override handles the object first; then it is cast to the network record type,
        /// and any other type throws InvalidCastException. String fields are copied even when null.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultNetworkRecordType schemaObject = (QueryResultNetworkRecordType)schemaObjectData;
            _name = schemaObject.name;
            _ipScopeId = schemaObject.ipScopeId;
            _gateway = schemaObject.gateway;
            _netmask = schemaObject.netmask;
            _dns1 = schemaObject.dns1;
            _dns2 = schemaObject.dns2;
            _dnsSuffix = schemaObject.dnsSuffix;
            // A false flag leaves _isBusy unchanged rather than clearing it, so a fresh record
            // keeps null.
            if (schemaObject.isBusySpecified)
            {
                _isBusy = schemaObject.isBusy;
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Every field starts out null; GetSchemaObject then writes null strings and
        /// isBusySpecified false.
        /// </summary>
        public QueryResultNetworkRecord() { }

        public string Name { get { return _name; } set { _name = value; } }
        public string IpScopeId { get { return _ipScopeId; } set { _ipScopeId = value; } }
        public string Gateway { get { return _gateway; } set { _gateway = value; } }
        public string Netmask { get { return _netmask; } set { _netmask = value; } }
        public string Dns1 { get { return _dns1; } set { _dns1 = value; } }
        public string Dns2 { get { return _dns2; } set { _dns2 = value; } }
        public string DnsSuffix { get { return _dnsSuffix; } set { _dnsSuffix = value; } }
        public bool? IsBusy { get { return _isBusy; } set { _isBusy = value; } }

        /// <summary>
        /// Builds a new schema object on every call, so changing the returned object does not
        /// change this record.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new QueryResultNetworkRecordType();
            schemaObject.dns1 = this.Dns1;
            schemaObject.id = this.Id;
            schemaObject.dns2 = this.Dns2;
            schemaObject.gateway = this.Gateway;
            schemaObject.name = this.Name;
            // Null maps to isBusySpecified false with isBusy left at its default; false maps to
            // isBusy false with the flag true, so an explicit false stays different from an absent
            // value.
            if (this.IsBusy.HasValue)
            {
                schemaObject.isBusy = this.IsBusy.Value;
                schemaObject.isBusySpecified = true;
            }
            else
            {
                schemaObject.isBusySpecified = false;
            }
            schemaObject.dnsSuffix = this.DnsSuffix;
            schemaObject.type = this.Type;
            schemaObject.ipScopeId = this.IpScopeId;
            schemaObject.href = this.Href;
            schemaObject.netmask = this.Netmask;
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr;
            // Each link converts itself; two links give a two-element LinkType array, an empty
            // array gives an empty one, and null leaves Link unset.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Metadata is converted only when present; otherwise the schema object's Metadata
            // keeps its default.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }
            return schemaObject;
        }
    }
}
