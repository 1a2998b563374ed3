 /*
  * Wraps one admin query row that links a VM, a disk and a data center, all held as strings. The
  * internal constructor fills the three fields from the schema record through
  * PopulateFromSchemaObject, after the base class has taken the shared members. GetSchemaObject
  * builds a new schema record from these fields plus the inherited Id, Type, Href, AnyAttr, Link
  * and Metadata.
  */
 using System;
 using EvteTo.VimAutomation.Cloud.Schema;

 namespace EvteTo.VimAutomation.Cloud.Views
 {
     public class QueryResultAdminVmDiskRelationRecord : QueryResultRecord
     {
         private string _vdc;
         private string _disk;
         private string _vm;

         internal QueryResultAdminVmDiskRelationRecord(QueryResultAdminVmDiskRelationRecordType schemaObject, CloudClient client)
             : base(schemaObject, client)
         {
             PopulateFromSchemaObject(schemaObject, client);
         }

         /// <summary>
         /// Copies the three string columns by reference, with no flags to check. A missing column
         /// stays null, and on a refresh it overwrites any earlier value. AfterUpdateFromServer
         /// runs last.
         /// </summary>
         internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
         {
             base.PopulateFromSchemaObject(schemaObjectData, client);
             QueryResultAdminVmDiskRelationRecordType genericSchemaObject = (QueryResultAdminVmDiskRelationRecordType)schemaObjectData;

             this._vdc = genericSchemaObject.vdc;
             this._disk = genericSchemaObject.disk;
             this._vm = genericSchemaObject.vm;

             AfterUpdateFromServer();
         }

         public QueryResultAdminVmDiskRelationRecord()
         {
         }

         public string Vdc
         {
             get
             {
                 return this._vdc;
             }
             set
             {
                 this._vdc = value;
             }
         }
         public string Disk
         {
             get
             {
                 return this._disk;
             }
             set
             {
                 this._disk = value;
             }
         }
         public string Vm
         {
             get
             {
                 return this._vm;
             }
             set
             {
                 this._vm = value;
             }
         }

         /// <summary>
         /// Creates a new schema record each call. Links are converted element by element, so every
         /// element must be non-null, and a null Link or Metadata leaves that member as created.
         /// </summary>
         internal override Object GetSchemaObject()
         {
             QueryResultAdminVmDiskRelationRecordType typedSchemaObject = new QueryResultAdminVmDiskRelationRecordType();
             typedSchemaObject.id = this.Id;
             typedSchemaObject.vm = this.Vm;
             typedSchemaObject.vdc = this.Vdc;
             typedSchemaObject.disk = this.Disk;
             typedSchemaObject.type = this.Type;
             typedSchemaObject.href = this.Href;
             typedSchemaObject.AnyAttr = this.AnyAttr;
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
