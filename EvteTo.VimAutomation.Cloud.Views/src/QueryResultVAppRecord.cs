/*
 * Holds one query result record describing a vApp and converts it to and from
 * QueryResultVAppRecordType. The internal constructor lets the base class read its share of the
 * schema object, then copies names, status and owner strings, five state flags and a creation
 * date, and calls AfterUpdateFromServer. GetSchemaObject builds a fresh schema object from the
 * current properties. Each nullable flag and the date is turned back into a value plus a Specified
 * marker, so only values actually known are marked as specified.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultVAppRecord : QueryResultRecord
    {

        #region Members

        #region Internal

        /// <summary>
        /// Backing fields; strings are copied directly, while the bool? and DateTime? fields follow
        /// the schema's Specified flags.
        /// </summary>
        private string _name; 
	    private string _vdc; 
	    private string _vdcName; 
	    /// <summary>
	    /// Nullable so that "not specified" stays distinct from false.
	    /// </summary>
	    private bool? _isPublic; 
	    private bool? _isEnabled; 
	    private bool? _isBusy; 
	    /// <summary>
	    /// Null means the schema object did not specify a creation date.
	    /// </summary>
	    private DateTime? _creationDate; 
	    private string _status; 
	    private string _ownerName; 
	    private bool? _isDeployed; 
	    private bool? _isInMaintenanceMode; 
	    private bool? _isExpired; 

        #endregion

        #endregion

        #region Ctor

        /// <summary>
        /// Used when a schema object is already in hand; the public parameterless constructor
        /// builds an empty record instead.
        /// </summary>
        internal QueryResultVAppRecord(QueryResultVAppRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Copies the vApp fields after the base constructor has run.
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
            var schemaObject = (QueryResultVAppRecordType)schemaObjectData;

            #region Populate

            _name = schemaObject.name; 
			_vdc = schemaObject.vdc; 
			_vdcName = schemaObject.vdcName; 
			// Each flag is copied only when the schema marks it as specified. Otherwise the field
			// keeps its current value, null on a new record.
			if (schemaObject.isPublicSpecified)
				_isPublic = schemaObject.isPublic; 
			if (schemaObject.isEnabledSpecified)
				_isEnabled = schemaObject.isEnabled; 
			if (schemaObject.isBusySpecified)
				_isBusy = schemaObject.isBusy; 
			// The date follows the same rule, so an unspecified creation date does not become the
			// DateTime default.
			if (schemaObject.creationDateSpecified)
				_creationDate = schemaObject.creationDate; 
			// Strings are copied unconditionally; a null replaces earlier content.
			_status = schemaObject.status; 
			_ownerName = schemaObject.ownerName; 
			if (schemaObject.isDeployedSpecified)
				_isDeployed = schemaObject.isDeployed; 
			if (schemaObject.isInMaintenanceModeSpecified)
				_isInMaintenanceMode = schemaObject.isInMaintenanceMode; 
			if (schemaObject.isExpiredSpecified)
				_isExpired = schemaObject.isExpired; 
            #endregion

            // Runs last, so it sees every field populated.
            AfterUpdateFromServer();
        }

        #endregion

        #region Public

        /// <summary>
        /// Leaves every field null, so GetSchemaObject marks no flag and no date as specified.
        /// </summary>
        public QueryResultVAppRecord() : base()
        {
            
        }

        public string Name
        {
            get { return _name; } 
		    set { _name = value; }
        }

        public string Vdc
        {
            get { return _vdc; } 
		    set { _vdc = value; }
        }

        public string VdcName
        {
            get { return _vdcName; } 
		    set { _vdcName = value; }
        }

        public bool? IsPublic
        {
            get { return _isPublic; } 
		    set { _isPublic = value; }
        }

        public bool? IsEnabled
        {
            get { return _isEnabled; } 
		    set { _isEnabled = value; }
        }

        public bool? IsBusy
        {
            get { return _isBusy; } 
		    set { _isBusy = value; }
        }

        /// <summary>
        /// Setters only store the value; changes reach a schema object through GetSchemaObject.
        /// </summary>
        public DateTime? CreationDate
        {
            get { return _creationDate; } 
		    set { _creationDate = value; }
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

        public bool? IsDeployed
        {
            get { return _isDeployed; } 
		    set { _isDeployed = value; }
        }

        public bool? IsInMaintenanceMode
        {
            get { return _isInMaintenanceMode; } 
		    set { _isInMaintenanceMode = value; }
        }

        public bool? IsExpired
        {
            get { return _isExpired; } 
		    set { _isExpired = value; }
        }

        #endregion

        #region Explicit

        /// <summary>
        /// Creates a new QueryResultVAppRecordType on every call from the current property values.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var rtnVal = new QueryResultVAppRecordType();

            #region Fill

            rtnVal.ownerName = OwnerName;
            // IsInMaintenanceMode = false writes a specified false, while null sets only
            // isInMaintenanceModeSpecified to false.
            if (IsInMaintenanceMode != null)
            {
                rtnVal.isInMaintenanceMode = IsInMaintenanceMode.Value;
                rtnVal.isInMaintenanceModeSpecified = true;
            }
            else
                rtnVal.isInMaintenanceModeSpecified = false;
            rtnVal.status = Status;
            rtnVal.vdcName = VdcName;
            if (IsBusy != null)
            {
                rtnVal.isBusy = IsBusy.Value;
                rtnVal.isBusySpecified = true;
            }
            else
                rtnVal.isBusySpecified = false;
            if (IsPublic != null)
            {
                rtnVal.isPublic = IsPublic.Value;
                rtnVal.isPublicSpecified = true;
            }
            else
                rtnVal.isPublicSpecified = false;
            rtnVal.type = this.Type;
            // Each of the other flags follows the same mapping, checked independently.
            if (IsDeployed != null)
            {
                rtnVal.isDeployed = IsDeployed.Value;
                rtnVal.isDeployedSpecified = true;
            }
            else
                rtnVal.isDeployedSpecified = false;
            rtnVal.AnyAttr = AnyAttr;
            if (IsEnabled != null)
            {
                rtnVal.isEnabled = IsEnabled.Value;
                rtnVal.isEnabledSpecified = true;
            }
            else
                rtnVal.isEnabledSpecified = false;
            rtnVal.id = this.Id;
            rtnVal.vdc = Vdc;
            // A set CreationDate is written with creationDateSpecified true. Null leaves the
            // schema date at its default with the flag false.
            if (CreationDate != null)
            {
                rtnVal.creationDate = CreationDate.Value;
                rtnVal.creationDateSpecified = true;
            }
            else
                rtnVal.creationDateSpecified = false;
            if (IsExpired != null)
            {
                rtnVal.isExpired = IsExpired.Value;
                rtnVal.isExpiredSpecified = true;
            }
            else
                rtnVal.isExpiredSpecified = false;
            rtnVal.name = Name;
            rtnVal.href = this.Href;
            // Links are converted one by one into a new LinkType array of the same length and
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
