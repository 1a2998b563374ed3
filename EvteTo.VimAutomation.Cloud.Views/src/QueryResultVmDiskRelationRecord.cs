/*
 * Wraps one query result row that relates a disk to a virtual machine inside a vdc, holding those
 * three references as plain strings. PopulateFromSchemaObject copies them from
 * QueryResultVmDiskRelationRecordType after the base fills the shared record members, and
 * GetSchemaObject builds a new schema object from the properties together with the inherited Id,
 * Type, Href, AnyAttr, Link and Metadata.
 */
using System;
using System.Management.Automation;

using SchemaData = EvteTo.VimAutomation.Cloud.Schema;

using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{   
    public class QueryResultVmDiskRelationRecord : QueryResultRecord
    {
        private String _vdc;
        private String _disk;
        private String _vm;
        internal QueryResultVmDiskRelationRecord(SchemaData.QueryResultVmDiskRelationRecordType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);

        }
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast fails with InvalidCastException if another schema type is passed.
            SchemaData.QueryResultVmDiskRelationRecordType schemaObject = (SchemaData.QueryResultVmDiskRelationRecordType)schemaObjectData;
            this._vdc = schemaObject.vdc;
            this._disk = schemaObject.disk;
            this._vm = schemaObject.vm;

            AfterUpdateFromServer();
        }

        public QueryResultVmDiskRelationRecord()
        {
        }
        
        public String Vdc
        {
            get { return this._vdc; }
            set { this._vdc = value; }
        }
        
        public String Disk
        {
            get { return this._disk; }
            set { this._disk = value; }
        }
        
        public String Vm
        {
            get { return this._vm; }
            set { this._vm = value; }
        }
        

        /// <summary>
        /// Has no nullable attributes, so no Specified flags are set. Each string property is
        /// copied as it is, including null.
        /// </summary>
        internal override object GetSchemaObject()
        {
            SchemaData.QueryResultVmDiskRelationRecordType returnObj = new SchemaData.QueryResultVmDiskRelationRecordType();
                                                                                                               
            returnObj.id = Id;
            returnObj.vm = this.Vm;
            returnObj.vdc = this.Vdc;
            returnObj.disk = this.Disk;
            returnObj.type = Type;
            returnObj.href = Href;
            returnObj.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
            
            // Each link is converted through its own GetSchemaObject. A null Link or Metadata
            // leaves the matching schema member unassigned.
            if (this.Link != null)
            {
                returnObj.Link = new SchemaData.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    returnObj.Link[i] = (SchemaData.LinkType)this.Link[i].GetSchemaObject();
                }
            }                    
            
            if (this.Metadata != null)
            {
                returnObj.Metadata = (SchemaData.MetadataType)this.Metadata.GetSchemaObject();
            }                    
            
            return returnObj;
        }        
    }
}
