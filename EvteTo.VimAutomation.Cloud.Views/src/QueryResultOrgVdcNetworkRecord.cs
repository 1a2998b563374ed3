/*
 * Converts an organization VDC network query result between its schema type and a view object with
 * settable properties. The internal constructor fills the private fields through
 * PopulateFromSchemaObject. GetSchemaObject rebuilds a new schema object from the current
 * properties, inherited ones included, so edits made through the setters are carried back. Four
 * optional values (LinkType, IsBusy, IsShared and IsIpScopeInherited) are nullables here and
 * become a value plus a Specified flag in the schema object. Because the class has a property
 * named LinkType, the schema link type has to be written with its namespace inside this class.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultOrgVdcNetworkRecord : QueryResultRecord
    {
        private string _name;
        private string _defaultGateway;
        private string _netmask;
        private string _dns1;
        private string _dns2;
        private string _dnsSuffix;
        /// <summary>
        /// An int rather than a LinkType object; it stays null unless linkTypeSpecified was true in
        /// the source object.
        /// </summary>
        private int? _linkType;
        private string _connectedTo;
        private string _vdc;
        private bool? _isBusy;
        private bool? _isShared;
        private string _vdcName;
        private bool? _isIpScopeInherited;

        /// <summary>
        /// Passes the schema object and client to the base constructor, then copies this class's
        /// fields from the same object.
        /// </summary>
        internal QueryResultOrgVdcNetworkRecord(QueryResultOrgVdcNetworkRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base override runs first; then the object is cast to the VDC network record type,
        /// and any other type throws InvalidCastException. AfterUpdateFromServer follows once all
        /// thirteen fields are copied.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultOrgVdcNetworkRecordType schemaObject = (QueryResultOrgVdcNetworkRecordType)schemaObjectData;
            _name = schemaObject.name;
            _defaultGateway = schemaObject.defaultGateway;
            _netmask = schemaObject.netmask;
            _dns1 = schemaObject.dns1;
            _dns2 = schemaObject.dns2;
            _dnsSuffix = schemaObject.dnsSuffix;
            // Each of the four flags guards only its own field, and a false flag leaves that field
            // unchanged, so on a fresh record it remains null.
            if (schemaObject.linkTypeSpecified)
            {
                _linkType = schemaObject.linkType;
            }
            _connectedTo = schemaObject.connectedTo;
            _vdc = schemaObject.vdc;
            if (schemaObject.isBusySpecified)
            {
                _isBusy = schemaObject.isBusy;
            }
            if (schemaObject.isSharedSpecified)
            {
                _isShared = schemaObject.isShared;
            }
            _vdcName = schemaObject.vdcName;
            if (schemaObject.isIpScopeInheritedSpecified)
            {
                _isIpScopeInherited = schemaObject.isIpScopeInherited;
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// All fields start null; GetSchemaObject then writes false for all four Specified flags
        /// and null for the strings.
        /// </summary>
        public QueryResultOrgVdcNetworkRecord() { }

        public string Name { get { return _name; } set { _name = value; } }
        public string DefaultGateway { get { return _defaultGateway; } set { _defaultGateway = value; } }
        public string Netmask { get { return _netmask; } set { _netmask = value; } }
        public string Dns1 { get { return _dns1; } set { _dns1 = value; } }
        public string Dns2 { get { return _dns2; } set { _dns2 = value; } }
        public string DnsSuffix { get { return _dnsSuffix; } set { _dnsSuffix = value; } }
        public int? LinkType { get { return _linkType; } set { _linkType = value; } }
        public string ConnectedTo { get { return _connectedTo; } set { _connectedTo = value; } }
        public string Vdc { get { return _vdc; } set { _vdc = value; } }
        public bool? IsBusy { get { return _isBusy; } set { _isBusy = value; } }
        public bool? IsShared { get { return _isShared; } set { _isShared = value; } }
        public string VdcName { get { return _vdcName; } set { _vdcName = value; } }
        public bool? IsIpScopeInherited { get { return _isIpScopeInherited; } set { _isIpScopeInherited = value; } }

        /// <summary>
        /// Creates a new schema object on each call and copies every property into it; the
        /// assignments are independent, so their order has no effect.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new QueryResultOrgVdcNetworkRecordType();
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
               // LinkType = 2 gives linkType 2 with linkTypeSpecified true, while null sets only
               // linkTypeSpecified to false and leaves linkType at its default.
               if (this.LinkType.HasValue)
               {
                   schemaObject.linkType = this.LinkType.Value;
                   schemaObject.linkTypeSpecified = true;
               }
               else
               {
                   schemaObject.linkTypeSpecified = false;
               }
            schemaObject.type = this.Type;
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
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr;
            schemaObject.netmask = this.Netmask;
            schemaObject.connectedTo = this.ConnectedTo;
            schemaObject.id = this.Id;
            schemaObject.dns1 = this.Dns1;
            schemaObject.vdc = this.Vdc;
            schemaObject.dns2 = this.Dns2;
            schemaObject.defaultGateway = this.DefaultGateway;
            schemaObject.name = this.Name;
               // Like the other nullables, IsShared = false is still marked as specified, so an
               // explicit false can be told apart from no value.
               if (this.IsShared.HasValue)
               {
                   schemaObject.isShared = this.IsShared.Value;
                   schemaObject.isSharedSpecified = true;
               }
               else
               {
                   schemaObject.isSharedSpecified = false;
               }
            schemaObject.href = this.Href;
            // A null Link leaves the schema array unset; otherwise each entry converts itself into
            // a same-length array, and a null entry throws.
            if (this.Link != null)
            {
                // Written with the full namespace because the plain name LinkType would resolve to
                // this class's int? property, not to the schema type.
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // The schema object's Metadata is left at its default when this record has no
            // metadata.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }
            return schemaObject;
        }
    }
}
