/*
 * Represents one access-rule row from a query result: its organization, principal, service
 * resource and access values, all as strings. PopulateFromSchemaObject lets the QueryResultRecord
 * base copy shared record data, then copies the nine rule fields from QueryResultAclRuleRecordType
 * and calls AfterUpdateFromServer. GetSchemaObject rebuilds that schema type from the same nine
 * properties plus the inherited id, type, href, attributes, links and metadata, so every rule
 * field read in comes back out. Only a schema-object constructor and a parameterless one exist
 * here; there is no href constructor.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    public class QueryResultAclRuleRecord : QueryResultRecord
    {
        /// <summary>
        /// Each field mirrors one member of the schema record and is null whenever that member was
        /// null.
        /// </summary>
        private string _org;
        private string _principal;
        private string _name;
        private string _serviceResource;
        private string _principalType;
        private string _resourceClassAction;
        private string _orgAccess;
        private string _serviceResourceAccess;
        private string _principalAccess;

        /// <summary>
        /// The parameter is already typed as QueryResultAclRuleRecordType, so the cast in
        /// PopulateFromSchemaObject succeeds on this path.
        /// </summary>
        internal QueryResultAclRuleRecord(QueryResultAclRuleRecordType schemaObject, CloudClient client) : base(schemaObject, client) 
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The parameter is typed as object. If the base call returns, an argument of any other
        /// type then fails at the cast with InvalidCastException.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
    
            QueryResultAclRuleRecordType fromSchemaObject = (QueryResultAclRuleRecordType)schemaObjectData;
            
            _org = fromSchemaObject.org;
            _principal = fromSchemaObject.principal;
            _name = fromSchemaObject.name;
            _serviceResource = fromSchemaObject.serviceResource;
            _principalType = fromSchemaObject.principalType;
            _resourceClassAction = fromSchemaObject.resourceClassAction;
            _orgAccess = fromSchemaObject.orgAccess;
            _serviceResourceAccess = fromSchemaObject.serviceResourceAccess;
            _principalAccess = fromSchemaObject.principalAccess;
    
            this.AfterUpdateFromServer();
        }

        public QueryResultAclRuleRecord() 
        {}

        /// <summary>
        /// The nine properties are plain accessors over the fields above. Setting one changes only
        /// this view until GetSchemaObject builds a new schema record.
        /// </summary>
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
        

        public string Principal
        {
            get
            {
                return this._principal;
            }
            set 
            {
                this._principal = value;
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
        

        public string ServiceResource
        {
            get
            {
                return this._serviceResource;
            }
            set 
            {
                this._serviceResource = value;
            }
        }
        

        public string PrincipalType
        {
            get
            {
                return this._principalType;
            }
            set 
            {
                this._principalType = value;
            }
        }
        

        public string ResourceClassAction
        {
            get
            {
                return this._resourceClassAction;
            }
            set 
            {
                this._resourceClassAction = value;
            }
        }
        

        public string OrgAccess
        {
            get
            {
                return this._orgAccess;
            }
            set 
            {
                this._orgAccess = value;
            }
        }
        

        public string ServiceResourceAccess
        {
            get
            {
                return this._serviceResourceAccess;
            }
            set 
            {
                this._serviceResourceAccess = value;
            }
        }
        

        public string PrincipalAccess
        {
            get
            {
                return this._principalAccess;
            }
            set 
            {
                this._principalAccess = value;
            }
        }
        

        /// <summary>
        /// Members are written in a different order from PopulateFromSchemaObject, but each is set
        /// once, so the order does not change the result.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAclRuleRecordType schemaObjectData = new QueryResultAclRuleRecordType();
            
            
            schemaObjectData.id = Id;
            
            schemaObjectData.principal = this.Principal;
            
            schemaObjectData.principalType = this.PrincipalType;
            
            schemaObjectData.name = this.Name;
            
            schemaObjectData.resourceClassAction = ResourceClassAction;
            
            schemaObjectData.principalAccess = this.PrincipalAccess;
            
            schemaObjectData.serviceResourceAccess = this.ServiceResourceAccess;
            
            schemaObjectData.orgAccess = this.OrgAccess;
            
            schemaObjectData.org = Org;
            
            schemaObjectData.type = this.Type;
            
            schemaObjectData.serviceResource = this.ServiceResource;
            
            schemaObjectData.href = this.Href;
            
            schemaObjectData.AnyAttr = this.AnyAttr;
            
            // Links are rebuilt element by element through each link's own GetSchemaObject; a null
            // Link array leaves the schema field unassigned.
            if (this.Link != null) {
                schemaObjectData.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i=0; i<this.Link.Length; i++)
                {
                    schemaObjectData.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();       
                }
            }        
            
            // Metadata is a single object rather than an array, so it is converted once, and only
            // when present.
            if (this.Metadata != null) {
                schemaObjectData.Metadata = (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();       
            }    
    
    
            return schemaObjectData;
        }
    }
}
