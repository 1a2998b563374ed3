 /*
  * Wraps one virtual data center row of an admin query result as an editable view object and turns
  * it back into the schema form. The internal constructor passes the schema record to the base
  * class and then to PopulateFromSchemaObject. That method copies each column into a field, takes
  * the optional capacity figures, counts and flags only when their Specified flag is set, and then
  * calls AfterUpdateFromServer. Properties expose the fields as plain get/set pairs.
  * GetSchemaObject rebuilds a new schema record from them, together with the inherited Id, Type,
  * Href, AnyAttr, Link and Metadata.
  */
 using System;
 using EvteTo.VimAutomation.Cloud.Schema;

 namespace EvteTo.VimAutomation.Cloud.Views
 {
     /// <summary>
     /// Adds only the data center columns. The shared record members used in GetSchemaObject come
     /// from QueryResultRecord.
     /// </summary>
     public class QueryResultAdminVdcRecord : QueryResultRecord
     {
         private string _name;
         private System.Nullable<bool> _isEnabled;
         /// <summary>
         /// CPU figures in Mhz and memory and storage figures in MB are nullable longs, matching
         /// the long values read from the schema record, so they copy across without narrowing.
         /// Allocation, limit and used are three separate columns per resource, and nothing here
         /// keeps any relation between them.
         /// </summary>
         private System.Nullable<long> _cpuAllocationMhz;
         private System.Nullable<long> _cpuLimitMhz;
         private System.Nullable<long> _cpuUsedMhz;
         private System.Nullable<long> _memoryAllocationMB;
         private System.Nullable<long> _memoryLimitMB;
         private System.Nullable<long> _memoryUsedMB;
         private System.Nullable<long> _storageAllocationMB;
         private System.Nullable<long> _storageLimitMB;
         private System.Nullable<long> _storageUsedMB;
         /// <summary>
         /// ProviderVdcName and ProviderVdc, and OrgName and Org, are separate columns copied
         /// independently. Changing one through its property does not update the other.
         /// </summary>
         private string _providerVdcName;
         private string _providerVdc;
         private string _orgName;
         private string _org;
         /// <summary>
         /// Counts are nullable ints. Null means the server did not report the count, which is
         /// different from a reported zero.
         /// </summary>
         private System.Nullable<int> _numberOfVApps;
         private System.Nullable<int> _numberOfMedia;
         private System.Nullable<int> _numberOfDisks;
         private System.Nullable<int> _numberOfVAppTemplates;
         private System.Nullable<bool> _isSystemVdc;
         private System.Nullable<bool> _isBusy;
         private string _status;
         private string _networkPool;
         private System.Nullable<int> _numberOfStorageProfiles;

         /// <summary>
         /// Builds a record from a server response. The base constructor runs first, and then the
         /// data center columns are filled from the same schema object.
         /// </summary>
         internal QueryResultAdminVdcRecord(QueryResultAdminVdcRecordType schemaObject, CloudClient client)
             : base(schemaObject, client)
         {
             PopulateFromSchemaObject(schemaObject, client);
         }

         /// <summary>
         /// Also serves to refresh an existing record. Base members first, then every column here,
         /// then AfterUpdateFromServer last, so that call sees all fields updated.
         /// </summary>
         internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
         {
             base.PopulateFromSchemaObject(schemaObjectData, client);
             // Anything other than a QueryResultAdminVdcRecordType passed here makes this cast
             // throw InvalidCastException.
             QueryResultAdminVdcRecordType genericSchemaObject = (QueryResultAdminVdcRecordType)schemaObjectData;

             this._name = genericSchemaObject.name;
             // Optional columns are assigned only when their Specified flag is true. Otherwise the
             // field keeps what it held: null on a new record, or the earlier value when an
             // existing record is refreshed. For example, isEnabledSpecified false on a fresh
             // record leaves IsEnabled null.
             if (genericSchemaObject.isEnabledSpecified)
             {
                 this._isEnabled = genericSchemaObject.isEnabled;
             }
             // Each capacity figure has its own flag, so a response can report, say, cpuUsedMhz
             // while leaving cpuLimitMhz unspecified. The first becomes a number here and the
             // second stays null.
             if (genericSchemaObject.cpuAllocationMhzSpecified)
             {
                 this._cpuAllocationMhz = genericSchemaObject.cpuAllocationMhz;
             }
             if (genericSchemaObject.cpuLimitMhzSpecified)
             {
                 this._cpuLimitMhz = genericSchemaObject.cpuLimitMhz;
             }
             if (genericSchemaObject.cpuUsedMhzSpecified)
             {
                 this._cpuUsedMhz = genericSchemaObject.cpuUsedMhz;
             }
             if (genericSchemaObject.memoryAllocationMBSpecified)
             {
                 this._memoryAllocationMB = genericSchemaObject.memoryAllocationMB;
             }
             if (genericSchemaObject.memoryLimitMBSpecified)
             {
                 this._memoryLimitMB = genericSchemaObject.memoryLimitMB;
             }
             if (genericSchemaObject.memoryUsedMBSpecified)
             {
                 this._memoryUsedMB = genericSchemaObject.memoryUsedMB;
             }
             if (genericSchemaObject.storageAllocationMBSpecified)
             {
                 this._storageAllocationMB = genericSchemaObject.storageAllocationMB;
             }
             if (genericSchemaObject.storageLimitMBSpecified)
             {
                 this._storageLimitMB = genericSchemaObject.storageLimitMB;
             }
             if (genericSchemaObject.storageUsedMBSpecified)
             {
                 this._storageUsedMB = genericSchemaObject.storageUsedMB;
             }
             this._providerVdcName = genericSchemaObject.providerVdcName;
             this._providerVdc = genericSchemaObject.providerVdc;
             this._orgName = genericSchemaObject.orgName;
             this._org = genericSchemaObject.org;
             if (genericSchemaObject.numberOfVAppsSpecified)
             {
                 this._numberOfVApps = genericSchemaObject.numberOfVApps;
             }
             if (genericSchemaObject.numberOfMediaSpecified)
             {
                 this._numberOfMedia = genericSchemaObject.numberOfMedia;
             }
             if (genericSchemaObject.numberOfDisksSpecified)
             {
                 this._numberOfDisks = genericSchemaObject.numberOfDisks;
             }
             if (genericSchemaObject.numberOfVAppTemplatesSpecified)
             {
                 this._numberOfVAppTemplates = genericSchemaObject.numberOfVAppTemplates;
             }
             if (genericSchemaObject.isSystemVdcSpecified)
             {
                 this._isSystemVdc = genericSchemaObject.isSystemVdc;
             }
             if (genericSchemaObject.isBusySpecified)
             {
                 this._isBusy = genericSchemaObject.isBusy;
             }
             // Status and NetworkPool are plain strings copied by reference, with no flag. A
             // missing value arrives and stays as null.
             this._status = genericSchemaObject.status;
             this._networkPool = genericSchemaObject.networkPool;
             if (genericSchemaObject.numberOfStorageProfilesSpecified)
             {
                 this._numberOfStorageProfiles = genericSchemaObject.numberOfStorageProfiles;
             }

             // Runs only after every column has been copied.
             AfterUpdateFromServer();
         }

         /// <summary>
         /// Leaves all data center fields null. GetSchemaObject then marks every optional figure,
         /// count and flag as unspecified until a property is set.
         /// </summary>
         public QueryResultAdminVdcRecord()
         {
         }

         /// <summary>
         /// This and the following properties pass straight through to their fields, with no
         /// validation. What is set is exactly what GetSchemaObject writes back.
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
         public System.Nullable<bool> IsEnabled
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
         /// The capacity properties accept any long, including negative values. Setting one to null
         /// is how GetSchemaObject is made to mark that figure unspecified.
         /// </summary>
         public System.Nullable<long> CpuAllocationMhz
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
         public System.Nullable<long> CpuLimitMhz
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
         public System.Nullable<long> CpuUsedMhz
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
         public System.Nullable<long> MemoryAllocationMB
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
         public System.Nullable<long> MemoryLimitMB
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
         public System.Nullable<long> MemoryUsedMB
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
         public System.Nullable<long> StorageAllocationMB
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
         public System.Nullable<long> StorageLimitMB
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
         public System.Nullable<long> StorageUsedMB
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
         /// Count properties accept any int. A value set here is written back unchanged together
         /// with a true Specified flag.
         /// </summary>
         public System.Nullable<int> NumberOfVApps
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
         public System.Nullable<int> NumberOfMedia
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
         public System.Nullable<int> NumberOfDisks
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
         public System.Nullable<int> NumberOfVAppTemplates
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
         public System.Nullable<bool> IsSystemVdc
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
         public System.Nullable<bool> IsBusy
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
         public string NetworkPool
         {
             get
             {
                 return this._networkPool;
             }
             set
             {
                 this._networkPool = value;
             }
         }
         public System.Nullable<int> NumberOfStorageProfiles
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
         /// Creates a new schema record on every call. Each assignment writes a different member
         /// and none reads another. The order here differs from PopulateFromSchemaObject without
         /// changing the result.
         /// </summary>
         internal override Object GetSchemaObject()
         {
             QueryResultAdminVdcRecordType typedSchemaObject = new QueryResultAdminVdcRecordType();
             // Each nullable property maps to a value plus a Specified flag. For example,
             // NumberOfVAppTemplates 12 gives numberOfVAppTemplates 12 with
             // numberOfVAppTemplatesSpecified true. NumberOfVAppTemplates null sets only the flag,
             // to false, and leaves the value member as the new object holds it.
             if (this.NumberOfVAppTemplates.HasValue)
             {
                 typedSchemaObject.numberOfVAppTemplates = this.NumberOfVAppTemplates.Value;
                 typedSchemaObject.numberOfVAppTemplatesSpecified = true;
             }
             else
             {
                 // The false flag is written explicitly, so an unset property ends up unspecified
                 // whatever the schema type starts with.
                 typedSchemaObject.numberOfVAppTemplatesSpecified = false;
             }
             if (this.MemoryLimitMB.HasValue)
             {
                 typedSchemaObject.memoryLimitMB = this.MemoryLimitMB.Value;
                 typedSchemaObject.memoryLimitMBSpecified = true;
             }
             else
             {
                 typedSchemaObject.memoryLimitMBSpecified = false;
             }
             if (this.IsBusy.HasValue)
             {
                 typedSchemaObject.isBusy = this.IsBusy.Value;
                 typedSchemaObject.isBusySpecified = true;
             }
             else
             {
                 typedSchemaObject.isBusySpecified = false;
             }
             typedSchemaObject.networkPool = this.NetworkPool;
             // Type, Id, Href and AnyAttr are inherited and copied as they stand on the base
             // record.
             typedSchemaObject.type = this.Type;
             typedSchemaObject.org = this.Org;
             // Memory and storage figures keep their MB unit unchanged. For example, MemoryUsedMB
             // 2048 becomes memoryUsedMB 2048 with memoryUsedMBSpecified true.
             if (this.MemoryUsedMB.HasValue)
             {
                 typedSchemaObject.memoryUsedMB = this.MemoryUsedMB.Value;
                 typedSchemaObject.memoryUsedMBSpecified = true;
             }
             else
             {
                 typedSchemaObject.memoryUsedMBSpecified = false;
             }
             if (this.StorageUsedMB.HasValue)
             {
                 typedSchemaObject.storageUsedMB = this.StorageUsedMB.Value;
                 typedSchemaObject.storageUsedMBSpecified = true;
             }
             else
             {
                 typedSchemaObject.storageUsedMBSpecified = false;
             }
             if (this.NumberOfStorageProfiles.HasValue)
             {
                 typedSchemaObject.numberOfStorageProfiles = this.NumberOfStorageProfiles.Value;
                 typedSchemaObject.numberOfStorageProfilesSpecified = true;
             }
             else
             {
                 typedSchemaObject.numberOfStorageProfilesSpecified = false;
             }
             typedSchemaObject.id = this.Id;
             if (this.NumberOfDisks.HasValue)
             {
                 typedSchemaObject.numberOfDisks = this.NumberOfDisks.Value;
                 typedSchemaObject.numberOfDisksSpecified = true;
             }
             else
             {
                 typedSchemaObject.numberOfDisksSpecified = false;
             }
             if (this.NumberOfMedia.HasValue)
             {
                 typedSchemaObject.numberOfMedia = this.NumberOfMedia.Value;
                 typedSchemaObject.numberOfMediaSpecified = true;
             }
             else
             {
                 typedSchemaObject.numberOfMediaSpecified = false;
             }
             if (this.IsSystemVdc.HasValue)
             {
                 typedSchemaObject.isSystemVdc = this.IsSystemVdc.Value;
                 typedSchemaObject.isSystemVdcSpecified = true;
             }
             else
             {
                 typedSchemaObject.isSystemVdcSpecified = false;
             }
             if (this.CpuUsedMhz.HasValue)
             {
                 typedSchemaObject.cpuUsedMhz = this.CpuUsedMhz.Value;
                 typedSchemaObject.cpuUsedMhzSpecified = true;
             }
             else
             {
                 typedSchemaObject.cpuUsedMhzSpecified = false;
             }
             typedSchemaObject.name = this.Name;
             typedSchemaObject.href = this.Href;
             if (this.MemoryAllocationMB.HasValue)
             {
                 typedSchemaObject.memoryAllocationMB = this.MemoryAllocationMB.Value;
                 typedSchemaObject.memoryAllocationMBSpecified = true;
             }
             else
             {
                 typedSchemaObject.memoryAllocationMBSpecified = false;
             }
             if (this.StorageAllocationMB.HasValue)
             {
                 typedSchemaObject.storageAllocationMB = this.StorageAllocationMB.Value;
                 typedSchemaObject.storageAllocationMBSpecified = true;
             }
             else
             {
                 typedSchemaObject.storageAllocationMBSpecified = false;
             }
             if (this.CpuAllocationMhz.HasValue)
             {
                 typedSchemaObject.cpuAllocationMhz = this.CpuAllocationMhz.Value;
                 typedSchemaObject.cpuAllocationMhzSpecified = true;
             }
             else
             {
                 typedSchemaObject.cpuAllocationMhzSpecified = false;
             }
             typedSchemaObject.status = this.Status;
             typedSchemaObject.providerVdc = this.ProviderVdc;
             typedSchemaObject.orgName = this.OrgName;
             if (this.IsEnabled.HasValue)
             {
                 typedSchemaObject.isEnabled = this.IsEnabled.Value;
                 typedSchemaObject.isEnabledSpecified = true;
             }
             else
             {
                 typedSchemaObject.isEnabledSpecified = false;
             }
             typedSchemaObject.AnyAttr = this.AnyAttr;
             if (this.StorageLimitMB.HasValue)
             {
                 typedSchemaObject.storageLimitMB = this.StorageLimitMB.Value;
                 typedSchemaObject.storageLimitMBSpecified = true;
             }
             else
             {
                 typedSchemaObject.storageLimitMBSpecified = false;
             }
             typedSchemaObject.providerVdcName = this.ProviderVdcName;
             if (this.CpuLimitMhz.HasValue)
             {
                 typedSchemaObject.cpuLimitMhz = this.CpuLimitMhz.Value;
                 typedSchemaObject.cpuLimitMhzSpecified = true;
             }
             else
             {
                 typedSchemaObject.cpuLimitMhzSpecified = false;
             }
             if (this.NumberOfVApps.HasValue)
             {
                 typedSchemaObject.numberOfVApps = this.NumberOfVApps.Value;
                 typedSchemaObject.numberOfVAppsSpecified = true;
             }
             else
             {
                 typedSchemaObject.numberOfVAppsSpecified = false;
             }
             // Each link is converted through its own GetSchemaObject into a new array of the same
             // length, so every element must be non-null. A null Link array leaves the schema
             // record's Link as created.
             if (this.Link != null)
             {
                 typedSchemaObject.Link = new LinkType[this.Link.Length];
                 for (int i = 0; i < this.Link.Length; i++)
                 {
                     typedSchemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                 }
             }
             // Metadata is converted only when present.
             if (this.Metadata != null)
             {
                 typedSchemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
             }

             // The return type is Object to match the override, but the runtime type is always
             // QueryResultAdminVdcRecordType.
             return typedSchemaObject;
         }
     }
 }
