/*
 * Holds one query result record linking a vApp to an org network and converts it to and from
 * QueryResultVAppOrgNetworkRelationRecordType. The internal constructor lets the base class read
 * its part of the schema object, then copies seven string fields and calls AfterUpdateFromServer.
 * GetSchemaObject copies them back into a fresh schema object, together with the inherited
 * members. All fields here are strings, so no Specified flags are involved.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultVAppOrgNetworkRelationRecord : QueryResultRecord
    {

        #region Members

        #region Internal

        /// <summary>
        /// Backing fields, all strings and null until populated or set.
        /// </summary>
        private string _name; 
	    private string _org; 
	    private string _orgNetwork; 
	    private string _orgNetworkName; 
	    private string _configurationType; 
	    private string _status; 
	    private string _ownerName; 

        #endregion

        #endregion

        #region Ctor

        /// <summary>
        /// Used when a schema object is already in hand; the public parameterless constructor
        /// builds an empty record instead.
        /// </summary>
        internal QueryResultVAppOrgNetworkRelationRecord(QueryResultVAppOrgNetworkRelationRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Copies the relation fields after the base constructor has run.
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
            var schemaObject = (QueryResultVAppOrgNetworkRelationRecordType)schemaObjectData;

            #region Populate

            // Every value is copied unconditionally, so a null in the schema object overwrites an
            // earlier value.
            _name = schemaObject.name; 
			_org = schemaObject.org; 
			_orgNetwork = schemaObject.orgNetwork; 
			_orgNetworkName = schemaObject.orgNetworkName; 
			_configurationType = schemaObject.configurationType; 
			_status = schemaObject.status; 
			_ownerName = schemaObject.ownerName; 
            #endregion

            // Runs after all fields are copied.
            AfterUpdateFromServer();
        }

        #endregion

        #region Public

        /// <summary>
        /// Leaves every field null.
        /// </summary>
        public QueryResultVAppOrgNetworkRelationRecord() : base()
        {
            
        }

        /// <summary>
        /// Setters only store the value; GetSchemaObject is what carries changes into a schema
        /// object.
        /// </summary>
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

        public string OrgNetwork
        {
            get { return _orgNetwork; } 
		    set { _orgNetwork = value; }
        }

        public string OrgNetworkName
        {
            get { return _orgNetworkName; } 
		    set { _orgNetworkName = value; }
        }

        public string ConfigurationType
        {
            get { return _configurationType; } 
		    set { _configurationType = value; }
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
        /// Creates a new QueryResultVAppOrgNetworkRelationRecordType on every call.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var rtnVal = new QueryResultVAppOrgNetworkRelationRecordType();

            #region Fill

            // Each property is assigned straight across. A null property becomes a null schema
            // field.
            rtnVal.id = this.Id;
            rtnVal.ownerName = OwnerName;
            rtnVal.configurationType = ConfigurationType;
            rtnVal.orgNetworkName = OrgNetworkName;
            rtnVal.status = Status;
            rtnVal.name = Name;
            rtnVal.orgNetwork = this.OrgNetwork;
            rtnVal.org = this.Org;
            rtnVal.type = this.Type;
            rtnVal.href = this.Href;
            rtnVal.AnyAttr = AnyAttr;
            // Links are converted one by one into a new array of equal length and order. A null
            // Link leaves the schema Link unset.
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
