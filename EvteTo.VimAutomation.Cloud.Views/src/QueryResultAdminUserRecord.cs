/*
 * Holds one row of an admin user query result and converts it to and from its schema object. The
 * internal constructor passes the schema object to the base class and then to
 * PopulateFromSchemaObject. That method fills the shared record members first, then copies the
 * strings directly. The enabled and LDAP flags and the VM counts, quotas and ranks are copied only
 * when their Specified flags are true. AfterUpdateFromServer runs after all of that.
 * GetSchemaObject builds a new schema object from the current property values. Each nullable
 * becomes a value plus a Specified flag, and Link and Metadata are converted to their schema
 * types.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    
    /// <summary>
    ///Represents a user.
    ///         </summary>
    public class QueryResultAdminUserRecord : QueryResultRecord
    {
        private string _name;

        private string _org;

        private string _fullName;

        /// <summary>
        /// Null means isEnabled was not marked specified or nothing has set it; every nullable
        /// field in this class uses the same convention.
        /// </summary>
        private System.Nullable<System.Boolean> _isEnabled;

        /// <summary>
        /// The count and its quota are kept as separate values; nothing here compares them or
        /// checks that the count stays within the quota.
        /// </summary>
        private System.Nullable<System.Int32> _numberOfDeployedVMs;

        private System.Nullable<System.Int32> _deployedVMQuota;

        private System.Nullable<System.Int32> _numberOfStoredVMs;

        private System.Nullable<System.Int32> _storedVMQuota;

        private System.Nullable<System.Boolean> _isLdapUser;

        /// <summary>
        /// Stored as the integer the schema object gives; it is not derived from the counts or
        /// quotas in this class.
        /// </summary>
        private System.Nullable<System.Int32> _deployedVMQuotaRank;

        private System.Nullable<System.Int32> _storedVMQuotaRank;

        private string _identityProviderType;
        
        /// <summary>
        /// The schema object is cast to the shared record type for the base constructor, then used
        /// in full to fill this class's fields.
        /// </summary>
        internal QueryResultAdminUserRecord(EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminUserRecordType schemaObject, CloudClient client) : 
                base((EvteTo.VimAutomation.Cloud.Schema.QueryResultRecordType)(schemaObject), client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Can also reload an existing record: strings are overwritten, but a nullable field whose
        /// Specified flag is false keeps its previous value.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Runs before the subclass fields so the inherited members are set first.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException if the object is not a QueryResultAdminUserRecordType.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminUserRecordType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminUserRecordType)(schemaObjectData));
            this._name = schemaObject.name;
            this._org = schemaObject.org;
            this._fullName = schemaObject.fullName;
            // Copied only when the Specified flag is true.
            if (schemaObject.isEnabledSpecified)
            {
                this._isEnabled = new System.Nullable<System.Boolean>(schemaObject.isEnabled);
            }
            if (schemaObject.numberOfDeployedVMsSpecified)
            {
                this._numberOfDeployedVMs = new System.Nullable<System.Int32>(schemaObject.numberOfDeployedVMs);
            }
            // Example: deployedVMQuotaSpecified true with deployedVMQuota 0 gives DeployedVMQuota
            // 0, which stays distinct from null; with the flag false DeployedVMQuota is left
            // unchanged.
            if (schemaObject.deployedVMQuotaSpecified)
            {
                this._deployedVMQuota = new System.Nullable<System.Int32>(schemaObject.deployedVMQuota);
            }
            if (schemaObject.numberOfStoredVMsSpecified)
            {
                this._numberOfStoredVMs = new System.Nullable<System.Int32>(schemaObject.numberOfStoredVMs);
            }
            if (schemaObject.storedVMQuotaSpecified)
            {
                this._storedVMQuota = new System.Nullable<System.Int32>(schemaObject.storedVMQuota);
            }
            // isLdapUser is copied under the same Specified rule.
            if (schemaObject.isLdapUserSpecified)
            {
                this._isLdapUser = new System.Nullable<System.Boolean>(schemaObject.isLdapUser);
            }
            if (schemaObject.deployedVMQuotaRankSpecified)
            {
                this._deployedVMQuotaRank = new System.Nullable<System.Int32>(schemaObject.deployedVMQuotaRank);
            }
            if (schemaObject.storedVMQuotaRankSpecified)
            {
                this._storedVMQuotaRank = new System.Nullable<System.Int32>(schemaObject.storedVMQuotaRank);
            }
            // Copied as a plain string, null included.
            this._identityProviderType = schemaObject.identityProviderType;
            // Called only after every field has been assigned.
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        ///Constructor for unit testing
        ///            purposes.
        ///         </summary>
        public QueryResultAdminUserRecord()
        {
        }
        
        /// <summary>
        ///Gets or sets the Name property.
        ///         </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Org property.
        ///         </summary>
        public string Org
        {
            get
            {
                return this._org;
            }
            set
            {
                this._org = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the FullName property.
        ///         </summary>
        public string FullName
        {
            get
            {
                return this._fullName;
            }
            set
            {
                this._fullName = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the IsEnabled property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                this._isEnabled = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the NumberOfDeployedVMs
        ///            property.
        ///         </summary>
        public System.Nullable<System.Int32> NumberOfDeployedVMs
        {
            get
            {
                return this._numberOfDeployedVMs;
            }
            set
            {
                this._numberOfDeployedVMs = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the DeployedVMQuota
        ///            property.
        ///         </summary>
        public System.Nullable<System.Int32> DeployedVMQuota
        {
            // Stored as given; setting it does not update NumberOfDeployedVMs or
            // DeployedVMQuotaRank.
            get
            {
                return this._deployedVMQuota;
            }
            set
            {
                this._deployedVMQuota = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the NumberOfStoredVMs
        ///            property.
        ///         </summary>
        public System.Nullable<System.Int32> NumberOfStoredVMs
        {
            get
            {
                return this._numberOfStoredVMs;
            }
            set
            {
                this._numberOfStoredVMs = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the StoredVMQuota property.
        ///         </summary>
        public System.Nullable<System.Int32> StoredVMQuota
        {
            get
            {
                return this._storedVMQuota;
            }
            set
            {
                this._storedVMQuota = value;
            }
        }

        /// <summary>
        ///Gets or sets the IsLdapUser property.
        ///         </summary>
        public System.Nullable<System.Boolean> IsLdapUser
        {
            get
            {
                return this._isLdapUser;
            }
            set
            {
                this._isLdapUser = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the DeployedVMQuotaRank
        ///            property.
        ///         </summary>
        public System.Nullable<System.Int32> DeployedVMQuotaRank
        {
            get
            {
                return this._deployedVMQuotaRank;
            }
            set
            {
                this._deployedVMQuotaRank = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the StoredVMQuotaRank
        ///            property.
        ///         </summary>
        public System.Nullable<System.Int32> StoredVMQuotaRank
        {
            get
            {
                return this._storedVMQuotaRank;
            }
            set
            {
                this._storedVMQuotaRank = value;
            }
        }

        /// <summary>
        ///Gets or sets the IdentityProviderType
        ///            property.
        ///         </summary>
        public string IdentityProviderType
        {
            get
            {
                return this._identityProviderType;
            }
            set
            {
                this._identityProviderType = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // A new schema object is built on every call from current property values, so it does
            // not share state with earlier results.
            EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminUserRecordType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.QueryResultAdminUserRecordType();
            // Each nullable becomes a value plus a flag: StoredVMQuotaRank 2 gives
            // storedVMQuotaRank 2 with storedVMQuotaRankSpecified true; null sets only the flag to
            // false and leaves the value as the new object has it.
            if (this.StoredVMQuotaRank.HasValue)
            {
                schemaObject.storedVMQuotaRank = this.StoredVMQuotaRank.Value;
                schemaObject.storedVMQuotaRankSpecified = true;
            }
            else
            {
                schemaObject.storedVMQuotaRankSpecified = false;
            }
            // IsLdapUser maps to isLdapUser and its Specified flag the same way.
            if (this.IsLdapUser.HasValue)
            {
                schemaObject.isLdapUser = this.IsLdapUser.Value;
                schemaObject.isLdapUserSpecified = true;
            }
            else
            {
                schemaObject.isLdapUserSpecified = false;
            }
            if (this.DeployedVMQuotaRank.HasValue)
            {
                schemaObject.deployedVMQuotaRank = this.DeployedVMQuotaRank.Value;
                schemaObject.deployedVMQuotaRankSpecified = true;
            }
            else
            {
                schemaObject.deployedVMQuotaRankSpecified = false;
            }
            if (this.NumberOfDeployedVMs.HasValue)
            {
                schemaObject.numberOfDeployedVMs = this.NumberOfDeployedVMs.Value;
                schemaObject.numberOfDeployedVMsSpecified = true;
            }
            else
            {
                schemaObject.numberOfDeployedVMsSpecified = false;
            }
            // DeployedVMQuota 0 is written as 0 with the flag true; only null turns the flag off.
            if (this.DeployedVMQuota.HasValue)
            {
                schemaObject.deployedVMQuota = this.DeployedVMQuota.Value;
                schemaObject.deployedVMQuotaSpecified = true;
            }
            else
            {
                schemaObject.deployedVMQuotaSpecified = false;
            }
            schemaObject.type = this.Type;
            schemaObject.org = this.Org;
            // The cast throws if AnyAttr holds anything other than an XmlAttribute array; null
            // passes through.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if (this.IsEnabled.HasValue)
            {
                schemaObject.isEnabled = this.IsEnabled.Value;
                schemaObject.isEnabledSpecified = true;
            }
            else
            {
                schemaObject.isEnabledSpecified = false;
            }
            // Id, Type, Href, AnyAttr, Link and Metadata come from the base record properties.
            schemaObject.id = this.Id;
            if (this.StoredVMQuota.HasValue)
            {
                schemaObject.storedVMQuota = this.StoredVMQuota.Value;
                schemaObject.storedVMQuotaSpecified = true;
            }
            else
            {
                schemaObject.storedVMQuotaSpecified = false;
            }
            // Copied as the same string reference, null included.
            schemaObject.identityProviderType = this.IdentityProviderType;
            if (this.NumberOfStoredVMs.HasValue)
            {
                schemaObject.numberOfStoredVMs = this.NumberOfStoredVMs.Value;
                schemaObject.numberOfStoredVMsSpecified = true;
            }
            else
            {
                schemaObject.numberOfStoredVMsSpecified = false;
            }
            schemaObject.name = this.Name;
            schemaObject.fullName = this.FullName;
            schemaObject.href = this.Href;
            // A null Link leaves the schema field unassigned; otherwise each element is converted
            // into a new array of the same length, and a null element throws
            // NullReferenceException.
            if ((this.Link != null))
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1))
                {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            // Metadata is converted only when present; otherwise the schema field is left
            // unassigned.
            if ((this.Metadata != null))
            {
                schemaObject.Metadata = ((EvteTo.VimAutomation.Cloud.Schema.MetadataType)(this.Metadata.GetSchemaObject()));
            }
            // Returned as object to fit the base signature; callers cast it back to
            // QueryResultAdminUserRecordType.
            return schemaObject;
        }
    }
}
