/*
 * Holds one port group row of a query result and converts it between settable properties and
 * QueryResultPortgroupRecordType. The internal constructor runs the base constructor and then
 * PopulateFromSchemaObject. That method copies the seven string columns directly and takes
 * isVCEnabled and scopeType only when their Specified flags are set, then calls
 * AfterUpdateFromServer. GetSchemaObject builds a fresh schema object, writing each null nullable
 * as a false Specified flag and copying the base Id, Type, Href, AnyAttr, Link and Metadata.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultPortgroupRecord : QueryResultRecord
    {
        private string _moref;
        private string _name;
        private string _portgroupType;
        private string _vc;
        private string _vcName;
        private Nullable<bool> _isVCEnabled;
        private string _network;
        private string _networkName;
        /// <summary>
        /// This is the only numeric column; it stays null unless the server sends
        /// scopeTypeSpecified true or a setter assigns it.
        /// </summary>
        private Nullable<int> _scopeType;
        
        internal QueryResultPortgroupRecord(QueryResultPortgroupRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
 
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base columns are populated before the subclass columns.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Any other schema type throws InvalidCastException.
            QueryResultPortgroupRecordType schemaObject = (QueryResultPortgroupRecordType)schemaObjectData;			
            this._moref = schemaObject.moref;
            this._name = schemaObject.name;
            this._portgroupType = schemaObject.portgroupType;
            this._vc = schemaObject.vc;
            this._vcName = schemaObject.vcName;
			// When a flag is false the field is left as it was, which is null on a new record,
			// rather than taking the schema's default value.
			if(schemaObject.isVCEnabledSpecified) 
			{
				this._isVCEnabled = schemaObject.isVCEnabled;
			}
            this._network = schemaObject.network;
            this._networkName = schemaObject.networkName;
			if(schemaObject.scopeTypeSpecified) 
			{
				this._scopeType = schemaObject.scopeType;
			}

            // This runs last, once every column is set.
            AfterUpdateFromServer();	
            
        }
 
        /// <summary>
        /// Every field starts null.
        /// </summary>
        public QueryResultPortgroupRecord()
        {}
		
		        public string Moref
        {
            get
            {
                return this._moref;
            }
            set
            {
                this._moref = value;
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
        public string PortgroupType
        {
            get
            {
                return this._portgroupType;
            }
            set
            {
                this._portgroupType = value;
            }
        }
        public string Vc
        {
            get
            {
                return this._vc;
            }
            set
            {
                this._vc = value;
            }
        }
        public string VcName
        {
            get
            {
                return this._vcName;
            }
            set
            {
                this._vcName = value;
            }
        }
        /// <summary>
        /// Null stands for "not sent"; false is sent out with its flag set true.
        /// </summary>
        public Nullable<bool> IsVCEnabled
        {
            get
            {
                return this._isVCEnabled;
            }
            set
            {
                this._isVCEnabled = value;
            }
        }
        public string Network
        {
            get
            {
                return this._network;
            }
            set
            {
                this._network = value;
            }
        }
        public string NetworkName
        {
            get
            {
                return this._networkName;
            }
            set
            {
                this._networkName = value;
            }
        }
        public Nullable<int> ScopeType
        {
            get
            {
                return this._scopeType;
            }
            set
            {
                this._scopeType = value;
            }
        }

        /// <summary>
        /// Builds a new schema object each call, so repeated calls give separate objects with the
        /// same values.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            QueryResultPortgroupRecordType type = new QueryResultPortgroupRecordType();

			type.vcName = this.VcName;

			type.moref = this.Moref;

			type.id = this.Id;

			// ScopeType = 2 gives scopeType 2 with scopeTypeSpecified true. Null sets the flag
			// false, so XmlSerializer omits scopeType.
			if(this.ScopeType.HasValue)
			{
				type.scopeType = this.ScopeType.Value;
				type.scopeTypeSpecified = true;
			}
			else
			{
				type.scopeTypeSpecified = false;
			}

			// Strings are copied as is, including null.
			type.name = this.Name;

			type.portgroupType = this.PortgroupType;

			type.vc = this.Vc;

			type.networkName = this.NetworkName;

			type.type = this.Type;

			type.href = this.Href;

			type.network = this.Network;

			if(this.IsVCEnabled.HasValue)
			{
				type.isVCEnabled = this.IsVCEnabled.Value;
				type.isVCEnabledSpecified = true;
			}
			else
			{
				type.isVCEnabledSpecified = false;
			}

			// The cast throws InvalidCastException if AnyAttr holds another array type.
			type.AnyAttr = (XmlAttribute[]) this.AnyAttr;

			// The Link array keeps the same length and order. A null Link leaves the schema's Link
			// unset.
			if (this.Link != null)
			{
			    type.Link = 
			       new LinkType[this.Link.Length];
			    for(int i = 0; i < this.Link.Length; i++)
			    {
				    type.Link[i] = (LinkType) this.Link[i].GetSchemaObject();
			    }
			}

			// Metadata converts through its own GetSchemaObject only when present.
			if (this.Metadata != null)
			{
			    type.Metadata = (MetadataType) this.Metadata.GetSchemaObject();
			}

            return type;
        }
    }
}
