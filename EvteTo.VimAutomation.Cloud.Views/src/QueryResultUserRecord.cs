/*
 * Holds one query result record with user fields and converts it to and from
 * QueryResultUserRecordType. Construction from a schema object passes through the base class
 * first, then copies the name fields, the enabled and LDAP flags and the four VM counts and
 * quotas. AfterUpdateFromServer runs after that. GetSchemaObject reverses the mapping into a new
 * schema object. Each bool or int that the schema marks with a Specified flag is held as a
 * nullable value here, so null means "not specified" rather than false or zero.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultUserRecord : QueryResultRecord
    {

        #region Members

        #region Internal

        /// <summary>
        /// Backing fields for the public properties, all null until populated or set.
        /// </summary>
        private string _name; 
	    private string _fullName; 
	    /// <summary>
	    /// Nullable so an unspecified schema value stays distinct from false or 0.
	    /// </summary>
	    private bool? _isEnabled; 
	    private int? _numberOfDeployedVMs; 
	    private int? _deployedVMQuota; 
	    private int? _numberOfStoredVMs; 
	    private int? _storedVMQuota; 
	    private bool? _isLdapUser; 
	    private string _identityProviderType; 

        #endregion

        #endregion

        #region Ctor

        /// <summary>
        /// Used when a schema object is already in hand; the public parameterless constructor
        /// builds an empty record instead.
        /// </summary>
        internal QueryResultUserRecord(QueryResultUserRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Copies the user-specific fields after the base constructor has run.
            PopulateFromSchemaObject(schemaObject, client);
        }

        #endregion

        #region Methods

        #region Internal

        /// <summary>
        /// Can be called again on an existing record to refresh it. The cast throws
        /// InvalidCastException for any other schema type.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base class reads its own members from the same schema object first.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var schemaObject = (QueryResultUserRecordType)schemaObjectData;

            #region Populate

            _name = schemaObject.name; 
            _fullName = schemaObject.fullName; 
            // Each optional value is read only when its flag is set. If the flag is false, the
            // field keeps its previous content, which is null on a new record.
            if (schemaObject.isEnabledSpecified)
                _isEnabled = schemaObject.isEnabled; 

            // The counts and quotas each have their own flag. A record can therefore carry a
            // deployed count while its quota stays null.
            if (schemaObject.numberOfDeployedVMsSpecified)
                _numberOfDeployedVMs = schemaObject.numberOfDeployedVMs; 

            if (schemaObject.deployedVMQuotaSpecified)
                _deployedVMQuota = schemaObject.deployedVMQuota; 

            if (schemaObject.numberOfStoredVMsSpecified)
                _numberOfStoredVMs = schemaObject.numberOfStoredVMs; 

            if (schemaObject.storedVMQuotaSpecified)
                _storedVMQuota = schemaObject.storedVMQuota; 

            if (schemaObject.isLdapUserSpecified)
                _isLdapUser = schemaObject.isLdapUser; 

            // Strings are copied as they are, so a null from the schema object stays null.
            _identityProviderType = schemaObject.identityProviderType; 

            #endregion

            // Runs only after every field is copied, so it sees the complete record.
            AfterUpdateFromServer();
        }

        #endregion

        #region Public

        /// <summary>
        /// Leaves every field null, so GetSchemaObject marks every optional value as not specified.
        /// </summary>
        public QueryResultUserRecord() : base()
        {
            
        }

        /// <summary>
        /// Setters only store the value. Nothing is sent anywhere until GetSchemaObject builds a
        /// schema object.
        /// </summary>
        public string Name
        {
            get { return _name; } 
		    set { _name = value; }
        }

        public string FullName
        {
            get { return _fullName; } 
		    set { _fullName = value; }
        }

        /// <summary>
        /// Null here means the schema object did not specify the value; it does not mean disabled.
        /// </summary>
        public bool? IsEnabled
        {
            get { return _isEnabled; } 
		    set { _isEnabled = value; }
        }

        /// <summary>
        /// A value of 0 is a real count and is written back as specified; only null is left out.
        /// </summary>
        public int? NumberOfDeployedVMs
        {
            get { return _numberOfDeployedVMs; } 
		    set { _numberOfDeployedVMs = value; }
        }

        public int? DeployedVMQuota
        {
            get { return _deployedVMQuota; } 
		    set { _deployedVMQuota = value; }
        }

        public int? NumberOfStoredVMs
        {
            get { return _numberOfStoredVMs; } 
		    set { _numberOfStoredVMs = value; }
        }

        public int? StoredVMQuota
        {
            get { return _storedVMQuota; } 
		    set { _storedVMQuota = value; }
        }

        public bool? IsLdapUser
        {
            get { return _isLdapUser; } 
		    set { _isLdapUser = value; }
        }

        public string IdentityProviderType
        {
            get { return _identityProviderType; } 
		    set { _identityProviderType = value; }
        }

        #endregion

        #region Explicit

        /// <summary>
        /// Creates a new QueryResultUserRecordType on every call from the current property values.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var rtnVal = new QueryResultUserRecordType();

            #region Fill
            // False and null are handled differently. IsLdapUser = false gives isLdapUser false
            // with isLdapUserSpecified true, while null sets only the flag to false.
            if (IsLdapUser != null)
            {
                rtnVal.isLdapUser = IsLdapUser.Value;
                rtnVal.isLdapUserSpecified = true;
            }
            else
                rtnVal.isLdapUserSpecified = false;
            // NumberOfDeployedVMs = 0 writes numberOfDeployedVMs 0 with its flag true.
            if (NumberOfDeployedVMs != null)
            {
                rtnVal.numberOfDeployedVMs = NumberOfDeployedVMs.Value;
                rtnVal.numberOfDeployedVMsSpecified = true;
            }
            else
                rtnVal.numberOfDeployedVMsSpecified = false;
            if (DeployedVMQuota != null)
            {
                rtnVal.deployedVMQuota = DeployedVMQuota.Value;
                rtnVal.deployedVMQuotaSpecified = true;
            }
            else
                rtnVal.deployedVMQuotaSpecified = false;
            rtnVal.type = this.Type;
            rtnVal.AnyAttr = AnyAttr;
            if (IsEnabled != null)
            {
                rtnVal.isEnabled = IsEnabled.Value;
                rtnVal.isEnabledSpecified = true;
            }
            else
                rtnVal.isEnabledSpecified = false;
            rtnVal.id = this.Id;
            if (StoredVMQuota != null)
            {
                rtnVal.storedVMQuota = StoredVMQuota.Value;
                rtnVal.storedVMQuotaSpecified = true;
            }
            else
                rtnVal.storedVMQuotaSpecified = false;
            rtnVal.identityProviderType = IdentityProviderType;
            if (NumberOfStoredVMs != null)
            {
                rtnVal.numberOfStoredVMs = NumberOfStoredVMs.Value;
                rtnVal.numberOfStoredVMsSpecified = true;
            }
            else
                rtnVal.numberOfStoredVMsSpecified = false;
            rtnVal.name = Name;
            rtnVal.fullName = FullName;
            rtnVal.href = this.Href;
            // Links are converted one by one through their own GetSchemaObject into a new array of
            // equal length and order. A null Link leaves the schema Link unset.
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
