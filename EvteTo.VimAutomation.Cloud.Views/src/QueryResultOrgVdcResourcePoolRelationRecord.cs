/*
 * Holds one query-result row of three strings (Vdc, Vc, ResourcePoolMoref) and converts it to and
 * from QueryResultOrgVdcResourcePoolRelationRecordType. PopulateFromSchemaObject runs the base
 * copy, assigns the three strings with no Specified checks because none is a value type, and
 * finally calls AfterUpdateFromServer. GetSchemaObject builds a new schema object from these
 * strings plus the base Id, Type, Href, AnyAttr, Link and Metadata.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultOrgVdcResourcePoolRelationRecord : QueryResultRecord
    {
        private string _vdc;
        private string _vc;
        private string _resourcePoolMoref;
        
        internal QueryResultOrgVdcResourcePoolRelationRecord(QueryResultOrgVdcResourcePoolRelationRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
 
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Any other schema type throws InvalidCastException here.
            QueryResultOrgVdcResourcePoolRelationRecordType schemaObject = (QueryResultOrgVdcResourcePoolRelationRecordType)schemaObjectData;			
            this._vdc = schemaObject.vdc;
            this._vc = schemaObject.vc;
            this._resourcePoolMoref = schemaObject.resourcePoolMoref;

            AfterUpdateFromServer();	
            
        }
 
        /// <summary>
        /// Empty record whose three strings are null until set.
        /// </summary>
        public QueryResultOrgVdcResourcePoolRelationRecord()
        {}
		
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
        public string ResourcePoolMoref
        {
            get
            {
                return this._resourcePoolMoref;
            }
            set
            {
                this._resourcePoolMoref = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            QueryResultOrgVdcResourcePoolRelationRecordType type = new QueryResultOrgVdcResourcePoolRelationRecordType();

			type.id = this.Id;

			type.vdc = this.Vdc;

			type.resourcePoolMoref = this.ResourcePoolMoref;

			type.vc = this.Vc;

			type.type = this.Type;

			type.href = this.Href;

			type.AnyAttr = (XmlAttribute[]) this.AnyAttr;

			// Links are converted one by one into an array of the same length. A null Link leaves
			// the schema's Link unset.
			if (this.Link != null)
			{
			    type.Link = 
			       new LinkType[this.Link.Length];
			    for(int i = 0; i < this.Link.Length; i++)
			    {
				    type.Link[i] = (LinkType) this.Link[i].GetSchemaObject();
			    }
			}

			if (this.Metadata != null)
			{
			    type.Metadata = (MetadataType) this.Metadata.GetSchemaObject();
			}

            return type;
        }
    }
}
