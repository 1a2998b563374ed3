/*
 * Converts an edge gateway query result row between its schema object and a settable view. The row
 * holds name, VDC, counts of external and organization networks, a busy flag, gateway and HA
 * status strings, and whether advanced networking is enabled. The internal constructor sends the
 * schema object to the base class and then to PopulateFromSchemaObject, which finishes with
 * AfterUpdateFromServer. GetSchemaObject rebuilds a schema object from the current property
 * values. Each nullable maps to a value plus a Specified flag in both directions.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Adds the edge gateway columns to QueryResultRecord; every property is a direct read and
    /// write of its field.
    /// </summary>
    public  class QueryResultEdgeGatewayRecord : QueryResultRecord
    {
        private string _name;

        private string _vdc;

        /// <summary>
        /// Both network counts are Int32 nullables; null means the row gave no count, as opposed to
        /// a count of zero.
        /// </summary>
        private Nullable<Int32> _numberOfExtNetworks;

        private Nullable<Int32> _numberOfOrgNetworks;

        private Nullable<Boolean> _isBusy;

        private string _gatewayStatus;

        private string _haStatus;

        private Nullable<Boolean> _advancedNetworkingEnabled;

        /// <summary>
        /// The base constructor receives the shared members, then PopulateFromSchemaObject fills
        /// the gateway fields.
        /// </summary>
        internal QueryResultEdgeGatewayRecord(QueryResultEdgeGatewayRecordType schemaObject, CloudClient client)
            : base((QueryResultRecordType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Requires a QueryResultEdgeGatewayRecordType, or the cast throws InvalidCastException;
        /// base members are populated first.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultEdgeGatewayRecordType doc = (QueryResultEdgeGatewayRecordType)schemaObjectData;
            _name = doc.name;
            _vdc = doc.vdc;
            // For example, numberOfExtNetworks 2 with its flag true sets NumberOfExtNetworks to 2.
            // With the flag false the field is left untouched, so a repeated call keeps the
            // earlier count.
            if (doc.numberOfExtNetworksSpecified)
            {
                _numberOfExtNetworks = doc.numberOfExtNetworks;
            }
            if (doc.numberOfOrgNetworksSpecified)
            {
                _numberOfOrgNetworks = doc.numberOfOrgNetworks;
            }
            if (doc.isBusySpecified)
            {
                _isBusy = doc.isBusy;
            }
            // The status strings are copied on every call, null included.
            _gatewayStatus = doc.gatewayStatus;
            _haStatus = doc.haStatus;
            if (doc.advancedNetworkingEnabledSpecified)
            {
                _advancedNetworkingEnabled = doc.advancedNetworkingEnabled;
            }
            // Called once all gateway fields carry the new values.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves all gateway fields null until they are assigned through the properties.
        /// </summary>
        public QueryResultEdgeGatewayRecord()
        {
        }

        public string Name
        {
            get { return _name; }
            set { _name = value;}
        }

        public string Vdc
        {
            get { return _vdc; }
            set { _vdc = value;}
        }

        public Nullable<Int32> NumberOfExtNetworks
        {
            get { return _numberOfExtNetworks; }
            set { _numberOfExtNetworks = value;}
        }

        public Nullable<Int32> NumberOfOrgNetworks
        {
            get { return _numberOfOrgNetworks; }
            set { _numberOfOrgNetworks = value;}
        }

        public Nullable<Boolean> IsBusy
        {
            get { return _isBusy; }
            set { _isBusy = value;}
        }

        public string GatewayStatus
        {
            get { return _gatewayStatus; }
            set { _gatewayStatus = value;}
        }

        public string HaStatus
        {
            get { return _haStatus; }
            set { _haStatus = value;}
        }

        public Nullable<Boolean> AdvancedNetworkingEnabled
        {
            get { return _advancedNetworkingEnabled; }
            set { _advancedNetworkingEnabled = value;}
        }

        /// <summary>
        /// Builds a new schema object. The order of assignments carries no meaning, since each
        /// writes a different member.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            QueryResultEdgeGatewayRecordType schemaObject = new QueryResultEdgeGatewayRecordType() ;
            schemaObject.id = this.Id ;
            // A null NumberOfOrgNetworks writes numberOfOrgNetworksSpecified false and no value; a
            // value such as 3 writes 3 with the flag true.
            if (this.NumberOfOrgNetworks.HasValue)
            {
                schemaObject.numberOfOrgNetworks = this.NumberOfOrgNetworks.Value ;
                schemaObject.numberOfOrgNetworksSpecified = true ;
            }
            else
            {
                schemaObject.numberOfOrgNetworksSpecified = false;
            }
            schemaObject.vdc = this.Vdc ;
            if (this.AdvancedNetworkingEnabled.HasValue)
            {
                schemaObject.advancedNetworkingEnabled = this.AdvancedNetworkingEnabled.Value ;
                schemaObject.advancedNetworkingEnabledSpecified = true ;
            }
            else
            {
                schemaObject.advancedNetworkingEnabledSpecified = false;
            }
            schemaObject.gatewayStatus = this.GatewayStatus ;
            schemaObject.name = this.Name ;
            if (this.IsBusy.HasValue)
            {
                schemaObject.isBusy = this.IsBusy.Value ;
                schemaObject.isBusySpecified = true ;
            }
            else
            {
                schemaObject.isBusySpecified = false;
            }
            if (this.NumberOfExtNetworks.HasValue)
            {
                schemaObject.numberOfExtNetworks = this.NumberOfExtNetworks.Value ;
                schemaObject.numberOfExtNetworksSpecified = true ;
            }
            else
            {
                schemaObject.numberOfExtNetworksSpecified = false;
            }
            schemaObject.type = this.Type ;
            schemaObject.href = this.Href ;
            // Shares the same attribute array with this record rather than copying it.
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr ;
            schemaObject.haStatus = this.HaStatus ;
            // A non-null Link is rebuilt by converting each element in order; a null Link is left
            // unassigned.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length] ;
                for(int i = 0; i < this.Link.Length ; i ++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject() ;
                }
            }
            // Metadata is converted only when present; otherwise the schema field keeps its
            // default.
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject() ;
            }
            return schemaObject;
        }
    }
}
