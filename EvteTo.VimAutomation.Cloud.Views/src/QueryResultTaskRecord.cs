/*
 * Holds one query result record carrying task fields and converts it to and from the schema type
 * QueryResultTaskRecordType. The internal constructor lets the base class handle its share of the
 * schema object, then copies the task fields in and ends with AfterUpdateFromServer.
 * GetSchemaObject goes the other way. It builds a fresh schema object from the current property
 * values, including the inherited Id, Href, Type, Link, Metadata and AnyAttr. Optional dates and
 * the progress number travel as a value plus a Specified flag on the schema side and as nullable
 * properties here.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultTaskRecord : QueryResultRecord
    {
        #region Members

        #region Internal

        /// <summary>
        /// Backing fields for the public properties. They stay null until PopulateFromSchemaObject
        /// copies a value in or a setter assigns one.
        /// </summary>
        private string _org; 
	    private string _orgName; 
	    private string _name; 
	    /// <summary>
	    /// Nullable so that a date the schema object marked as not specified can be told apart from
	    /// a real DateTime value.
	    /// </summary>
	    private DateTime? _startDate; 
	    private DateTime? _endDate; 
	    private string _status; 
	    private int? _progress; 
	    private string _ownerName; 
	    private string _object; 
	    private string _objectType; 
	    private string _objectName; 
	    private string _serviceNamespace; 

        #endregion

        #endregion

        #region Ctor

        /// <summary>
        /// Used when a schema object is already in hand; the public parameterless constructor
        /// builds an empty record instead.
        /// </summary>
        internal QueryResultTaskRecord(QueryResultTaskRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Copies the task-specific fields once the base constructor has finished.
            PopulateFromSchemaObject(schemaObject, client);
        }

        #endregion

        #region Methods

        #region Internal

        /// <summary>
        /// Can also be called again on an existing record to refresh it. The cast throws
        /// InvalidCastException if the data is of another schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base class reads its own members from the same schema object before the task
            // fields are copied.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (QueryResultTaskRecordType)schemaObjectData;

            #region Populate

            _org = schemaObject.org; 
			_orgName = schemaObject.orgName; 
			_name = schemaObject.name; 
			// A value is copied only when its flag is set. When the flag is false, the field keeps
			// what it held: null on a new record, but an earlier value on a refreshed one.
			if (schemaObject.startDateSpecified)
				_startDate = schemaObject.startDate; 
			if (schemaObject.endDateSpecified)
				_endDate = schemaObject.endDate; 
			_status = schemaObject.status; 
			if (schemaObject.progressSpecified)
				_progress = schemaObject.progress; 
			_ownerName = schemaObject.ownerName; 
			// The verbatim identifier @object is needed because object is a C# keyword.
			_object = schemaObject.@object; 
			_objectType = schemaObject.objectType; 
			_objectName = schemaObject.objectName; 
			_serviceNamespace = schemaObject.serviceNamespace; 
            #endregion

            // Runs last, so it sees every field already populated.
            AfterUpdateFromServer();
        }

        #endregion

        #region Public

        /// <summary>
        /// Leaves every field null. GetSchemaObject on such a record marks no optional value as
        /// specified.
        /// </summary>
        public QueryResultTaskRecord() : base()
        {
            
        }

        /// <summary>
        /// Setters only store the value. Nothing reaches a schema object until GetSchemaObject is
        /// called.
        /// </summary>
        public string Org
        {
            get { return _org; } 
		    set { _org = value; }
        }

        public string OrgName
        {
            get { return _orgName; } 
		    set { _orgName = value; }
        }

        public string Name
        {
            get { return _name; } 
		    set { _name = value; }
        }

        public DateTime? StartDate
        {
            get { return _startDate; } 
		    set { _startDate = value; }
        }

        public DateTime? EndDate
        {
            get { return _endDate; } 
		    set { _endDate = value; }
        }

        public string Status
        {
            get { return _status; } 
		    set { _status = value; }
        }

        public int? Progress
        {
            get { return _progress; } 
		    set { _progress = value; }
        }

        public string OwnerName
        {
            get { return _ownerName; } 
		    set { _ownerName = value; }
        }

        public string Object
        {
            get { return _object; } 
		    set { _object = value; }
        }

        public string ObjectType
        {
            get { return _objectType; } 
		    set { _objectType = value; }
        }

        public string ObjectName
        {
            get { return _objectName; } 
		    set { _objectName = value; }
        }

        public string ServiceNamespace
        {
            get { return _serviceNamespace; } 
		    set { _serviceNamespace = value; }
        }
        #endregion

        #region Explicit

        /// <summary>
        /// Creates a new QueryResultTaskRecordType on every call from the current property values.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var rtnVal = new QueryResultTaskRecordType();

            #region Fill

            // Each nullable property maps back to a value and a flag. For example, Progress = 40
            // gives progress 40 with progressSpecified true, while null sets the flag false and
            // leaves progress at its default.
            if (Progress != null)
            {
                rtnVal.progress = Progress.Value;
                rtnVal.progressSpecified = true;
            }
            else
                rtnVal.progressSpecified = false;
            if (StartDate != null)
            {
                rtnVal.startDate = StartDate.Value;
                rtnVal.startDateSpecified = true;
            }
            else
                rtnVal.startDateSpecified = false;
            rtnVal.ownerName = OwnerName;
            rtnVal.objectName = ObjectName;
            rtnVal.status = Status;
            rtnVal.serviceNamespace = ServiceNamespace;
            if (EndDate != null)
            {
                rtnVal.endDate = EndDate.Value;
                rtnVal.endDateSpecified = true;
            }
            else
                rtnVal.endDateSpecified = false;
            rtnVal.@object = Object;
            rtnVal.type = this.Type;
            rtnVal.org = Org;
            rtnVal.orgName = OrgName;
            rtnVal.AnyAttr = AnyAttr;
            rtnVal.id = this.Id;
            rtnVal.name = Name;
            rtnVal.objectType = ObjectType;
            rtnVal.href = this.Href;
            // Each link is converted through its own GetSchemaObject into a new array of the same
            // length and order, so three links give a three-element LinkType array. A null Link
            // leaves the schema Link unset.
            if (this.Link != null)
            {
                rtnVal.Link = new LinkType[this.Link.Length];
                for (var i = 0; i < this.Link.Length; i++)
                {
                    rtnVal.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Metadata is converted only when present; otherwise the schema object's Metadata
            // stays unset.
            if (this.Metadata != null)
                rtnVal.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            #endregion

            return rtnVal;
        }

        #endregion

        #endregion

    }
}
