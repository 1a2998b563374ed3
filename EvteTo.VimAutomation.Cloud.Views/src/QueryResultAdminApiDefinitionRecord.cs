/*
 * Represents one API definition row from an admin query, all as strings: its name, entry point,
 * namespace and vendor, plus the service's reference, name, namespace and vendor. Population goes
 * through the QueryResultRecord base first; then the eight strings are copied and
 * AfterUpdateFromServer is called. GetSchemaObject builds a new
 * QueryResultAdminApiDefinitionRecordType from the same eight values plus the inherited id, type,
 * href, attributes, links and metadata.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    public class QueryResultAdminApiDefinitionRecord : QueryResultRecord
    {
        private string _name;
        private string _entryPoint;
        /// <summary>
        /// _service and _serviceName come from separate schema members and are copied
        /// independently; neither is derived from the other.
        /// </summary>
        private string _service;
        private string _namespace;
        private string _apiVendor;
        private string _serviceName;
        private string _serviceNamespace;
        private string _serviceVendor;

        /// <summary>
        /// The typed parameter means the cast in PopulateFromSchemaObject succeeds on this path.
        /// </summary>
        internal QueryResultAdminApiDefinitionRecord(QueryResultAdminApiDefinitionRecordType schemaObject, CloudClient client) : base(schemaObject, client) 
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Every string is assigned unconditionally, so a null in the schema object replaces
        /// whatever the field held before.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
    
            QueryResultAdminApiDefinitionRecordType fromSchemaObject = (QueryResultAdminApiDefinitionRecordType)schemaObjectData;
            
            _name = fromSchemaObject.name;
            _entryPoint = fromSchemaObject.entryPoint;
            _service = fromSchemaObject.service;
            // The schema member's name is the C# keyword namespace, so it must be written with the
            // verbatim identifier @namespace; the view exposes it as Namespace.
            _namespace = fromSchemaObject.@namespace;
            _apiVendor = fromSchemaObject.apiVendor;
            _serviceName = fromSchemaObject.serviceName;
            _serviceNamespace = fromSchemaObject.serviceNamespace;
            _serviceVendor = fromSchemaObject.serviceVendor;
    
            this.AfterUpdateFromServer();
        }

        public QueryResultAdminApiDefinitionRecord() 
        {}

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
        

        public string EntryPoint
        {
            get
            {
                return this._entryPoint;
            }
            set 
            {
                this._entryPoint = value;
            }
        }
        

        public string Service
        {
            get
            {
                return this._service;
            }
            set 
            {
                this._service = value;
            }
        }
        

        /// <summary>
        /// Namespace and ServiceNamespace are separate values and are never derived from each
        /// other.
        /// </summary>
        public string Namespace
        {
            get
            {
                return this._namespace;
            }
            set 
            {
                this._namespace = value;
            }
        }
        

        public string ApiVendor
        {
            get
            {
                return this._apiVendor;
            }
            set 
            {
                this._apiVendor = value;
            }
        }
        

        public string ServiceName
        {
            get
            {
                return this._serviceName;
            }
            set 
            {
                this._serviceName = value;
            }
        }
        

        public string ServiceNamespace
        {
            get
            {
                return this._serviceNamespace;
            }
            set 
            {
                this._serviceNamespace = value;
            }
        }
        

        public string ServiceVendor
        {
            get
            {
                return this._serviceVendor;
            }
            set 
            {
                this._serviceVendor = value;
            }
        }
        

        /// <summary>
        /// Each property goes to the schema member of the matching name, null included, with no
        /// Specified flags.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminApiDefinitionRecordType schemaObjectData = new QueryResultAdminApiDefinitionRecordType();
            
            
            schemaObjectData.id = Id;
            
            schemaObjectData.apiVendor = this.ApiVendor;
            
            schemaObjectData.entryPoint = this.EntryPoint;
            
            schemaObjectData.serviceVendor = this.ServiceVendor;
            
            schemaObjectData.name = this.Name;
            
            schemaObjectData.serviceNamespace = this.ServiceNamespace;
            
            schemaObjectData.service = this.Service;
            
            schemaObjectData.type = this.Type;
            
            schemaObjectData.href = this.Href;
            
            schemaObjectData.AnyAttr = this.AnyAttr;
            
            schemaObjectData.serviceName = this.ServiceName;
            
            // The same verbatim @namespace identifier is needed on the way back into the schema
            // object.
            schemaObjectData.@namespace = Namespace;
            
            // Links are rebuilt element by element, and metadata is converted once; each step is
            // skipped when its value is null.
            if (this.Link != null) {
                schemaObjectData.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i=0; i<this.Link.Length; i++)
                {
                    schemaObjectData.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();       
                }
            }        
            
            if (this.Metadata != null) {
                schemaObjectData.Metadata = (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();       
            }    
    
    
            return schemaObjectData;
        }
    }
}
