/*
 * Maps service schema objects to and from editable view objects: a container of paged results,
 * control-access settings, copy/move, snapshot and VDC-creation parameters, a CPU compatibility
 * level, current usage metrics and a metric-pattern spec. Each class reads a schema object into
 * private fields in PopulateFromSchemaObject and writes its fields into a new schema object in
 * GetSchemaObject. Nullable value properties match the schema's paired "Specified" flags: a flag
 * of true fills the value, and a null value clears the flag. Container and CurrentUsage can also
 * refresh themselves by fetching the schema object at their href and populating again.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using Schema = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// View of a paged container: a name plus optional page number, page size and total count on
    /// top of the inherited resource data.
    /// </summary>
    public class Container : Resource
    {
        private string _name;
        /// <summary>
        /// Page, page size and total are nullable so that "not present" stays distinct from zero. A
        /// null here means the schema's Specified flag was false when this object was populated.
        /// </summary>
        private Nullable<int> _page;
        private Nullable<int> _pageSize;
        private Nullable<long> _total;

        /// <summary>
        /// Builds the view from a schema object that has already been deserialized. The base
        /// constructor runs before this body, so the inherited part is set up before
        /// PopulateFromSchemaObject fills Container's own fields.
        /// </summary>
        internal Container(
            Schema.ContainerType schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            // The base class fills the inherited state first. The steps below then add only what
            // ContainerType has beyond it.
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // Direct cast: passing anything other than a ContainerType throws InvalidCastException
            // before any of this class's fields change.
            var schemaObject = (Schema.ContainerType)schemaObjectData;
            _name = schemaObject.name;
            // Each optional number is copied only when its Specified flag is set. When the flag is
            // false the field is not reset, so on a second populate it keeps the value it already
            // held.
            if (schemaObject.pageSpecified)
            {
                _page = schemaObject.page;
            }
            if (schemaObject.pageSizeSpecified)
            {
                _pageSize = schemaObject.pageSize;
            }
            if (schemaObject.totalSpecified)
            {
                _total = schemaObject.total;
            }

            
            // Called after every field is assigned, so the hook sees the complete new state.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates a view that knows only its href and client. Its own fields stay null until
        /// UpdateViewData fetches and populates them.
        /// </summary>
        public Container(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Creates an empty view to be filled through the setters. Every nullable field starts
        /// null, so GetSchemaObject would emit all Specified flags as false.
        /// </summary>
        public Container()
            : base()
        {
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public Nullable<int> Page
        {
            get { return _page; }
            set { _page = value; }
        }

        public Nullable<int> PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        public Nullable<long> Total
        {
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// Builds a new ContainerType from the current property values, the reverse of
        /// PopulateFromSchemaObject. Nested views are converted through their own GetSchemaObject.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.ContainerType();

            // Example: Total = 42 gives total 42 with totalSpecified true. Total = null leaves
            // total at its default and sets totalSpecified false, so a zero is only marked as
            // present when it was set explicitly.
            if (this.Total != null)
            {
                schemaObject.total = this.Total.Value;
                schemaObject.totalSpecified = true;
            }
            else
            {
                schemaObject.totalSpecified = false;
            }
            if (this.Page != null)
            {
                schemaObject.page = this.Page.Value;
                schemaObject.pageSpecified = true;
            }
            else
            {
                schemaObject.pageSpecified = false;
            }
            // Name is a reference type with no flag and is copied as-is, null included.
            schemaObject.name = this.Name;
            if (this.PageSize != null)
            {
                schemaObject.pageSize = this.PageSize.Value;
                schemaObject.pageSizeSpecified = true;
            }
            else
            {
                schemaObject.pageSizeSpecified = false;
            }
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension or link array leaves the schema field unset. Otherwise each element
            // is converted in order into an array of the same length.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }

        /// <summary>
        /// Refreshes the view from the server with a GET on this object's href, then repopulates
        /// every field from the response.
        /// </summary>
        public override void UpdateViewData()
        {
            Schema.ContainerType schemaObject;

            try
            {
                // GetHref supplies the address. GetForObject is asked for a ContainerType, so the
                // response is read as that schema type.
                schemaObject = this.Client.RestClient.GetForObject<Schema.ContainerType>(this.GetHref());
            }
            catch (Exception ex)
            {
                // Any failure from the request is passed to ExceptionUtil.ConvertException and the
                // exception it returns is thrown. The fields are not touched because the populate
                // step is never reached.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            // Repopulates this same instance. Optional fields whose flag is now false keep their
            // earlier values, as described in PopulateFromSchemaObject.
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }

    }

    /// <summary>
    /// View of access-control parameters: whether an item is shared with everyone, the access level
    /// for everyone, and a nested AccessSettings view.
    /// </summary>
    public class ControlAccessParams : VCloudExtensible
    {
        private bool _isSharedToEveryone;
        private string _everyoneAccessLevel;
        private AccessSettings _accessSettings;

        internal ControlAccessParams(
            Schema.ControlAccessParamsType schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (Schema.ControlAccessParamsType)schemaObjectData;
            // IsSharedToEveryone is a plain bool with no Specified flag, so it is always copied
            // and always written back.
            _isSharedToEveryone = schemaObject.IsSharedToEveryone;
            _everyoneAccessLevel = schemaObject.EveryoneAccessLevel;
            // The nested schema object is turned into an AccessSettings view through
            // SchemaConvertable, using the same client.
            _accessSettings = SchemaConvertable.ConvertFromSchemaObject<AccessSettings>(
                schemaObject.AccessSettings,
                client);

            
            // Runs only after the nested settings have been converted, so the hook sees the whole
            // object graph.
            this.AfterUpdateFromServer();
        }

        public ControlAccessParams()
            : base()
        {
        }

        public bool IsSharedToEveryone
        {
            get { return _isSharedToEveryone; }
            set { _isSharedToEveryone = value; }
        }

        public string EveryoneAccessLevel
        {
            get { return _everyoneAccessLevel; }
            set { _everyoneAccessLevel = value; }
        }

        public AccessSettings AccessSettings
        {
            get { return _accessSettings; }
            set { _accessSettings = value; }
        }

        /// <summary>
        /// Writes the extensions, the sharing flag, the access level and the nested settings into a
        /// new ControlAccessParamsType. A null AccessSettings leaves the schema field unset rather
        /// than writing an empty one.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.ControlAccessParamsType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    // Each extension element becomes its own schema object. The array keeps the
                    // same length and order as the view's array.
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            schemaObject.IsSharedToEveryone = this.IsSharedToEveryone;
            schemaObject.EveryoneAccessLevel = this.EveryoneAccessLevel;
            if (this.AccessSettings != null)
            {
                schemaObject.AccessSettings = (Schema.AccessSettingsType)this.AccessSettings.GetSchemaObject();
            }
            return schemaObject;
        }
    }

    /// <summary>
    /// Parameters for copying or moving a catalog item: the inherited name and description plus a
    /// Reference to the source item.
    /// </summary>
    public class CopyOrMoveCatalogItemParams : Params
    {
        private Reference _source;

        internal CopyOrMoveCatalogItemParams(
            Schema.CopyOrMoveCatalogItemParamsType schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (Schema.CopyOrMoveCatalogItemParamsType)schemaObjectData;
            // The source reference is converted into a Reference view tied to the same client.
            _source = SchemaConvertable.ConvertFromSchemaObject<Reference>(
                schemaObject.Source,
                client);

            
            this.AfterUpdateFromServer();
        }

        public CopyOrMoveCatalogItemParams()
            : base()
        {
        }

        public Reference Source
        {
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// Name and Description come from the inherited Params properties and are copied together
        /// with extensions and the source. The Source reference is converted only when it is set.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.CopyOrMoveCatalogItemParamsType();

            schemaObject.name = this.Name;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            if (this.Source != null)
            {
                // The cast to ReferenceType relies on Reference.GetSchemaObject returning that
                // schema type.
                schemaObject.Source = (Schema.ReferenceType)this.Source.GetSchemaObject();
            }
            return schemaObject;
        }
    }

    /// <summary>
    /// View of one CPU compatibility level: a level, a vendor and four register strings. It derives
    /// from SchemaConvertable directly, so it keeps its own AnyAttr array, and none of its fields
    /// has a Specified flag.
    /// </summary>
    public class CpuCompatibilitySection_TypeLevel : SchemaConvertable
    {
        private string _level;
        /// <summary>
        /// Vendor starts as an empty string, not null, on an object made with the public
        /// constructor. PopulateFromSchemaObject overwrites it with whatever the schema holds, null
        /// included.
        /// </summary>
        private string _vendor = "";
        private string _eax;
        private string _ebx;
        private string _ecx;
        private string _edx;
        private global::System.Xml.XmlAttribute[] _anyAttr;

        internal CpuCompatibilitySection_TypeLevel(
            Schema.CpuCompatibilitySection_TypeLevel schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (Schema.CpuCompatibilitySection_TypeLevel)schemaObjectData;
            // All values are strings copied exactly as they come, with no parsing or checking of
            // the register contents.
            _level = schemaObject.level;
            _vendor = schemaObject.vendor;
            _eax = schemaObject.eax;
            _ebx = schemaObject.ebx;
            _ecx = schemaObject.ecx;
            _edx = schemaObject.edx;
            // The extra XML attributes are taken by reference. The view and the schema object then
            // share the same array.
            _anyAttr = schemaObject.AnyAttr;

            
            this.AfterUpdateFromServer();
        }

        public CpuCompatibilitySection_TypeLevel()
            : base()
        {
        }

        public string Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public string Vendor
        {
            get { return _vendor; }
            set { _vendor = value; }
        }

        public string Eax
        {
            get { return _eax; }
            set { _eax = value; }
        }

        public string Ebx
        {
            get { return _ebx; }
            set { _ebx = value; }
        }

        public string Ecx
        {
            get { return _ecx; }
            set { _ecx = value; }
        }

        public string Edx
        {
            get { return _edx; }
            set { _edx = value; }
        }

        public global::System.Xml.XmlAttribute[] AnyAttr
        {
            get { return _anyAttr; }
            set { _anyAttr = value; }
        }

        /// <summary>
        /// Copies every string and the attribute array back into a new schema object. The
        /// assignment order has no effect because each one is independent.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.CpuCompatibilitySection_TypeLevel();

            schemaObject.level = this.Level;
            schemaObject.edx = this.Edx;
            schemaObject.ecx = this.Ecx;
            schemaObject.vendor = this.Vendor;
            schemaObject.ebx = this.Ebx;
            schemaObject.AnyAttr = this.AnyAttr;
            schemaObject.eax = this.Eax;
            return schemaObject;
        }
    }

    /// <summary>
    /// Snapshot-creation parameters: two optional booleans for memory and quiesce, plus the
    /// inherited name and description.
    /// </summary>
    public class CreateSnapshotParams : Params
    {
        /// <summary>
        /// Nullable bools give three states: true, false, and null for "not given". Only the first
        /// two are written with their Specified flag set.
        /// </summary>
        private Nullable<bool> _memory;
        private Nullable<bool> _quiesce;

        internal CreateSnapshotParams(
            Schema.CreateSnapshotParamsType schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (Schema.CreateSnapshotParamsType)schemaObjectData;
            // Each flag gates its value, so a schema that omits memory leaves Memory as it was,
            // null on a newly built object.
            if (schemaObject.memorySpecified)
            {
                _memory = schemaObject.memory;
            }
            if (schemaObject.quiesceSpecified)
            {
                _quiesce = schemaObject.quiesce;
            }

            
            this.AfterUpdateFromServer();
        }

        public CreateSnapshotParams()
            : base()
        {
        }

        public Nullable<bool> Memory
        {
            get { return _memory; }
            set { _memory = value; }
        }

        public Nullable<bool> Quiesce
        {
            get { return _quiesce; }
            set { _quiesce = value; }
        }

        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.CreateSnapshotParamsType();

            // Example: Quiesce = false gives quiesce false with quiesceSpecified true, which the
            // schema can tell apart from Quiesce = null (quiesceSpecified false).
            if (this.Quiesce != null)
            {
                schemaObject.quiesce = this.Quiesce.Value;
                schemaObject.quiesceSpecified = true;
            }
            else
            {
                schemaObject.quiesceSpecified = false;
            }
            // The base's name, AnyAttr, extensions and description are copied here because this
            // method builds the whole schema object itself.
            schemaObject.name = this.Name;
            if (this.Memory != null)
            {
                schemaObject.memory = this.Memory.Value;
                schemaObject.memorySpecified = true;
            }
            else
            {
                schemaObject.memorySpecified = false;
            }
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            return schemaObject;
        }
    }

    /// <summary>
    /// Parameters for creating a VDC: allocation model, compute capacity, quotas, guarantees,
    /// storage profiles, provisioning options and references to a network pool and a provider VDC.
    /// </summary>
    public class CreateVdcParams : Params
    {
        private string _allocationModel;
        private ComputeCapacity _computeCapacity;
        /// <summary>
        /// Quotas, guarantees, CPU speed and the provisioning switches are nullable and tied to
        /// Specified flags. OverCommitAllowed below is a plain bool and is always sent.
        /// </summary>
        private Nullable<int> _nicQuota;
        private Nullable<int> _networkQuota;
        private Nullable<int> _vmQuota;
        private Nullable<bool> _isEnabled;
        private VdcStorageProfileParams[] _vdcStorageProfile;
        private Nullable<double> _resourceGuaranteedMemory;
        private Nullable<double> _resourceGuaranteedCpu;
        private Nullable<long> _vCpuInMhz;
        private Nullable<bool> _isThinProvision;
        private Reference _networkPoolReference;
        private Reference _providerVdcReference;
        private Nullable<bool> _usesFastProvisioning;
        private bool _overCommitAllowed;

        internal CreateVdcParams(
            Schema.CreateVdcParamsType schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (Schema.CreateVdcParamsType)schemaObjectData;
            _allocationModel = schemaObject.AllocationModel;
            // The compute capacity is converted into its own view before the scalar fields are
            // read.
            _computeCapacity = SchemaConvertable.ConvertFromSchemaObject<ComputeCapacity>(
                schemaObject.ComputeCapacity,
                client);
            // Each optional scalar is copied only when its Specified flag is set. Unflagged values
            // keep what the field already held.
            if (schemaObject.NicQuotaSpecified)
            {
                _nicQuota = schemaObject.NicQuota;
            }
            if (schemaObject.NetworkQuotaSpecified)
            {
                _networkQuota = schemaObject.NetworkQuota;
            }
            if (schemaObject.VmQuotaSpecified)
            {
                _vmQuota = schemaObject.VmQuota;
            }
            if (schemaObject.IsEnabledSpecified)
            {
                _isEnabled = schemaObject.IsEnabled;
            }
            // A null storage-profile array leaves the field unchanged. Otherwise a new array of
            // the same length is built and each element converted in order.
            if (schemaObject.VdcStorageProfile != null)
            {
                _vdcStorageProfile = new VdcStorageProfileParams[schemaObject.VdcStorageProfile.Length];
                for (int i = 0; i < schemaObject.VdcStorageProfile.Length; i++)
                {
                    _vdcStorageProfile[i] = SchemaConvertable.ConvertFromSchemaObject<VdcStorageProfileParams>(
                        schemaObject.VdcStorageProfile[i],
                        client);
                }
            }
            if (schemaObject.ResourceGuaranteedMemorySpecified)
            {
                _resourceGuaranteedMemory = schemaObject.ResourceGuaranteedMemory;
            }
            if (schemaObject.ResourceGuaranteedCpuSpecified)
            {
                _resourceGuaranteedCpu = schemaObject.ResourceGuaranteedCpu;
            }
            if (schemaObject.VCpuInMhzSpecified)
            {
                _vCpuInMhz = schemaObject.VCpuInMhz;
            }
            if (schemaObject.IsThinProvisionSpecified)
            {
                _isThinProvision = schemaObject.IsThinProvision;
            }
            // Both references are converted through SchemaConvertable with the same client as the
            // other nested views.
            _networkPoolReference = SchemaConvertable.ConvertFromSchemaObject<Reference>(
                schemaObject.NetworkPoolReference,
                client);
            _providerVdcReference = SchemaConvertable.ConvertFromSchemaObject<Reference>(
                schemaObject.ProviderVdcReference,
                client);
            if (schemaObject.UsesFastProvisioningSpecified)
            {
                _usesFastProvisioning = schemaObject.UsesFastProvisioning;
            }
            // Copied without a flag check, so a missing element in the schema still comes through
            // as the schema's value.
            _overCommitAllowed = schemaObject.OverCommitAllowed;

            
            this.AfterUpdateFromServer();
        }

        public CreateVdcParams()
            : base()
        {
        }

        public string AllocationModel
        {
            get { return _allocationModel; }
            set { _allocationModel = value; }
        }

        public ComputeCapacity ComputeCapacity
        {
            get { return _computeCapacity; }
            set { _computeCapacity = value; }
        }

        public Nullable<int> NicQuota
        {
            get { return _nicQuota; }
            set { _nicQuota = value; }
        }

        public Nullable<int> NetworkQuota
        {
            get { return _networkQuota; }
            set { _networkQuota = value; }
        }

        public Nullable<int> VmQuota
        {
            get { return _vmQuota; }
            set { _vmQuota = value; }
        }

        public Nullable<bool> IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public VdcStorageProfileParams[] VdcStorageProfile
        {
            get { return _vdcStorageProfile; }
            set { _vdcStorageProfile = value; }
        }

        public Nullable<double> ResourceGuaranteedMemory
        {
            get { return _resourceGuaranteedMemory; }
            set { _resourceGuaranteedMemory = value; }
        }

        public Nullable<double> ResourceGuaranteedCpu
        {
            get { return _resourceGuaranteedCpu; }
            set { _resourceGuaranteedCpu = value; }
        }

        public Nullable<long> VCpuInMhz
        {
            get { return _vCpuInMhz; }
            set { _vCpuInMhz = value; }
        }

        public Nullable<bool> IsThinProvision
        {
            get { return _isThinProvision; }
            set { _isThinProvision = value; }
        }

        public Reference NetworkPoolReference
        {
            get { return _networkPoolReference; }
            set { _networkPoolReference = value; }
        }

        public Reference ProviderVdcReference
        {
            get { return _providerVdcReference; }
            set { _providerVdcReference = value; }
        }

        public Nullable<bool> UsesFastProvisioning
        {
            get { return _usesFastProvisioning; }
            set { _usesFastProvisioning = value; }
        }

        public bool OverCommitAllowed
        {
            get { return _overCommitAllowed; }
            set { _overCommitAllowed = value; }
        }

        /// <summary>
        /// Writes every field into a new CreateVdcParamsType. Nested views and references are
        /// converted only when set, and each nullable value either fills its field and raises its
        /// flag or leaves the flag false.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.CreateVdcParamsType();

            schemaObject.name = this.Name;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            schemaObject.AllocationModel = this.AllocationModel;
            if (this.ComputeCapacity != null)
            {
                schemaObject.ComputeCapacity = (Schema.ComputeCapacityType)this.ComputeCapacity.GetSchemaObject();
            }
            if (this.NicQuota != null)
            {
                // Example: NicQuota = 0 writes 0 with NicQuotaSpecified true, so zero is sent as a
                // real quota. NicQuota = null writes nothing and clears the flag.
                schemaObject.NicQuota = this.NicQuota.Value;
                schemaObject.NicQuotaSpecified = true;
            }
            else
            {
                schemaObject.NicQuotaSpecified = false;
            }
            if (this.NetworkQuota != null)
            {
                schemaObject.NetworkQuota = this.NetworkQuota.Value;
                schemaObject.NetworkQuotaSpecified = true;
            }
            else
            {
                schemaObject.NetworkQuotaSpecified = false;
            }
            if (this.VmQuota != null)
            {
                schemaObject.VmQuota = this.VmQuota.Value;
                schemaObject.VmQuotaSpecified = true;
            }
            else
            {
                schemaObject.VmQuotaSpecified = false;
            }
            if (this.IsEnabled != null)
            {
                schemaObject.IsEnabled = this.IsEnabled.Value;
                schemaObject.IsEnabledSpecified = true;
            }
            else
            {
                schemaObject.IsEnabledSpecified = false;
            }
            if (this.VdcStorageProfile != null)
            {
                // Storage profiles are converted one by one into an array of the same length. A
                // null VdcStorageProfile leaves the schema field unset.
                schemaObject.VdcStorageProfile = new Schema.VdcStorageProfileParamsType[this.VdcStorageProfile.Length];
                for (int i = 0; i < this.VdcStorageProfile.Length; i++)
                {
                    schemaObject.VdcStorageProfile[i] = (Schema.VdcStorageProfileParamsType)this.VdcStorageProfile[i].GetSchemaObject();
                }
            }
            if (this.ResourceGuaranteedMemory != null)
            {
                // Guarantees are doubles and are passed through unchanged, with no range check on
                // this side.
                schemaObject.ResourceGuaranteedMemory = this.ResourceGuaranteedMemory.Value;
                schemaObject.ResourceGuaranteedMemorySpecified = true;
            }
            else
            {
                schemaObject.ResourceGuaranteedMemorySpecified = false;
            }
            if (this.ResourceGuaranteedCpu != null)
            {
                schemaObject.ResourceGuaranteedCpu = this.ResourceGuaranteedCpu.Value;
                schemaObject.ResourceGuaranteedCpuSpecified = true;
            }
            else
            {
                schemaObject.ResourceGuaranteedCpuSpecified = false;
            }
            if (this.VCpuInMhz != null)
            {
                schemaObject.VCpuInMhz = this.VCpuInMhz.Value;
                schemaObject.VCpuInMhzSpecified = true;
            }
            else
            {
                schemaObject.VCpuInMhzSpecified = false;
            }
            if (this.IsThinProvision != null)
            {
                schemaObject.IsThinProvision = this.IsThinProvision.Value;
                schemaObject.IsThinProvisionSpecified = true;
            }
            else
            {
                schemaObject.IsThinProvisionSpecified = false;
            }
            if (this.NetworkPoolReference != null)
            {
                schemaObject.NetworkPoolReference = (Schema.ReferenceType)this.NetworkPoolReference.GetSchemaObject();
            }
            if (this.ProviderVdcReference != null)
            {
                schemaObject.ProviderVdcReference = (Schema.ReferenceType)this.ProviderVdcReference.GetSchemaObject();
            }
            if (this.UsesFastProvisioning != null)
            {
                schemaObject.UsesFastProvisioning = this.UsesFastProvisioning.Value;
                schemaObject.UsesFastProvisioningSpecified = true;
            }
            else
            {
                schemaObject.UsesFastProvisioningSpecified = false;
            }
            // Always written, so a view built with the public constructor sends false unless the
            // setter was called.
            schemaObject.OverCommitAllowed = this.OverCommitAllowed;
            return schemaObject;
        }
    }

    /// <summary>
    /// View of current usage for a resource: an array of SimpleMetric views on top of the inherited
    /// resource data. It can refresh itself from its href.
    /// </summary>
    public class CurrentUsage : Resource
    {
        private SimpleMetric[] _metric;

        internal CurrentUsage(
            Schema.CurrentUsageType schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (Schema.CurrentUsageType)schemaObjectData;
            // A null metric array in the schema leaves the current metrics unchanged. Otherwise
            // each metric is converted into a SimpleMetric view in the same order.
            if (schemaObject.Metric != null)
            {
                _metric = new SimpleMetric[schemaObject.Metric.Length];
                for (int i = 0; i < schemaObject.Metric.Length; i++)
                {
                    _metric[i] = SchemaConvertable.ConvertFromSchemaObject<SimpleMetric>(
                        schemaObject.Metric[i],
                        client);
                }
            }

            
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates a view from its href only. Metric stays null until UpdateViewData loads it.
        /// </summary>
        public CurrentUsage(string href, CloudClient client)
            : base(href, client)
        {
        }

        public CurrentUsage()
            : base()
        {
        }

        public SimpleMetric[] Metric
        {
            get { return _metric; }
            set { _metric = value; }
        }

        /// <summary>
        /// Rebuilds the inherited type, href, attributes, extensions and links, then converts each
        /// metric into a SimpleMetricType. Each null array is left unset.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.CurrentUsageType();

            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            if (this.Metric != null)
            {
                schemaObject.Metric = new Schema.SimpleMetricType[this.Metric.Length];
                for (int i = 0; i < this.Metric.Length; i++)
                {
                    schemaObject.Metric[i] = (Schema.SimpleMetricType)this.Metric[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }

        /// <summary>
        /// Same refresh pattern as Container: a GET on the href, exception conversion on failure,
        /// then populate into this instance.
        /// </summary>
        public override void UpdateViewData()
        {
            Schema.CurrentUsageType schemaObject;

            try
            {
                schemaObject = this.Client.RestClient.GetForObject<Schema.CurrentUsageType>(this.GetHref());
            }
            catch (Exception ex)
            {
                // The converted exception replaces the original, and the existing metrics stay as
                // they were because the populate step is skipped.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
    }

    /// <summary>
    /// Request spec that lists metric-name patterns as plain strings.
    /// </summary>
    public class CurrentUsageSpec : SchemaConvertable
    {
        private string[] _metricPattern;

        internal CurrentUsageSpec(
            Schema.CurrentUsageSpecType schemaObject,
            CloudClient client)
                : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(
            object schemaObjectData,
            CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (Schema.CurrentUsageSpecType)schemaObjectData;
            // The array reference is assigned, not copied. Changes to its elements show through
            // both the view and the schema object.
            _metricPattern = schemaObject.MetricPattern;

            
            this.AfterUpdateFromServer();
        }

        public CurrentUsageSpec()
            : base()
        {
        }

        public string[] MetricPattern
        {
            get { return _metricPattern; }
            set { _metricPattern = value; }
        }

        internal override object GetSchemaObject()
        {
            var schemaObject = new Schema.CurrentUsageSpecType();

            // The same array is handed back to the new schema object, so the two objects share it,
            // and a null pattern list stays null.
            schemaObject.MetricPattern = this.MetricPattern;
            return schemaObject;
        }
    }

    
}
