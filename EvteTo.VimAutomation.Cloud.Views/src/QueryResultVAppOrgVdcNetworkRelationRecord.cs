/*
 * Holds one query result record linking a vApp to an org VDC network and converts it to and from
 * QueryResultVAppOrgVdcNetworkRelationRecordType. Construction from a schema object passes through
 * the base class, copies seven string fields including entityType, and ends with
 * AfterUpdateFromServer. GetSchemaObject writes the same fields and the inherited members into a
 * new schema object. With only strings involved, every value is copied without Specified checks.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultVAppOrgVdcNetworkRelationRecord : QueryResultRecord
    {

        #region Members

        #region Internal

        /// <summary>
        /// Backing fields, all strings and null until populated or set.
        /// </summary>
        private string _entityType; 
	    private string _name; 
	    private string _org; 
	    private string _orgVdcNetwork; 
	    private string _orgVdcNetworkName; 
	    private string _status; 
	    private string _ownerName; 

        #endregion

        #endregion

        #region Ctor

        /// <summary>
        /// Used when a schema object is already in hand; the public parameterless constructor
        /// builds an empty record instead.
        /// </summary>
        internal QueryResultVAppOrgVdcNetworkRelationRecord(QueryResultVAppOrgVdcNetworkRelationRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Copies the relation fields after the base constructor has finished.
            PopulateFromSchemaObject(schemaObject, client);
        }

        #endregion

        #region Methods

        #region Internal

        /// <summary>
        /// Can refresh an existing record. The cast throws InvalidCastException for any other
        /// schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base class reads its own members from the same schema object first.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (QueryResultVAppOrgVdcNetworkRelationRecordType)schemaObjectData;

            #region Populate

            // Values are copied unconditionally, so nulls from the schema object replace earlier
            // content.
            _entityType = schemaObject.entityType; 
			_name = schemaObject.name; 
			_org = schemaObject.org; 
			_orgVdcNetwork = schemaObject.orgVdcNetwork; 
			_orgVdcNetworkName = schemaObject.orgVdcNetworkName; 
			_status = schemaObject.status; 
			_ownerName = schemaObject.ownerName; 
            #endregion

            // Runs after every field is set.
            AfterUpdateFromServer();
        }

        #endregion

        #region Public

        /// <summary>
        /// Leaves every field null.
        /// </summary>
        public QueryResultVAppOrgVdcNetworkRelationRecord() : base()
        {
            
        }

        /// <summary>
        /// Setters store the value only; nothing is sent until GetSchemaObject is called.
        /// </summary>
        public string EntityType
        {
            get { return _entityType; } 
		    set { _entityType = value; }
        }

        public string Name
        {
            get { return _name; } 
		    set { _name = value; }
        }

        public string Org
        {
            get { return _org; } 
		    set { _org = value; }
        }

        public string OrgVdcNetwork
        {
            get { return _orgVdcNetwork; } 
		    set { _orgVdcNetwork = value; }
        }

        public string OrgVdcNetworkName
        {
            get { return _orgVdcNetworkName; } 
		    set { _orgVdcNetworkName = value; }
        }

        public string Status
        {
            get { return _status; } 
		    set { _status = value; }
        }

        public string OwnerName
        {
            get { return _ownerName; } 
		    set { _ownerName = value; }
        }

        #endregion

        #region Explicit

        /// <summary>
        /// Creates a new QueryResultVAppOrgVdcNetworkRelationRecordType on each call.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var rtnVal = new QueryResultVAppOrgVdcNetworkRelationRecordType();

            #region Fill

            // Properties are copied directly. A null property yields a null schema field.
            rtnVal.id = this.Id;
            rtnVal.ownerName = OwnerName;
            rtnVal.status = Status;
            rtnVal.orgVdcNetworkName = OrgVdcNetworkName;
            rtnVal.orgVdcNetwork = this.OrgVdcNetwork;
            rtnVal.name = Name;
            rtnVal.org = this.Org;
            rtnVal.entityType = EntityType;
            rtnVal.type = this.Type;
            rtnVal.href = this.Href;
            rtnVal.AnyAttr = AnyAttr;
            // Each link becomes its own schema LinkType in a new array of the same length and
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
