/*
 * Holds one storage-profile row of a query result and converts it between settable properties and
 * QueryResultOrgVdcStorageProfileRecordType. During population, the strings name, vdc and vdcName
 * are copied as is, and each bool or int value is taken only when its Specified flag is true.
 * AfterUpdateFromServer runs once everything is in place. GetSchemaObject reverses this: it writes
 * each non-null nullable with its flag set true and each null as a false flag, and converts Link
 * and Metadata through their own GetSchemaObject.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultOrgVdcStorageProfileRecord : QueryResultRecord
    {
        private string _name;
        private Nullable<bool> _isEnabled;
        private Nullable<bool> _isDefaultStorageProfile;
        /// <summary>
        /// Storage sizes are int here, not long as in QueryResultOrgVdcRecord, so they cannot
        /// exceed 2147483647.
        /// </summary>
        private Nullable<int> _storageUsedMB;
        private Nullable<int> _storageLimitMB;
        private Nullable<int> _numberOfConditions;
        private string _vdc;
        private string _vdcName;
        private Nullable<bool> _isVdcBusy;
        
        internal QueryResultOrgVdcStorageProfileRecord(QueryResultOrgVdcStorageProfileRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // This runs after the base constructor has received the same schema object and client.
            PopulateFromSchemaObject(schemaObject, client);
        }
 
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base columns are filled first, so AfterUpdateFromServer at the end sees both the
            // shared and the subclass columns.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultOrgVdcStorageProfileRecordType schemaObject = (QueryResultOrgVdcStorageProfileRecordType)schemaObjectData;			
            this._name = schemaObject.name;
			// A false flag skips the assignment, so the field keeps its prior value, which is null
			// on a new record.
			if(schemaObject.isEnabledSpecified) 
			{
				this._isEnabled = schemaObject.isEnabled;
			}
			if(schemaObject.isDefaultStorageProfileSpecified) 
			{
				this._isDefaultStorageProfile = schemaObject.isDefaultStorageProfile;
			}
			if(schemaObject.storageUsedMBSpecified) 
			{
				this._storageUsedMB = schemaObject.storageUsedMB;
			}
			if(schemaObject.storageLimitMBSpecified) 
			{
				this._storageLimitMB = schemaObject.storageLimitMB;
			}
			if(schemaObject.numberOfConditionsSpecified) 
			{
				this._numberOfConditions = schemaObject.numberOfConditions;
			}
            // vdc and vdcName are stored separately, and nothing ties one to the other.
            this._vdc = schemaObject.vdc;
            this._vdcName = schemaObject.vdcName;
			if(schemaObject.isVdcBusySpecified) 
			{
				this._isVdcBusy = schemaObject.isVdcBusy;
			}

            // This is called only after every column has been assigned.
            AfterUpdateFromServer();	
            
        }
 
        /// <summary>
        /// Leaves all fields null, for building a record by hand.
        /// </summary>
        public QueryResultOrgVdcStorageProfileRecord()
        {}
		
		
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
        /// Null means the value was not sent and is kept distinct from false through the Specified
        /// flag in GetSchemaObject.
        /// </summary>
        public Nullable<bool> IsEnabled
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
        public Nullable<bool> IsDefaultStorageProfile
        {
            get
            {
                return this._isDefaultStorageProfile;
            }
            set
            {
                this._isDefaultStorageProfile = value;
            }
        }
        /// <summary>
        /// These setters do no range checks; negative values pass straight through to
        /// GetSchemaObject.
        /// </summary>
        public Nullable<int> StorageUsedMB
        {
            get
            {
                return this._storageUsedMB;
            }
            set
            {
                this._storageUsedMB = value;
            }
        }
        public Nullable<int> StorageLimitMB
        {
            get
            {
                return this._storageLimitMB;
            }
            set
            {
                this._storageLimitMB = value;
            }
        }
        public Nullable<int> NumberOfConditions
        {
            get
            {
                return this._numberOfConditions;
            }
            set
            {
                this._numberOfConditions = value;
            }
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
        public string VdcName
        {
            get
            {
                return this._vdcName;
            }
            set
            {
                this._vdcName = value;
            }
        }
        public Nullable<bool> IsVdcBusy
        {
            get
            {
                return this._isVdcBusy;
            }
            set
            {
                this._isVdcBusy = value;
            }
        }

        internal override Object GetSchemaObject()
        {
            QueryResultOrgVdcStorageProfileRecordType type = new QueryResultOrgVdcStorageProfileRecordType();

			// A value of zero is still written out. NumberOfConditions = 0 gives
			// numberOfConditions 0 with the flag true, while null gives the flag false and the
			// element is omitted.
			if(this.NumberOfConditions.HasValue)
			{
				type.numberOfConditions = this.NumberOfConditions.Value;
				type.numberOfConditionsSpecified = true;
			}
			else
			{
				type.numberOfConditionsSpecified = false;
			}

			type.vdcName = this.VdcName;

			type.type = this.Type;

			// The cast throws InvalidCastException if AnyAttr holds another array type.
			type.AnyAttr = (XmlAttribute[]) this.AnyAttr;

			if(this.IsEnabled.HasValue)
			{
				type.isEnabled = this.IsEnabled.Value;
				type.isEnabledSpecified = true;
			}
			else
			{
				type.isEnabledSpecified = false;
			}

			if(this.StorageUsedMB.HasValue)
			{
				type.storageUsedMB = this.StorageUsedMB.Value;
				type.storageUsedMBSpecified = true;
			}
			else
			{
				type.storageUsedMBSpecified = false;
			}

			// Id, Type and Href come from the base record, and the assignment order has no effect.
			type.id = this.Id;

			if(this.IsDefaultStorageProfile.HasValue)
			{
				type.isDefaultStorageProfile = this.IsDefaultStorageProfile.Value;
				type.isDefaultStorageProfileSpecified = true;
			}
			else
			{
				type.isDefaultStorageProfileSpecified = false;
			}

			type.vdc = this.Vdc;

			if(this.IsVdcBusy.HasValue)
			{
				type.isVdcBusy = this.IsVdcBusy.Value;
				type.isVdcBusySpecified = true;
			}
			else
			{
				type.isVdcBusySpecified = false;
			}

			type.name = this.Name;

			if(this.StorageLimitMB.HasValue)
			{
				type.storageLimitMB = this.StorageLimitMB.Value;
				type.storageLimitMBSpecified = true;
			}
			else
			{
				type.storageLimitMBSpecified = false;
			}

			type.href = this.Href;

			// Each link converts itself into the same slot of a new array. A null Link leaves the
			// schema's Link unset.
			if (this.Link != null)
			{
			    type.Link = 
			       new LinkType[this.Link.Length];
			    for(int i = 0; i < this.Link.Length; i++)
			    {
				    type.Link[i] = (LinkType) this.Link[i].GetSchemaObject();
			    }
			}

			// A null Metadata leaves the schema's Metadata unset.
			if (this.Metadata != null)
			{
			    type.Metadata = (MetadataType) this.Metadata.GetSchemaObject();
			}

            // Returned as object, so callers cast it to QueryResultOrgVdcStorageProfileRecordType.
            return type;
        }
    }
}
