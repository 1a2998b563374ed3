/*
 * Maps server schema objects for VM instantiation, OVF section lists, IP address ranges, IP scopes
 * and IPsec VPN peers to editable view classes, and back. Each concrete class has an internal
 * constructor that takes a schema object and a CloudClient, runs the base constructor, then calls
 * PopulateFromSchemaObject. That method fills the base data, copies this class's fields, converts
 * nested objects through SchemaConvertable.ConvertFromSchemaObject, and ends with
 * AfterUpdateFromServer. GetSchemaObject goes the other way: it builds a fresh schema object from
 * the current properties and recurses into nested views. Optional numbers and booleans are held as
 * nullables and paired with the schema's Specified flags.
 */
using System;
using System.Collections.Generic;
namespace EvteTo.VimAutomation.Cloud.Views
{
    ///<summary>
    ///
    /// A set of values for populating a virtual machine's instantiation custom hardware.
    /// 
    ///</summary>
    public class InstantiateVmHardwareCustomizationParams : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// The three nullable fields use null to mean "not given". PopulateFromSchemaObject fills
        /// them only when the schema's matching Specified flag is set, and GetSchemaObject turns
        /// null back into a false flag.
        /// </summary>
        private System.Nullable<int> _numberOfCpus;
        private System.Nullable<int> _coresPerSocket;
        private System.Nullable<long> _memorySize;
        /// <summary>
        /// Holds one wrapper per disk entry of the schema array, in the same order; on a freshly
        /// built instance it is null until server data or a caller supplies disks.
        /// </summary>
        private InstantiateVmHardwareCustomizationParamsTypeDisk[] _disk;
        #endregion
        /// <summary>
        /// Builds the view from a schema object received through the given client: the base
        /// constructor runs first, then this class's own fields are filled from the same object.
        /// </summary>
        internal InstantiateVmHardwareCustomizationParams(EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base fields are filled before the cast. If schemaObjectData is not an
        /// InstantiateVmHardwareCustomizationParamsType, the as-cast yields null and the first
        /// member access throws NullReferenceException.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsType;

            // A false flag leaves the field as it was rather than clearing it, so a value from an
            // earlier population or from a caller's setter survives a re-population that omits it.
            if (schemaObject.NumberOfCpusSpecified)
            {
            _numberOfCpus = schemaObject.NumberOfCpus;
            }
            if (schemaObject.CoresPerSocketSpecified)
            {
            _coresPerSocket = schemaObject.CoresPerSocket;
            }
            if (schemaObject.MemorySizeSpecified)
            {
            _memorySize = schemaObject.MemorySize;
            }
            if (schemaObject.Disk != null)
            {
                // A new array of the same length replaces the old one, so a schema array of three
                // disks yields three wrappers at indexes 0 to 2. An empty schema array yields an
                // empty, non-null array, while a null one leaves _disk untouched.
                _disk = new InstantiateVmHardwareCustomizationParamsTypeDisk[schemaObject.Disk.Length];
                for (int i = 0; i < schemaObject.Disk.Length; i++)
                {
                    _disk[i] = SchemaConvertable.ConvertFromSchemaObject<InstantiateVmHardwareCustomizationParamsTypeDisk>(schemaObject.Disk[i], client);
                }
            }

            // The hook runs only after every field of this class has been set, so anything it
            // reads at this level is already current.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Used to build a request from scratch: all fields start null, so GetSchemaObject on a
        /// fresh instance marks every Specified flag false and leaves Disk unassigned.
        /// </summary>
        public InstantiateVmHardwareCustomizationParams()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// Number of virtual CPUs of a VM.
        /// 
        ///</summary>
        public System.Nullable<int> NumberOfCpus
        {
            get
            {
            return _numberOfCpus;
            }
            set
            {
            _numberOfCpus = value;
            }
        }

        ///<summary>
        ///
        /// Number of cores on each socket.
        /// 
        ///</summary>
        public System.Nullable<int> CoresPerSocket
        {
            get
            {
            return _coresPerSocket;
            }
            set
            {
            _coresPerSocket = value;
            }
        }

        ///<summary>
        ///
        /// Memory size of the VM in Megabytes. Admins only.
        /// 
        ///</summary>
        public System.Nullable<long> MemorySize
        {
            get
            {
            return _memorySize;
            }
            set
            {
            _memorySize = value;
            }
        }

        ///<summary>
        ///
        /// Disks that are added to or resized in the VM.
        /// 
        ///</summary>
        public InstantiateVmHardwareCustomizationParamsTypeDisk[] Disk
        {
            get
            {
            return _disk;
            }
            // The setter stores the caller's array itself, not a copy, so later edits to that
            // array appear in the next GetSchemaObject result.
            set
            {
            _disk = value;
            }
        }

        #endregion

        /// <summary>
        /// Creates a new schema object on every call from the current property values. Extensions
        /// and disks are converted by their own GetSchemaObject, so the whole tree is rebuilt each
        /// time.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsType();

            // AnyAttr and the extension array come from the base class. Each extension element is
            // converted and cast to VCloudExtensionType, so a null element in VCloudExtension
            // throws NullReferenceException.
            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            // Each nullable maps to a value plus a Specified flag. For example, NumberOfCpus = 4
            // sets NumberOfCpus to 4 and the flag to true, while a null NumberOfCpus sets only the
            // flag to false and leaves the schema's value field unassigned.
            if (NumberOfCpus.HasValue)
            {
            schemaObject.NumberOfCpus = NumberOfCpus.Value;
            schemaObject.NumberOfCpusSpecified = true;
            }
            else
            {
            schemaObject.NumberOfCpusSpecified = false;
            }
            if (CoresPerSocket.HasValue)
            {
            schemaObject.CoresPerSocket = CoresPerSocket.Value;
            schemaObject.CoresPerSocketSpecified = true;
            }
            else
            {
            schemaObject.CoresPerSocketSpecified = false;
            }
            // Same pairing for the long value: MemorySize = 2048 gives MemorySize 2048 with
            // MemorySizeSpecified true, and null sets only MemorySizeSpecified to false.
            if (MemorySize.HasValue)
            {
            schemaObject.MemorySize = MemorySize.Value;
            schemaObject.MemorySizeSpecified = true;
            }
            else
            {
            schemaObject.MemorySizeSpecified = false;
            }
            // Disks are converted one by one, keeping their order. Each element's GetSchemaObject
            // is called directly, so every element must be non-null; a null Disk array leaves the
            // schema's Disk unassigned.
            if (Disk != null)
            {
            schemaObject.Disk = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsTypeDisk[Disk.Length];
            for (int i = 0; i < Disk.Length; i++)
            {
                schemaObject.Disk[i] = (EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsTypeDisk)Disk[i].GetSchemaObject();
            }
            }

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// A set of values for specifying the new size of a VM disk.
    /// 
    ///</summary>
    public class InstantiateVmHardwareCustomizationParamsTypeDisk : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// Copied as is in both directions with no Specified flag, so a null identifier is carried
        /// through as null.
        /// </summary>
        private string _instanceId;
        /// <summary>
        /// Stays null until a schema object with SizeSpecified set arrives or a caller assigns a
        /// value.
        /// </summary>
        private System.Nullable<long> _size;
        #endregion
        /// <summary>
        /// Runs the base constructor, then fills the disk identifier and size from the same schema
        /// object.
        /// </summary>
        internal InstantiateVmHardwareCustomizationParamsTypeDisk(EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsTypeDisk schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// instanceId is overwritten on every population, even with null, while Size is copied only
        /// when SizeSpecified is true. A schema object of another type makes the as-cast yield null
        /// and throws NullReferenceException on the first member access.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsTypeDisk schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsTypeDisk;

            _instanceId = schemaObject.instanceId;
            if (schemaObject.SizeSpecified)
            {
            _size = schemaObject.Size;
            }

            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// A disk entry built this way has a null InstanceId and Size until the caller sets them.
        /// </summary>
        public InstantiateVmHardwareCustomizationParamsTypeDisk()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// The identifier of a DISK_OTHER(23) item defined in the OVF of the vApp template.
        ///
        /// This is required to identify the VM's target disk for resize.
        /// 
        ///</summary>
        public string InstanceId
        {
            get
            {
            return _instanceId;
            }
            set
            {
            _instanceId = value;
            }
        }

        ///<summary>
        ///
        /// The size of the disk, in MB.
        ///
        /// The disk indicated in the InstanceId field will be grown to the size specified here. If the size is smaller than the current size, the operation will fail.
        /// 
        ///</summary>
        public System.Nullable<long> Size
        {
            get
            {
            return _size;
            }
            set
            {
            _size = value;
            }
        }

        #endregion

        /// <summary>
        /// Writes instanceId first, then AnyAttr and the extensions, then Size with its flag. For
        /// example, InstanceId "2000" with Size 20480 gives instanceId "2000", Size 20480 and
        /// SizeSpecified true, and a null Size gives only SizeSpecified false.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsTypeDisk schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsTypeDisk();
            schemaObject.instanceId = InstanceId;
            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            if (Size.HasValue)
            {
            schemaObject.Size = Size.Value;
            schemaObject.SizeSpecified = true;
            }
            else
            {
            schemaObject.SizeSpecified = false;
            }

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// A set of values for populating a new VM.
    /// 
    ///</summary>
    public class InstantiateVmParams : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// _id and _computerName are plain strings copied directly. The other three fields are
        /// nested views, converted through SchemaConvertable on read and through their own
        /// GetSchemaObject on write.
        /// </summary>
        private string _id;
        private NetworkConnectionSection _networkConnectionSection;
        private string _computerName;
        private Reference _vdcStorageProfile;
        private InstantiateVmHardwareCustomizationParams _hardwareCustomization;
        #endregion
        /// <summary>
        /// Runs the base constructor, then converts the id, network section, computer name, storage
        /// profile and hardware settings from the same schema object.
        /// </summary>
        internal InstantiateVmParams(EvteTo.VimAutomation.Cloud.Schema.InstantiateVmParamsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Unlike the nullable fields elsewhere in this file, every field here is overwritten on
        /// each population with no flag check. Each of the three nested objects is handed to
        /// SchemaConvertable.ConvertFromSchemaObject together with the client.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.InstantiateVmParamsType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.InstantiateVmParamsType;

            _id = schemaObject.id;
            _networkConnectionSection = SchemaConvertable.ConvertFromSchemaObject<NetworkConnectionSection>(schemaObject.NetworkConnectionSection, client);
            _computerName = schemaObject.ComputerName;
            _vdcStorageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VdcStorageProfile, client);
            _hardwareCustomization = SchemaConvertable.ConvertFromSchemaObject<InstantiateVmHardwareCustomizationParams>(schemaObject.HardwareCustomization, client);

            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// All fields start null, so GetSchemaObject writes null id and ComputerName and leaves the
        /// nested schema fields unassigned.
        /// </summary>
        public InstantiateVmParams()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// The ovf:id of the virtual machine this section refers to.
        /// 
        ///</summary>
        public string Id
        {
            get
            {
            return _id;
            }
            set
            {
            _id = value;
            }
        }

        ///<summary>
        ///
        /// VM's network connection section.
        /// 
        ///</summary>
        public NetworkConnectionSection NetworkConnectionSection
        {
            get
            {
            return _networkConnectionSection;
            }
            set
            {
            _networkConnectionSection = value;
            }
        }

        ///<summary>
        ///
        /// VM's guest customization computer name.
        /// 
        ///</summary>
        public string ComputerName
        {
            get
            {
            return _computerName;
            }
            set
            {
            _computerName = value;
            }
        }

        ///<summary>
        ///
        /// A reference to a storage profile defined in the VDC.
        /// 
        ///</summary>
        public Reference VdcStorageProfile
        {
            get
            {
            return _vdcStorageProfile;
            }
            set
            {
            _vdcStorageProfile = value;
            }
        }

        ///<summary>
        ///
        /// A set of values for populating the VM's hardware.
        /// 
        ///</summary>
        public InstantiateVmHardwareCustomizationParams HardwareCustomization
        {
            get
            {
            return _hardwareCustomization;
            }
            set
            {
            _hardwareCustomization = value;
            }
        }

        #endregion

        /// <summary>
        /// Copies id and ComputerName as is, then converts each nested view only when it is
        /// non-null. The casts expect each nested GetSchemaObject to return the matching schema
        /// type; any other type throws InvalidCastException.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.InstantiateVmParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateVmParamsType();
            schemaObject.id = Id;
            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            if (NetworkConnectionSection != null)
            {
            schemaObject.NetworkConnectionSection = (EvteTo.VimAutomation.Cloud.Schema.NetworkConnectionSectionType)NetworkConnectionSection.GetSchemaObject();
            }
            schemaObject.ComputerName = ComputerName;
            if (VdcStorageProfile != null)
            {
            schemaObject.VdcStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)VdcStorageProfile.GetSchemaObject();
            }
            if (HardwareCustomization != null)
            {
            // Recurses into InstantiateVmHardwareCustomizationParams.GetSchemaObject, which in
            // turn converts its disks, so the whole hardware tree is rebuilt on each call.
            schemaObject.HardwareCustomization = (EvteTo.VimAutomation.Cloud.Schema.InstantiateVmHardwareCustomizationParamsType)HardwareCustomization.GetSchemaObject();
            }

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// A set of OVF sections used when a vApp is instantiated.
    /// 
    ///</summary>
    public class InstantiationParams : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// Holds one OVF section view per entry of the schema's Items array, in the same order.
        /// </summary>
        private OvfEnvelopeSection[] _section;
        #endregion
        internal InstantiationParams(EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// A null Items array leaves _section unchanged. Otherwise a new array replaces it and each
        /// item is converted to an OvfEnvelopeSection view by SchemaConvertable with the client.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType;

            if (schemaObject.Items != null)
            {
                _section = new OvfEnvelopeSection[schemaObject.Items.Length];
                for (int i = 0; i < schemaObject.Items.Length; i++)
                {
                    _section[i] = SchemaConvertable.ConvertFromSchemaObject<OvfEnvelopeSection>(schemaObject.Items[i], client);
                }
            }

            this.AfterUpdateFromServer();
        }

        public InstantiationParams()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// The SectionList type describes a list of OVF sections.
        /// 
        ///</summary>
        public OvfEnvelopeSection[] Section
        {
            get
            {
            return _section;
            }
            // The caller's array is stored as is, so edits to it made after setting show up in
            // later schema objects.
            set
            {
            _section = value;
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds Items as a Section_Type array of the same length. Each section's
        /// GetSchemaObject result is cast to Section_Type, so any other type throws
        /// InvalidCastException, and a null element throws NullReferenceException.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiationParamsType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            if (Section != null)
            {
                    schemaObject.Items = new EvteTo.VimAutomation.Cloud.Schema.Section_Type[Section.Length];
                for (int i = 0; i < Section.Length; i++)
                {
                    schemaObject.Items[i] = (EvteTo.VimAutomation.Cloud.Schema.Section_Type)Section[i].GetSchemaObject();
                }
            }

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// Defines a list of IP addresses.
    /// 
    ///</summary>
    public class IpAddresses : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// Holds the same array instance as the schema object, not a copy, so editing its elements
        /// also changes the schema array.
        /// </summary>
        private string[] _ipAddress;
        #endregion
        internal IpAddresses(EvteTo.VimAutomation.Cloud.Schema.IpAddressesType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Unlike the array wrappers elsewhere in this file, a null schema array is copied as null
        /// here and replaces any earlier value.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpAddressesType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.IpAddressesType;

            _ipAddress = schemaObject.IpAddress;

            this.AfterUpdateFromServer();
        }

        public IpAddresses()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// List of IP addresses.
        /// 
        ///</summary>
        public string[] IpAddress
        {
            get
            {
            return _ipAddress;
            }
            set
            {
            _ipAddress = value;
            }
        }

        #endregion

        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.IpAddressesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.IpAddressesType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            // The array reference is passed through unchanged, so the returned schema object and
            // this view share one array.
            schemaObject.IpAddress = IpAddress;

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// Defines an IP address range.
    /// 
    ///</summary>
    public class IpRange : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// Both addresses are stored as plain strings; nothing here checks their format or that the
        /// start comes before the end.
        /// </summary>
        private string _startAddress;
        private string _endAddress;
        #endregion
        internal IpRange(EvteTo.VimAutomation.Cloud.Schema.IpRangeType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Both addresses are overwritten on every population, including with null.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpRangeType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.IpRangeType;

            _startAddress = schemaObject.StartAddress;
            _endAddress = schemaObject.EndAddress;

            this.AfterUpdateFromServer();
        }

        public IpRange()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// Starting IP address.
        /// 
        ///</summary>
        public string StartAddress
        {
            get
            {
            return _startAddress;
            }
            set
            {
            _startAddress = value;
            }
        }

        ///<summary>
        ///
        /// Ending IP address.
        /// 
        ///</summary>
        public string EndAddress
        {
            get
            {
            return _endAddress;
            }
            set
            {
            _endAddress = value;
            }
        }

        #endregion

        /// <summary>
        /// The two address strings are written to the schema's StartAddress and EndAddress exactly
        /// as held, after AnyAttr and the extensions.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.IpRangeType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.IpRangeType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            schemaObject.StartAddress = StartAddress;
            schemaObject.EndAddress = EndAddress;

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// Defines a list of IP address ranges.
    /// 
    ///</summary>
    public class IpRanges : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// Holds one IpRange view per schema range, in the same order.
        /// </summary>
        private IpRange[] _ipRange;
        #endregion
        internal IpRanges(EvteTo.VimAutomation.Cloud.Schema.IpRangesType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// A null schema list leaves _ipRange unchanged. Otherwise a new array replaces it; for
        /// example, two schema ranges yield two IpRange views at indexes 0 and 1.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpRangesType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.IpRangesType;

            if (schemaObject.IpRange != null)
            {
                _ipRange = new IpRange[schemaObject.IpRange.Length];
                for (int i = 0; i < schemaObject.IpRange.Length; i++)
                {
                    _ipRange[i] = SchemaConvertable.ConvertFromSchemaObject<IpRange>(schemaObject.IpRange[i], client);
                }
            }

            this.AfterUpdateFromServer();
        }

        public IpRanges()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// List of IP ranges.
        /// 
        ///</summary>
        public IpRange[] IpRange
        {
            get
            {
            return _ipRange;
            }
            // Stores the caller's array itself, so replacing one of its elements changes what the
            // next GetSchemaObject sends.
            set
            {
            _ipRange = value;
            }
        }

        #endregion

        /// <summary>
        /// Each range is rebuilt through IpRange.GetSchemaObject and cast to IpRangeType. A null
        /// element in IpRange throws NullReferenceException.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.IpRangesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.IpRangesType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            if (IpRange != null)
            {
            schemaObject.IpRange = new EvteTo.VimAutomation.Cloud.Schema.IpRangeType[IpRange.Length];
            for (int i = 0; i < IpRange.Length; i++)
            {
                schemaObject.IpRange[i] = (EvteTo.VimAutomation.Cloud.Schema.IpRangeType)IpRange[i].GetSchemaObject();
            }
            }

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// Represents an IP scope.
    /// 
    ///</summary>
    public class IpScope : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// _isInherited is a plain bool, so it is always copied and always written, and it is false
        /// on a fresh instance. Among the scalar settings, only _isEnabled uses the
        /// nullable-plus-flag pattern.
        /// </summary>
        private bool _isInherited;
        private string _gateway;
        private string _netmask;
        private string _dns1;
        private string _dns2;
        private string _dnsSuffix;
        private System.Nullable<bool> _isEnabled;
        /// <summary>
        /// The last three fields are nested views for the ranges, the allocated addresses and the
        /// sub-allocations, each converted on its own.
        /// </summary>
        private IpRanges _ipRanges;
        private IpAddresses _allocatedIpAddresses;
        private SubAllocations _subAllocations;
        #endregion
        internal IpScope(EvteTo.VimAutomation.Cloud.Schema.IpScopeType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The string settings and IsInherited are overwritten every time. IsEnabled changes only
        /// when IsEnabledSpecified is true, so otherwise an earlier value survives.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpScopeType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.IpScopeType;

            _isInherited = schemaObject.IsInherited;
            _gateway = schemaObject.Gateway;
            _netmask = schemaObject.Netmask;
            _dns1 = schemaObject.Dns1;
            _dns2 = schemaObject.Dns2;
            _dnsSuffix = schemaObject.DnsSuffix;
            if (schemaObject.IsEnabledSpecified)
            {
            _isEnabled = schemaObject.IsEnabled;
            }
            // The nested collections are converted after the scalars, each through
            // SchemaConvertable with the same client.
            _ipRanges = SchemaConvertable.ConvertFromSchemaObject<IpRanges>(schemaObject.IpRanges, client);
            _allocatedIpAddresses = SchemaConvertable.ConvertFromSchemaObject<IpAddresses>(schemaObject.AllocatedIpAddresses, client);
            _subAllocations = SchemaConvertable.ConvertFromSchemaObject<SubAllocations>(schemaObject.SubAllocations, client);

            this.AfterUpdateFromServer();
        }

        public IpScope()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// Defines whether the IP scope is inherited.
        /// 
        ///</summary>
        public bool IsInherited
        {
            get
            {
            return _isInherited;
            }
            set
            {
            _isInherited = value;
            }
        }

        ///<summary>
        ///
        /// Gateway of the subnet.
        /// 
        ///</summary>
        public string Gateway
        {
            get
            {
            return _gateway;
            }
            set
            {
            _gateway = value;
            }
        }

        ///<summary>
        ///
        /// Netmask of the subnet.
        /// 
        ///</summary>
        public string Netmask
        {
            get
            {
            return _netmask;
            }
            set
            {
            _netmask = value;
            }
        }

        ///<summary>
        ///
        /// Primary Dns.
        /// 
        ///</summary>
        public string Dns1
        {
            get
            {
            return _dns1;
            }
            set
            {
            _dns1 = value;
            }
        }

        ///<summary>
        ///
        /// Secondary Dns.
        /// 
        ///</summary>
        public string Dns2
        {
            get
            {
            return _dns2;
            }
            set
            {
            _dns2 = value;
            }
        }

        ///<summary>
        ///
        /// Dns Suffix.
        /// 
        ///</summary>
        public string DnsSuffix
        {
            get
            {
            return _dnsSuffix;
            }
            set
            {
            _dnsSuffix = value;
            }
        }

        ///<summary>
        ///
        /// Defines whether the IP scope is enabled or not.
        /// 
        ///</summary>
        public System.Nullable<bool> IsEnabled
        {
            get
            {
            return _isEnabled;
            }
            set
            {
            _isEnabled = value;
            }
        }

        ///<summary>
        ///
        /// Collection of IP ranges.
        /// 
        ///</summary>
        public IpRanges IpRanges
        {
            get
            {
            return _ipRanges;
            }
            set
            {
            _ipRanges = value;
            }
        }

        ///<summary>
        ///
        /// Collection of allocated ip addresses.
        /// 
        ///</summary>
        public IpAddresses AllocatedIpAddresses
        {
            get
            {
            return _allocatedIpAddresses;
            }
            set
            {
            _allocatedIpAddresses = value;
            }
        }

        ///<summary>
        ///
        /// Collection of sub allocations.
        /// 
        ///</summary>
        public SubAllocations SubAllocations
        {
            get
            {
            return _subAllocations;
            }
            set
            {
            _subAllocations = value;
            }
        }

        #endregion

        /// <summary>
        /// Writes the scalar settings first, then the nested collections, each only when non-null;
        /// a null nested view leaves the matching schema field unassigned.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.IpScopeType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.IpScopeType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            schemaObject.IsInherited = IsInherited;
            schemaObject.Gateway = this.Gateway;
            schemaObject.Netmask = Netmask;
            schemaObject.Dns1 = Dns1;
            schemaObject.Dns2 = Dns2;
            schemaObject.DnsSuffix = DnsSuffix;
            // IsEnabled = false still sets IsEnabledSpecified to true, so an explicit false stays
            // distinct from null, which sets only the flag to false.
            if (IsEnabled.HasValue)
            {
            schemaObject.IsEnabled = IsEnabled.Value;
            schemaObject.IsEnabledSpecified = true;
            }
            else
            {
            schemaObject.IsEnabledSpecified = false;
            }
            // Conversion recurses. For example, an IpRanges holding two ranges becomes one
            // IpRangesType that holds two IpRangeType objects.
            if (IpRanges != null)
            {
            schemaObject.IpRanges = (EvteTo.VimAutomation.Cloud.Schema.IpRangesType)IpRanges.GetSchemaObject();
            }
            if (AllocatedIpAddresses != null)
            {
            schemaObject.AllocatedIpAddresses = (EvteTo.VimAutomation.Cloud.Schema.IpAddressesType)AllocatedIpAddresses.GetSchemaObject();
            }
            if (SubAllocations != null)
            {
            schemaObject.SubAllocations = (EvteTo.VimAutomation.Cloud.Schema.SubAllocationsType)SubAllocations.GetSchemaObject();
            }

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// Represents a collection of IP scopes.
    /// 
    ///</summary>
    public class IpScopes : VCloudExtensible
    {
        #region Private Members
        /// <summary>
        /// Holds one IpScope view per schema scope, in order.
        /// </summary>
        private IpScope[] _ipScope;
        #endregion
        internal IpScopes(EvteTo.VimAutomation.Cloud.Schema.IpScopesType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// A null schema list leaves _ipScope unchanged; otherwise each scope is converted by
        /// SchemaConvertable into a new array of the same length.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpScopesType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.IpScopesType;

            if (schemaObject.IpScope != null)
            {
                _ipScope = new IpScope[schemaObject.IpScope.Length];
                for (int i = 0; i < schemaObject.IpScope.Length; i++)
                {
                    _ipScope[i] = SchemaConvertable.ConvertFromSchemaObject<IpScope>(schemaObject.IpScope[i], client);
                }
            }

            this.AfterUpdateFromServer();
        }

        public IpScopes()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// List of IP scopes.
        /// 
        ///</summary>
        public IpScope[] IpScope
        {
            get
            {
            return _ipScope;
            }
            // The setter keeps the caller's array reference, so the array and its scopes stay
            // shared with the caller.
            set
            {
            _ipScope = value;
            }
        }

        #endregion

        /// <summary>
        /// Each scope is rebuilt through IpScope.GetSchemaObject, which in turn rebuilds its
        /// ranges, allocated addresses and sub-allocations. A null element throws
        /// NullReferenceException.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.IpScopesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.IpScopesType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            if (IpScope != null)
            {
            schemaObject.IpScope = new EvteTo.VimAutomation.Cloud.Schema.IpScopeType[IpScope.Length];
            for (int i = 0; i < IpScope.Length; i++)
            {
                schemaObject.IpScope[i] = (EvteTo.VimAutomation.Cloud.Schema.IpScopeType)IpScope[i].GetSchemaObject();
            }
            }

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// Information about the local side of the tunnel.
    /// 
    ///</summary>
    public class IpsecVpnLocalPeer : IpsecVpnManagedPeer
    {
        /// <summary>
        /// Construction runs the IpsecVpnPeer constructor, then IpsecVpnManagedPeer's, then this
        /// one, and each calls the virtual PopulateFromSchemaObject. Virtual calls inside a
        /// constructor dispatch to the most derived override, so this class's full population chain
        /// runs once per constructor level, three times in all from these calls.
        /// </summary>
        internal IpsecVpnLocalPeer(EvteTo.VimAutomation.Cloud.Schema.IpsecVpnLocalPeerType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Runs the managed-peer and peer levels first, so Id and Name are set before this level's
        /// hook runs. The direct cast throws InvalidCastException if the data is not an
        /// IpsecVpnLocalPeerType.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpsecVpnLocalPeerType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.IpsecVpnLocalPeerType)schemaObjectData;

            // Each base level also calls AfterUpdateFromServer, so one population of a local peer
            // calls it three times: first from IpsecVpnPeer, then from IpsecVpnManagedPeer, then
            // here.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Implicitly calls the parameterless IpsecVpnManagedPeer constructor, which calls
        /// IpsecVpnPeer's, so no population happens and Id and Name start null.
        /// </summary>
        public IpsecVpnLocalPeer()
        {
        }

        #region Public Properties

        #endregion

        /// <summary>
        /// Builds a new IpsecVpnLocalPeerType on each call. Id and Name, inherited from
        /// IpsecVpnManagedPeer, are written after AnyAttr and the extensions.
        /// </summary>
        internal override object GetSchemaObject()
        {

            EvteTo.VimAutomation.Cloud.Schema.IpsecVpnLocalPeerType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.IpsecVpnLocalPeerType();

            schemaObject.AnyAttr = this.AnyAttr;
            if (base.VCloudExtension != null)
            {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
            for (int i = 0; i < VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
            }
            }
            schemaObject.Id = Id;
            schemaObject.Name = Name;

            return schemaObject;
        }
    }

    ///<summary>
    ///
    /// Represents a managed IPsec VPN peer.
    /// 
    ///</summary>
    public abstract class IpsecVpnManagedPeer : IpsecVpnPeer
    {
        #region Private Members
        /// <summary>
        /// Id and Name are stored here, so every managed-peer subclass, such as IpsecVpnLocalPeer,
        /// reads and writes them through the inherited properties.
        /// </summary>
        private string _id;
        private string _name;
        #endregion
        /// <summary>
        /// Runs after IpsecVpnPeer's constructor. Its PopulateFromSchemaObject call dispatches to
        /// the most derived override, so for a local peer it runs that class's full chain again.
        /// </summary>
        internal IpsecVpnManagedPeer(EvteTo.VimAutomation.Cloud.Schema.IpsecVpnManagedPeerType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Both strings are overwritten on every pass, including with null. If the data is not an
        /// IpsecVpnManagedPeerType, the as-cast gives null and the next line throws
        /// NullReferenceException.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpsecVpnManagedPeerType schemaObject = schemaObjectData as EvteTo.VimAutomation.Cloud.Schema.IpsecVpnManagedPeerType;

            _id = schemaObject.Id;
            _name = schemaObject.Name;

            this.AfterUpdateFromServer();
        }

        public IpsecVpnManagedPeer()
        {
        }

        #region Public Properties

        ///<summary>
        ///
        /// Unique identifier.
        /// 
        ///</summary>
        public string Id
        {
            get
            {
            return _id;
            }
            set
            {
            _id = value;
            }
        }

        ///<summary>
        ///
        /// Peer name.
        /// 
        ///</summary>
        public string Name
        {
            get
            {
            return _name;
            }
            set
            {
            _name = value;
            }
        }

        #endregion
    }

    ///<summary>
    ///
    /// Represents IPsec VPN peer.
    /// 
    ///</summary>
    public abstract class IpsecVpnPeer : VCloudExtensible
    {
        /// <summary>
        /// As the first constructor in the peer chain, this runs before any subclass constructor
        /// body. The dispatched override still sets the subclass fields, because the most derived
        /// override is the one that runs.
        /// </summary>
        internal IpsecVpnPeer(EvteTo.VimAutomation.Cloud.Schema.IpsecVpnPeerType schemaObject, CloudClient client) : base(schemaObject, client)
        {
        PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Has no fields of its own: it fills the base data, casts the data to confirm its type
        /// (throwing InvalidCastException on a mismatch) and calls the hook.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.IpsecVpnPeerType schemaObject = (EvteTo.VimAutomation.Cloud.Schema.IpsecVpnPeerType)schemaObjectData;

            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Reached through the parameterless subclass constructors when a peer is built without
        /// server data; nothing is populated.
        /// </summary>
        public IpsecVpnPeer()
        {
        }
    }
}
