 /*
  * Wraps one query row describing an allocated external address: a network, an IP address and a
  * linked network, all as strings. The internal constructor lets the base class take the shared
  * members, then PopulateFromSchemaObject copies the three columns and calls
  * AfterUpdateFromServer. GetSchemaObject rebuilds a new schema record from these properties and
  * the inherited Id, Type, Href, AnyAttr, Link and Metadata.
  */
 using System;
 using EvteTo.VimAutomation.Cloud.Schema;

 namespace EvteTo.VimAutomation.Cloud.Views
 {
     public class QueryResultAllocatedExternalAddressRecord : QueryResultRecord
     {
         private string _network;
         private string _ipAddress;
         private string _linkedNetwork;

         internal QueryResultAllocatedExternalAddressRecord(QueryResultAllocatedExternalAddressRecordType schemaObject, CloudClient client)
             : base(schemaObject, client)
         {
             PopulateFromSchemaObject(schemaObject, client);
         }

         /// <summary>
         /// The cast throws InvalidCastException for any other schema type. The three columns are
         /// copied by reference with no flags, so a missing value becomes null even when refreshing
         /// an existing record.
         /// </summary>
         internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
         {
             base.PopulateFromSchemaObject(schemaObjectData, client);
             QueryResultAllocatedExternalAddressRecordType genericSchemaObject = (QueryResultAllocatedExternalAddressRecordType)schemaObjectData;

             this._network = genericSchemaObject.network;
             this._ipAddress = genericSchemaObject.ipAddress;
             this._linkedNetwork = genericSchemaObject.linkedNetwork;

             AfterUpdateFromServer();
         }

         public QueryResultAllocatedExternalAddressRecord()
         {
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

         /// <summary>
         /// Each call produces a new schema record. IpAddress is copied as the plain string it
         /// holds, with no parsing or format check. Links are converted element by element, so
         /// every element must be non-null, and a null Link or Metadata leaves that member as
         /// created.
         /// </summary>
         internal override Object GetSchemaObject()
         {
             QueryResultAllocatedExternalAddressRecordType typedSchemaObject = new QueryResultAllocatedExternalAddressRecordType();
             typedSchemaObject.id = this.Id;
             typedSchemaObject.linkedNetwork = this.LinkedNetwork;
             typedSchemaObject.type = this.Type;
             typedSchemaObject.href = this.Href;
             typedSchemaObject.network = this.Network;
             typedSchemaObject.AnyAttr = this.AnyAttr;
             typedSchemaObject.ipAddress = this.IpAddress;
             if (this.Link != null)
             {
                 typedSchemaObject.Link = new LinkType[this.Link.Length];
                 for (int i = 0; i < this.Link.Length; i++)
                 {
                     typedSchemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                 }
             }
             if (this.Metadata != null)
             {
                 typedSchemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
             }

             return typedSchemaObject;
         }
     }
 }
