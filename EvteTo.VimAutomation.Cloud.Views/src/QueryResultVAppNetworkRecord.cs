/*
 * Holds one query result record with network settings and converts it to and from
 * QueryResultVAppNetworkRecordType. The internal constructor lets the base class handle its share
 * of the schema object, then copies the name, scope id, gateway, netmask, DNS and owning-vApp
 * strings plus two optional flags. AfterUpdateFromServer runs after that. GetSchemaObject builds a
 * new schema object from the current properties, writing each flag as a value plus a Specified
 * marker.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultVAppNetworkRecord : QueryResultRecord
    {

        #region Members

        #region Internal

        /// <summary>
        /// Backing fields; only the two bool? fields need Specified handling, and the rest are
        /// strings copied directly.
        /// </summary>
        private string _name; 
	    private string _ipScopeId; 
	    private bool? _isIpScopeInherited; 
	    private string _gateway; 
	    private string _netmask; 
	    private string _dns1; 
	    private string _dns2; 
	    private string _dnsSuffix; 
	    private string _vApp; 
	    private string _vAppName; 
	    private bool? _isBusy; 

        #endregion

        #endregion

        #region Ctor

        /// <summary>
        /// Used when a schema object is already in hand; the public parameterless constructor
        /// builds an empty record instead.
        /// </summary>
        internal QueryResultVAppNetworkRecord(QueryResultVAppNetworkRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Copies the network fields after the base constructor has run.
            PopulateFromSchemaObject(schemaObject, client);
        }

        #endregion

        #region Methods

        #region Internal

        /// <summary>
        /// Can be called again on an existing record to refresh it. The cast throws
        /// InvalidCastException for any other schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base class reads its own members from the same schema object first.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (QueryResultVAppNetworkRecordType)schemaObjectData;

            #region Populate

            _name = schemaObject.name; 
            _ipScopeId = schemaObject.ipScopeId; 
            // A flag that is not specified leaves the field unchanged: null on a new record, but
            // the earlier value on a refreshed one.
            if (schemaObject.isIpScopeInheritedSpecified)
                _isIpScopeInherited = schemaObject.isIpScopeInherited; 

            // Gateway, netmask and DNS values are kept as plain strings, with no parsing or format
            // check.
            _gateway = schemaObject.gateway; 
            _netmask = schemaObject.netmask; 
            _dns1 = schemaObject.dns1; 
            _dns2 = schemaObject.dns2; 
            _dnsSuffix = schemaObject.dnsSuffix; 
            _vApp = schemaObject.vApp; 
            _vAppName = schemaObject.vAppName; 
            if (schemaObject.isBusySpecified)
                _isBusy = schemaObject.isBusy; 

            #endregion

            // Runs after all fields are copied.
            AfterUpdateFromServer();
        }

        #endregion

        #region Public

        /// <summary>
        /// Leaves every field null.
        /// </summary>
        public QueryResultVAppNetworkRecord() : base()
        {
            
        }

        public string Name
        {
            get { return _name; } 
		    set { _name = value; }
        }

        public string IpScopeId
        {
            get { return _ipScopeId; } 
		    set { _ipScopeId = value; }
        }

        public bool? IsIpScopeInherited
        {
            get { return _isIpScopeInherited; } 
		    set { _isIpScopeInherited = value; }
        }

        /// <summary>
        /// The setter stores any string as-is; it is not validated as an address.
        /// </summary>
        public string Gateway
        {
            get { return _gateway; } 
		    set { _gateway = value; }
        }

        public string Netmask
        {
            get { return _netmask; } 
		    set { _netmask = value; }
        }

        public string Dns1
        {
            get { return _dns1; } 
		    set { _dns1 = value; }
        }

        public string Dns2
        {
            get { return _dns2; } 
		    set { _dns2 = value; }
        }

        public string DnsSuffix
        {
            get { return _dnsSuffix; } 
		    set { _dnsSuffix = value; }
        }

        public string VApp
        {
            get { return _vApp; } 
		    set { _vApp = value; }
        }

        public string VAppName
        {
            get { return _vAppName; } 
		    set { _vAppName = value; }
        }

        public bool? IsBusy
        {
            get { return _isBusy; } 
		    set { _isBusy = value; }
        }

        #endregion

        #region Explicit

        /// <summary>
        /// Creates a new QueryResultVAppNetworkRecordType on every call from the current property
        /// values.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var rtnVal = new QueryResultVAppNetworkRecordType();

            #region Fill

            rtnVal.dns1 = Dns1;
            rtnVal.id = this.Id;
            rtnVal.dns2 = Dns2;
            rtnVal.gateway = this.Gateway;
            rtnVal.vApp = this.VApp;
            rtnVal.name = Name;
            // IsBusy = true writes isBusy true with isBusySpecified true. Null sets only the flag
            // to false, so the schema value is marked as not specified.
            if (IsBusy != null)
            {
                rtnVal.isBusy = IsBusy.Value;
                rtnVal.isBusySpecified = true;
            }
            else
                rtnVal.isBusySpecified = false;
            rtnVal.vAppName = VAppName;
            rtnVal.dnsSuffix = DnsSuffix;
            rtnVal.type = this.Type;
            // Same mapping for the scope-inheritance flag: false is sent as a specified false, and
            // null is left unspecified.
            if (IsIpScopeInherited != null)
            {
                rtnVal.isIpScopeInherited = IsIpScopeInherited.Value;
                rtnVal.isIpScopeInheritedSpecified = true;
            }
            else
                rtnVal.isIpScopeInheritedSpecified = false;
            rtnVal.ipScopeId = IpScopeId;
            rtnVal.href = this.Href;
            rtnVal.netmask = Netmask;
            rtnVal.AnyAttr = AnyAttr;
            // Links are converted one by one into a new LinkType array of the same length and
            // order. A null Link leaves the schema Link unset.
            if (this.Link != null)
            {
                rtnVal.Link = new LinkType[this.Link.Length];
                for (var i = 0; i < this.Link.Length; i++)
                {
                    rtnVal.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Metadata is converted only when present.
            if (this.Metadata != null)
                rtnVal.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            #endregion

            return rtnVal;
        }

        #endregion

        #endregion

    }
}
