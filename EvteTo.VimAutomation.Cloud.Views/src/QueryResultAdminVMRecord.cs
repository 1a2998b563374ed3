 /*
  * Wraps one VM row of an admin query result as an editable view object and turns it back into the
  * schema form. The internal constructor hands the schema record to the base class and then to
  * PopulateFromSchemaObject. That method copies each column into a private field, takes optional
  * numbers and flags only when their companion Specified flag is set, and finishes by calling
  * AfterUpdateFromServer. The public properties read and write those fields with no checks.
  * GetSchemaObject runs the mapping in reverse, building a fresh schema record from these
  * properties plus the inherited Id, Type, Href, AnyAttr, Link and Metadata.
  */
 using System;
 using EvteTo.VimAutomation.Cloud.Schema;

 namespace EvteTo.VimAutomation.Cloud.Views
 {
     /// <summary>
     /// Holds only the VM-specific columns. The common record members that GetSchemaObject also
     /// copies (Id, Type, Href, AnyAttr, Link, Metadata) come from QueryResultRecord.
     /// </summary>
     public class QueryResultAdminVMRecord : QueryResultRecord
     {
         /// <summary>
         /// Text columns hold the string references read from the schema record. A column absent
         /// from the result stays null here and is written back as null.
         /// </summary>
         private string _name;
         private string _containerName;
         private string _container;
         private string _status;
         private string _vdc;
         private string _hostName;
         /// <summary>
         /// Value-type columns are nullable so that "not reported" can be told apart from a
         /// reported false or zero. Null here means the schema record's Specified flag was false.
         /// </summary>
         private System.Nullable<bool> _isVAppTemplate;
         private System.Nullable<bool> _isDeleted;
         private string _guestOs;
         private System.Nullable<int> _numberOfCpus;
         private System.Nullable<int> _memoryMB;
         private string _networkName;
         private System.Nullable<bool> _isDeployed;
         private System.Nullable<bool> _isPublished;
         private string _catalogName;
         private System.Nullable<bool> _isVdcEnabled;
         private System.Nullable<int> _hardwareVersion;
         private System.Nullable<int> _vmToolsVersion;
         private string _datastoreName;
         private string _vc;
         private string _moref;
         private string _org;
         private string _storageProfileName;

         /// <summary>
         /// Builds a record from a server response. The base constructor runs first, and only then
         /// are the VM-specific fields filled from the same schema object.
         /// </summary>
         internal QueryResultAdminVMRecord(QueryResultAdminVMRecordType schemaObject, CloudClient client)
             : base(schemaObject, client)
         {
             PopulateFromSchemaObject(schemaObject, client);
         }

         /// <summary>
         /// Can also be called on an existing record to refresh it. The base members are refreshed
         /// first, then every VM column, and AfterUpdateFromServer runs last, once all fields are
         /// in place.
         /// </summary>
         internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
         {
             base.PopulateFromSchemaObject(schemaObjectData, client);
             // The parameter is typed as Object to match the override. Any other runtime type
             // makes this cast throw InvalidCastException.
             QueryResultAdminVMRecordType genericSchemaObject = (QueryResultAdminVMRecordType)schemaObjectData;

             this._name = genericSchemaObject.name;
             this._containerName = genericSchemaObject.containerName;
             this._container = genericSchemaObject.container;
             this._status = genericSchemaObject.status;
             this._vdc = genericSchemaObject.vdc;
             this._hostName = genericSchemaObject.hostName;
             // A nullable column is assigned only when its flag is true. Otherwise the field keeps
             // its previous value: null on a new record, but possibly an earlier value when an
             // existing record is refreshed. For example, a response with isVAppTemplateSpecified
             // false leaves IsVAppTemplate null on a fresh record.
             if (genericSchemaObject.isVAppTemplateSpecified)
             {
                 this._isVAppTemplate = genericSchemaObject.isVAppTemplate;
             }
             if (genericSchemaObject.isDeletedSpecified)
             {
                 this._isDeleted = genericSchemaObject.isDeleted;
             }
             this._guestOs = genericSchemaObject.guestOs;
             if (genericSchemaObject.numberOfCpusSpecified)
             {
                 this._numberOfCpus = genericSchemaObject.numberOfCpus;
             }
             if (genericSchemaObject.memoryMBSpecified)
             {
                 this._memoryMB = genericSchemaObject.memoryMB;
             }
             this._networkName = genericSchemaObject.networkName;
             if (genericSchemaObject.isDeployedSpecified)
             {
                 this._isDeployed = genericSchemaObject.isDeployed;
             }
             if (genericSchemaObject.isPublishedSpecified)
             {
                 this._isPublished = genericSchemaObject.isPublished;
             }
             this._catalogName = genericSchemaObject.catalogName;
             if (genericSchemaObject.isVdcEnabledSpecified)
             {
                 this._isVdcEnabled = genericSchemaObject.isVdcEnabled;
             }
             if (genericSchemaObject.hardwareVersionSpecified)
             {
                 this._hardwareVersion = genericSchemaObject.hardwareVersion;
             }
             if (genericSchemaObject.vmToolsVersionSpecified)
             {
                 this._vmToolsVersion = genericSchemaObject.vmToolsVersion;
             }
             this._datastoreName = genericSchemaObject.datastoreName;
             this._vc = genericSchemaObject.vc;
             this._moref = genericSchemaObject.moref;
             this._org = genericSchemaObject.org;
             this._storageProfileName = genericSchemaObject.storageProfileName;

             // Called after every column, including the optional ones, has been copied, so it sees
             // the finished record.
             AfterUpdateFromServer();
         }

         /// <summary>
         /// Leaves every VM field null. A record built this way gives a schema object whose
         /// optional numbers and flags are all marked unspecified until properties are set.
         /// </summary>
         public QueryResultAdminVMRecord()
         {
         }

         /// <summary>
         /// This and the following properties pass straight through to their fields, with no
         /// validation, trimming or change notification. A value set here is exactly what
         /// GetSchemaObject writes back.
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
         public string ContainerName
         {
             get
             {
                 return this._containerName;
             }
             set
             {
                 this._containerName = value;
             }
         }
         public string Container
         {
             get
             {
                 return this._container;
             }
             set
             {
                 this._container = value;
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
         public string HostName
         {
             get
             {
                 return this._hostName;
             }
             set
             {
                 this._hostName = value;
             }
         }
         /// <summary>
         /// Setting a nullable property to null is how a caller makes GetSchemaObject mark that
         /// column as not specified.
         /// </summary>
         public System.Nullable<bool> IsVAppTemplate
         {
             get
             {
                 return this._isVAppTemplate;
             }
             set
             {
                 this._isVAppTemplate = value;
             }
         }
         public System.Nullable<bool> IsDeleted
         {
             get
             {
                 return this._isDeleted;
             }
             set
             {
                 this._isDeleted = value;
             }
         }
         public string GuestOs
         {
             get
             {
                 return this._guestOs;
             }
             set
             {
                 this._guestOs = value;
             }
         }
         /// <summary>
         /// NumberOfCpus, MemoryMB, HardwareVersion and VmToolsVersion hold int values with no
         /// range check. Zero or negative numbers pass through unchanged in both directions.
         /// </summary>
         public System.Nullable<int> NumberOfCpus
         {
             get
             {
                 return this._numberOfCpus;
             }
             set
             {
                 this._numberOfCpus = value;
             }
         }
         public System.Nullable<int> MemoryMB
         {
             get
             {
                 return this._memoryMB;
             }
             set
             {
                 this._memoryMB = value;
             }
         }
         public string NetworkName
         {
             get
             {
                 return this._networkName;
             }
             set
             {
                 this._networkName = value;
             }
         }
         public System.Nullable<bool> IsDeployed
         {
             get
             {
                 return this._isDeployed;
             }
             set
             {
                 this._isDeployed = value;
             }
         }
         public System.Nullable<bool> IsPublished
         {
             get
             {
                 return this._isPublished;
             }
             set
             {
                 this._isPublished = value;
             }
         }
         public string CatalogName
         {
             get
             {
                 return this._catalogName;
             }
             set
             {
                 this._catalogName = value;
             }
         }
         public System.Nullable<bool> IsVdcEnabled
         {
             get
             {
                 return this._isVdcEnabled;
             }
             set
             {
                 this._isVdcEnabled = value;
             }
         }
         public System.Nullable<int> HardwareVersion
         {
             get
             {
                 return this._hardwareVersion;
             }
             set
             {
                 this._hardwareVersion = value;
             }
         }
         public System.Nullable<int> VmToolsVersion
         {
             get
             {
                 return this._vmToolsVersion;
             }
             set
             {
                 this._vmToolsVersion = value;
             }
         }
         public string DatastoreName
         {
             get
             {
                 return this._datastoreName;
             }
             set
             {
                 this._datastoreName = value;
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
         public string Moref
         {
             get
             {
                 return this._moref;
             }
             set
             {
                 this._moref = value;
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
         public string StorageProfileName
         {
             get
             {
                 return this._storageProfileName;
             }
             set
             {
                 this._storageProfileName = value;
             }
         }

         /// <summary>
         /// Creates a new schema record on each call. Each assignment writes a distinct member and
         /// none depends on another. The order therefore differs from PopulateFromSchemaObject with
         /// no effect on the result.
         /// </summary>
         internal override Object GetSchemaObject()
         {
             QueryResultAdminVMRecordType typedSchemaObject = new QueryResultAdminVMRecordType();
             typedSchemaObject.moref = this.Moref;
             // Each nullable property maps to a value plus a Specified flag. With IsVAppTemplate
             // true, the schema gets isVAppTemplate true and isVAppTemplateSpecified true. With
             // IsVAppTemplate null, only the flag is set, to false, and the value member is left
             // as the new object holds it.
             if (this.IsVAppTemplate.HasValue)
             {
                 typedSchemaObject.isVAppTemplate = this.IsVAppTemplate.Value;
                 typedSchemaObject.isVAppTemplateSpecified = true;
             }
             else
             {
                 // The flag is set explicitly even on a new object. An unset column therefore ends
                 // up marked unspecified whatever the schema type's own initial flag value is.
                 typedSchemaObject.isVAppTemplateSpecified = false;
             }
             typedSchemaObject.org = this.Org;
             // Type, Id, Href and AnyAttr are inherited members and are copied as they stand on
             // the base record.
             typedSchemaObject.type = this.Type;
             typedSchemaObject.storageProfileName = this.StorageProfileName;
             if (this.IsDeployed.HasValue)
             {
                 typedSchemaObject.isDeployed = this.IsDeployed.Value;
                 typedSchemaObject.isDeployedSpecified = true;
             }
             else
             {
                 typedSchemaObject.isDeployedSpecified = false;
             }
             typedSchemaObject.id = this.Id;
             if (this.IsVdcEnabled.HasValue)
             {
                 typedSchemaObject.isVdcEnabled = this.IsVdcEnabled.Value;
                 typedSchemaObject.isVdcEnabledSpecified = true;
             }
             else
             {
                 typedSchemaObject.isVdcEnabledSpecified = false;
             }
             typedSchemaObject.vdc = this.Vdc;
             typedSchemaObject.datastoreName = this.DatastoreName;
             typedSchemaObject.name = this.Name;
             typedSchemaObject.hostName = this.HostName;
             typedSchemaObject.vc = this.Vc;
             typedSchemaObject.guestOs = this.GuestOs;
             if (this.NumberOfCpus.HasValue)
             {
                 typedSchemaObject.numberOfCpus = this.NumberOfCpus.Value;
                 typedSchemaObject.numberOfCpusSpecified = true;
             }
             else
             {
                 typedSchemaObject.numberOfCpusSpecified = false;
             }
             typedSchemaObject.networkName = this.NetworkName;
             typedSchemaObject.href = this.Href;
             typedSchemaObject.status = this.Status;
             if (this.IsPublished.HasValue)
             {
                 typedSchemaObject.isPublished = this.IsPublished.Value;
                 typedSchemaObject.isPublishedSpecified = true;
             }
             else
             {
                 typedSchemaObject.isPublishedSpecified = false;
             }
             if (this.IsDeleted.HasValue)
             {
                 typedSchemaObject.isDeleted = this.IsDeleted.Value;
                 typedSchemaObject.isDeletedSpecified = true;
             }
             else
             {
                 typedSchemaObject.isDeletedSpecified = false;
             }
             typedSchemaObject.AnyAttr = this.AnyAttr;
             typedSchemaObject.catalogName = this.CatalogName;
             typedSchemaObject.container = this.Container;
             typedSchemaObject.containerName = this.ContainerName;
             // MemoryMB is copied as an int with no unit conversion. For example, 2048 in the view
             // becomes memoryMB 2048 with memoryMBSpecified true.
             if (this.MemoryMB.HasValue)
             {
                 typedSchemaObject.memoryMB = this.MemoryMB.Value;
                 typedSchemaObject.memoryMBSpecified = true;
             }
             else
             {
                 typedSchemaObject.memoryMBSpecified = false;
             }
             if (this.VmToolsVersion.HasValue)
             {
                 typedSchemaObject.vmToolsVersion = this.VmToolsVersion.Value;
                 typedSchemaObject.vmToolsVersionSpecified = true;
             }
             else
             {
                 typedSchemaObject.vmToolsVersionSpecified = false;
             }
             if (this.HardwareVersion.HasValue)
             {
                 typedSchemaObject.hardwareVersion = this.HardwareVersion.Value;
                 typedSchemaObject.hardwareVersionSpecified = true;
             }
             else
             {
                 typedSchemaObject.hardwareVersionSpecified = false;
             }
             // Links are converted one by one, through each element's own GetSchemaObject, into a
             // new array of the same length, so every element must be non-null. A null Link array
             // leaves the schema record's Link as created, not set to an empty array.
             if (this.Link != null)
             {
                 typedSchemaObject.Link = new LinkType[this.Link.Length];
                 for (int i = 0; i < this.Link.Length; i++)
                 {
                     typedSchemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                 }
             }
             // Metadata is converted the same way, and only when present. Otherwise the schema
             // record's Metadata is left as created.
             if (this.Metadata != null)
             {
                 typedSchemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
             }

             // The return type is Object to match the override, but the runtime type here is
             // always QueryResultAdminVMRecordType.
             return typedSchemaObject;
         }
     }
 }
