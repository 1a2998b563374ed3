/*
 * Holds one org VDC row of a query result as settable nullable properties and converts it to and
 * from the generated QueryResultOrgVdcRecordType schema object. The internal constructor passes
 * the schema object to the base class and then to PopulateFromSchemaObject. That method copies
 * strings directly and copies each value-typed column only when its matching Specified flag is
 * set, so a value the XML did not carry stays null. GetSchemaObject goes the other way: it builds
 * a fresh schema object, turns each null into a false Specified flag, and carries over the base
 * record's Id, Type, Href, AnyAttr, Link and Metadata. The public parameterless constructor gives
 * an empty record whose properties can be filled by hand before conversion.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Id, Type, Href, AnyAttr, Link and Metadata come from QueryResultRecord; this class adds only
    /// the org VDC columns listed below.
    /// </summary>
    public class QueryResultOrgVdcRecord : QueryResultRecord
    {
        /// <summary>
        /// String fields take whatever the schema object holds, including null. Each Nullable field
        /// stays null until a specified value arrives from the server or a setter.
        /// </summary>
        private string _name;
        private Nullable<bool> _isEnabled;
        /// <summary>
        /// The capacity columns are 64-bit long, unlike the int counts further down.
        /// </summary>
        private Nullable<long> _cpuAllocationMhz;
        private Nullable<long> _cpuLimitMhz;
        private Nullable<long> _cpuUsedMhz;
        private Nullable<long> _memoryAllocationMB;
        private Nullable<long> _memoryLimitMB;
        private Nullable<long> _memoryUsedMB;
        private Nullable<long> _storageAllocationMB;
        private Nullable<long> _storageLimitMB;
        private Nullable<long> _storageUsedMB;
        private string _providerVdcName;
        private string _providerVdc;
        private string _orgName;
        /// <summary>
        /// Counts are int, while the capacity columns above are long.
        /// </summary>
        private Nullable<int> _numberOfVApps;
        private Nullable<int> _numberOfMedia;
        private Nullable<int> _numberOfDisks;
        private Nullable<int> _numberOfVAppTemplates;
        private Nullable<bool> _isSystemVdc;
        private Nullable<bool> _isBusy;
        private string _status;
        private Nullable<int> _numberOfDatastores;
        private Nullable<int> _numberOfStorageProfiles;
        
        /// <summary>
        /// The base constructor runs before this body, so the subclass columns are copied after
        /// base initialisation has finished.
        /// </summary>
        internal QueryResultOrgVdcRecord(QueryResultOrgVdcRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
 
        
        /// <summary>
        /// Refreshes this record from a schema object in three steps: base columns, then this
        /// class's columns, then AfterUpdateFromServer.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base call goes first, so the shared columns are in place before the subclass
            // columns and before the final AfterUpdateFromServer call.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // This is a direct cast, so any other schema type throws InvalidCastException.
            QueryResultOrgVdcRecordType schemaObject = (QueryResultOrgVdcRecordType)schemaObjectData;			
            // Strings carry no Specified flag, so a null name in the schema object becomes null
            // here.
            this._name = schemaObject.name;
			// When a Specified flag is false the field is not assigned and keeps its previous
			// value, which is null on a new record. For example, isEnabledSpecified false with
			// isEnabled false leaves IsEnabled null rather than false.
			if(schemaObject.isEnabledSpecified) 
			{
				this._isEnabled = schemaObject.isEnabled;
			}
			if(schemaObject.cpuAllocationMhzSpecified) 
			{
				this._cpuAllocationMhz = schemaObject.cpuAllocationMhz;
			}
			if(schemaObject.cpuLimitMhzSpecified) 
			{
				this._cpuLimitMhz = schemaObject.cpuLimitMhz;
			}
			if(schemaObject.cpuUsedMhzSpecified) 
			{
				this._cpuUsedMhz = schemaObject.cpuUsedMhz;
			}
			if(schemaObject.memoryAllocationMBSpecified) 
			{
				this._memoryAllocationMB = schemaObject.memoryAllocationMB;
			}
			if(schemaObject.memoryLimitMBSpecified) 
			{
				this._memoryLimitMB = schemaObject.memoryLimitMB;
			}
			if(schemaObject.memoryUsedMBSpecified) 
			{
				this._memoryUsedMB = schemaObject.memoryUsedMB;
			}
			if(schemaObject.storageAllocationMBSpecified) 
			{
				this._storageAllocationMB = schemaObject.storageAllocationMB;
			}
			if(schemaObject.storageLimitMBSpecified) 
			{
				this._storageLimitMB = schemaObject.storageLimitMB;
			}
			if(schemaObject.storageUsedMBSpecified) 
			{
				this._storageUsedMB = schemaObject.storageUsedMB;
			}
            // These reference columns are copied unconditionally, in the same way as name.
            this._providerVdcName = schemaObject.providerVdcName;
            this._providerVdc = schemaObject.providerVdc;
            this._orgName = schemaObject.orgName;
			if(schemaObject.numberOfVAppsSpecified) 
			{
				this._numberOfVApps = schemaObject.numberOfVApps;
			}
			if(schemaObject.numberOfMediaSpecified) 
			{
				this._numberOfMedia = schemaObject.numberOfMedia;
			}
			if(schemaObject.numberOfDisksSpecified) 
			{
				this._numberOfDisks = schemaObject.numberOfDisks;
			}
			if(schemaObject.numberOfVAppTemplatesSpecified) 
			{
				this._numberOfVAppTemplates = schemaObject.numberOfVAppTemplates;
			}
			if(schemaObject.isSystemVdcSpecified) 
			{
				this._isSystemVdc = schemaObject.isSystemVdc;
			}
			if(schemaObject.isBusySpecified) 
			{
				this._isBusy = schemaObject.isBusy;
			}
            // Status is a string, so it is copied even when null, with no flag check.
            this._status = schemaObject.status;
			if(schemaObject.numberOfDatastoresSpecified) 
			{
				this._numberOfDatastores = schemaObject.numberOfDatastores;
			}
			if(schemaObject.numberOfStorageProfilesSpecified) 
			{
				this._numberOfStorageProfiles = schemaObject.numberOfStorageProfiles;
			}

            // This runs only after every column above has been assigned, so it sees the complete
            // record.
            AfterUpdateFromServer();	
            
        }
 
        /// <summary>
        /// Leaves every field null, for building a record by hand before calling GetSchemaObject.
        /// </summary>
        public QueryResultOrgVdcRecord()
        {}
		
		
        /// <summary>
        /// The properties are plain get/set over the backing fields with no validation. Whatever is
        /// set here is what GetSchemaObject writes out.
        /// </summary>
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
        /// Null means the value was not sent, which is distinct from false; the two produce
        /// different output in GetSchemaObject.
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
        /// <summary>
        /// Setting this to null makes GetSchemaObject set cpuAllocationMhzSpecified to false, so
        /// XmlSerializer leaves the value out.
        /// </summary>
        public Nullable<long> CpuAllocationMhz
        {
            get
            {
                return this._cpuAllocationMhz;
            }
            set
            {
                this._cpuAllocationMhz = value;
            }
        }
        public Nullable<long> CpuLimitMhz
        {
            get
            {
                return this._cpuLimitMhz;
            }
            set
            {
                this._cpuLimitMhz = value;
            }
        }
        public Nullable<long> CpuUsedMhz
        {
            get
            {
                return this._cpuUsedMhz;
            }
            set
            {
                this._cpuUsedMhz = value;
            }
        }
        public Nullable<long> MemoryAllocationMB
        {
            get
            {
                return this._memoryAllocationMB;
            }
            set
            {
                this._memoryAllocationMB = value;
            }
        }
        public Nullable<long> MemoryLimitMB
        {
            get
            {
                return this._memoryLimitMB;
            }
            set
            {
                this._memoryLimitMB = value;
            }
        }
        public Nullable<long> MemoryUsedMB
        {
            get
            {
                return this._memoryUsedMB;
            }
            set
            {
                this._memoryUsedMB = value;
            }
        }
        public Nullable<long> StorageAllocationMB
        {
            get
            {
                return this._storageAllocationMB;
            }
            set
            {
                this._storageAllocationMB = value;
            }
        }
        public Nullable<long> StorageLimitMB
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
        public Nullable<long> StorageUsedMB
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
        /// <summary>
        /// ProviderVdcName and ProviderVdc are stored independently; nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public string ProviderVdcName
        {
            get
            {
                return this._providerVdcName;
            }
            set
            {
                this._providerVdcName = value;
            }
        }
        public string ProviderVdc
        {
            get
            {
                return this._providerVdc;
            }
            set
            {
                this._providerVdc = value;
            }
        }
        public string OrgName
        {
            get
            {
                return this._orgName;
            }
            set
            {
                this._orgName = value;
            }
        }
        public Nullable<int> NumberOfVApps
        {
            get
            {
                return this._numberOfVApps;
            }
            set
            {
                this._numberOfVApps = value;
            }
        }
        public Nullable<int> NumberOfMedia
        {
            get
            {
                return this._numberOfMedia;
            }
            set
            {
                this._numberOfMedia = value;
            }
        }
        public Nullable<int> NumberOfDisks
        {
            get
            {
                return this._numberOfDisks;
            }
            set
            {
                this._numberOfDisks = value;
            }
        }
        public Nullable<int> NumberOfVAppTemplates
        {
            get
            {
                return this._numberOfVAppTemplates;
            }
            set
            {
                this._numberOfVAppTemplates = value;
            }
        }
        /// <summary>
        /// IsSystemVdc and IsBusy follow the same null-versus-false rule as IsEnabled.
        /// </summary>
        public Nullable<bool> IsSystemVdc
        {
            get
            {
                return this._isSystemVdc;
            }
            set
            {
                this._isSystemVdc = value;
            }
        }
        public Nullable<bool> IsBusy
        {
            get
            {
                return this._isBusy;
            }
            set
            {
                this._isBusy = value;
            }
        }
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
        public Nullable<int> NumberOfDatastores
        {
            get
            {
                return this._numberOfDatastores;
            }
            set
            {
                this._numberOfDatastores = value;
            }
        }
        public Nullable<int> NumberOfStorageProfiles
        {
            get
            {
                return this._numberOfStorageProfiles;
            }
            set
            {
                this._numberOfStorageProfiles = value;
            }
        }

        /// <summary>
        /// Builds a new schema object on each call from the current property values, for
        /// serialisation back to XML.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            QueryResultOrgVdcRecordType type = new QueryResultOrgVdcRecordType();

			// Each nullable maps to a value plus its Specified flag. HasValue copies the value and
			// sets the flag true; null sets the flag false and leaves the value field untouched.
			// For example, NumberOfVAppTemplates = 3 gives numberOfVAppTemplates 3 with the flag
			// true, while null gives the flag false.
			if(this.NumberOfVAppTemplates.HasValue)
			{
				type.numberOfVAppTemplates = this.NumberOfVAppTemplates.Value;
				type.numberOfVAppTemplatesSpecified = true;
			}
			else
			{
				type.numberOfVAppTemplatesSpecified = false;
			}

			if(this.MemoryLimitMB.HasValue)
			{
				type.memoryLimitMB = this.MemoryLimitMB.Value;
				type.memoryLimitMBSpecified = true;
			}
			else
			{
				type.memoryLimitMBSpecified = false;
			}

			if(this.IsBusy.HasValue)
			{
				type.isBusy = this.IsBusy.Value;
				type.isBusySpecified = true;
			}
			else
			{
				type.isBusySpecified = false;
			}

			// Type comes from the base record. The order of these assignments has no effect,
			// because each one sets a separate field.
			type.type = this.Type;

			if(this.MemoryUsedMB.HasValue)
			{
				type.memoryUsedMB = this.MemoryUsedMB.Value;
				type.memoryUsedMBSpecified = true;
			}
			else
			{
				type.memoryUsedMBSpecified = false;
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

			if(this.NumberOfStorageProfiles.HasValue)
			{
				type.numberOfStorageProfiles = this.NumberOfStorageProfiles.Value;
				type.numberOfStorageProfilesSpecified = true;
			}
			else
			{
				type.numberOfStorageProfilesSpecified = false;
			}

			type.id = this.Id;

			if(this.NumberOfDisks.HasValue)
			{
				type.numberOfDisks = this.NumberOfDisks.Value;
				type.numberOfDisksSpecified = true;
			}
			else
			{
				type.numberOfDisksSpecified = false;
			}

			if(this.NumberOfMedia.HasValue)
			{
				type.numberOfMedia = this.NumberOfMedia.Value;
				type.numberOfMediaSpecified = true;
			}
			else
			{
				type.numberOfMediaSpecified = false;
			}

			if(this.IsSystemVdc.HasValue)
			{
				type.isSystemVdc = this.IsSystemVdc.Value;
				type.isSystemVdcSpecified = true;
			}
			else
			{
				type.isSystemVdcSpecified = false;
			}

			if(this.CpuUsedMhz.HasValue)
			{
				type.cpuUsedMhz = this.CpuUsedMhz.Value;
				type.cpuUsedMhzSpecified = true;
			}
			else
			{
				type.cpuUsedMhzSpecified = false;
			}

			// Name and Href are copied as is, so null stays null.
			type.name = this.Name;

			type.href = this.Href;

			if(this.MemoryAllocationMB.HasValue)
			{
				type.memoryAllocationMB = this.MemoryAllocationMB.Value;
				type.memoryAllocationMBSpecified = true;
			}
			else
			{
				type.memoryAllocationMBSpecified = false;
			}

			if(this.StorageAllocationMB.HasValue)
			{
				type.storageAllocationMB = this.StorageAllocationMB.Value;
				type.storageAllocationMBSpecified = true;
			}
			else
			{
				type.storageAllocationMBSpecified = false;
			}

			if(this.CpuAllocationMhz.HasValue)
			{
				type.cpuAllocationMhz = this.CpuAllocationMhz.Value;
				type.cpuAllocationMhzSpecified = true;
			}
			else
			{
				type.cpuAllocationMhzSpecified = false;
			}

			type.status = this.Status;

			if(this.NumberOfDatastores.HasValue)
			{
				type.numberOfDatastores = this.NumberOfDatastores.Value;
				type.numberOfDatastoresSpecified = true;
			}
			else
			{
				type.numberOfDatastoresSpecified = false;
			}

			type.providerVdc = this.ProviderVdc;

			type.orgName = this.OrgName;

			if(this.IsEnabled.HasValue)
			{
				type.isEnabled = this.IsEnabled.Value;
				type.isEnabledSpecified = true;
			}
			else
			{
				type.isEnabledSpecified = false;
			}

			// AnyAttr is handed over as XmlAttribute[]. If it holds another array type, the cast
			// throws InvalidCastException.
			type.AnyAttr = (XmlAttribute[]) this.AnyAttr;

			if(this.StorageLimitMB.HasValue)
			{
				type.storageLimitMB = this.StorageLimitMB.Value;
				type.storageLimitMBSpecified = true;
			}
			else
			{
				type.storageLimitMBSpecified = false;
			}

			type.providerVdcName = this.ProviderVdcName;

			if(this.CpuLimitMhz.HasValue)
			{
				type.cpuLimitMhz = this.CpuLimitMhz.Value;
				type.cpuLimitMhzSpecified = true;
			}
			else
			{
				type.cpuLimitMhzSpecified = false;
			}

			if(this.NumberOfVApps.HasValue)
			{
				type.numberOfVApps = this.NumberOfVApps.Value;
				type.numberOfVAppsSpecified = true;
			}
			else
			{
				type.numberOfVAppsSpecified = false;
			}

			// With no links, the schema's Link is left unset. Otherwise an array of the same
			// length is built and each link converts itself, so the output order matches
			// this.Link. A null element would throw at its GetSchemaObject call.
			if (this.Link != null)
			{
			    type.Link = 
			       new LinkType[this.Link.Length];
			    for(int i = 0; i < this.Link.Length; i++)
			    {
				    type.Link[i] = (LinkType) this.Link[i].GetSchemaObject();
			    }
			}

			// Metadata converts itself through its own GetSchemaObject. A null Metadata leaves the
			// schema's Metadata unset.
			if (this.Metadata != null)
			{
			    type.Metadata = (MetadataType) this.Metadata.GetSchemaObject();
			}

            // The static type is object, so a caller must cast it to QueryResultOrgVdcRecordType
            // to read its fields.
            return type;
        }
    }
}
