/*
 * Represents one allocated external address row from an admin query, holding the network, IP
 * address, linked network and organization as strings. PopulateFromSchemaObject runs the
 * QueryResultRecord base population, copies the four strings and calls AfterUpdateFromServer.
 * GetSchemaObject writes them back into a new QueryResultAdminAllocatedExternalAddressRecordType
 * along with the inherited id, type, href, attributes, links and metadata.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    public class QueryResultAdminAllocatedExternalAddressRecord : QueryResultRecord
    {
        private string _network;
        /// <summary>
        /// The address is held as the schema object's text and is neither parsed nor checked here.
        /// </summary>
        private string _ipAddress;
        private string _linkedNetwork;
        private string _org;

        /// <summary>
        /// The typed parameter means the later cast in PopulateFromSchemaObject succeeds when
        /// called from here.
        /// </summary>
        internal QueryResultAdminAllocatedExternalAddressRecord(QueryResultAdminAllocatedExternalAddressRecordType schemaObject, CloudClient client) : base(schemaObject, client) 
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Each assignment replaces the field even when the schema value is null, so nothing from
        /// an earlier population survives.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
    
            QueryResultAdminAllocatedExternalAddressRecordType fromSchemaObject = (QueryResultAdminAllocatedExternalAddressRecordType)schemaObjectData;
            
            _network = fromSchemaObject.network;
            _ipAddress = fromSchemaObject.ipAddress;
            _linkedNetwork = fromSchemaObject.linkedNetwork;
            _org = fromSchemaObject.org;
    
            this.AfterUpdateFromServer();
        }

        public QueryResultAdminAllocatedExternalAddressRecord() 
        {}

        /// <summary>
        /// These are plain accessors with no checks; a new value reaches the schema form only
        /// through the next GetSchemaObject call.
        /// </summary>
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
        

        public string IpAddress
        {
            get
            {
                return this._ipAddress;
            }
            set 
            {
                this._ipAddress = value;
            }
        }
        

        public string LinkedNetwork
        {
            get
            {
                return this._linkedNetwork;
            }
            set 
            {
                this._linkedNetwork = value;
            }
        }
        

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
        

        /// <summary>
        /// Property values are copied as they stand, null included; no member of this record uses a
        /// Specified flag.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminAllocatedExternalAddressRecordType schemaObjectData = new QueryResultAdminAllocatedExternalAddressRecordType();
            
            
            schemaObjectData.id = Id;
            
            schemaObjectData.linkedNetwork = LinkedNetwork;
            
            schemaObjectData.org = Org;
            
            schemaObjectData.type = this.Type;
            
            schemaObjectData.href = this.Href;
            
            schemaObjectData.network = this.Network;
            
            schemaObjectData.AnyAttr = this.AnyAttr;
            
            schemaObjectData.ipAddress = IpAddress;
            
            // Links and metadata are converted through their own GetSchemaObject, and only when
            // they are present.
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
