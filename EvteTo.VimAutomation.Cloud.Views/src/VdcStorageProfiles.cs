using System;
using EvteTo.VimAutomation.Cloud.Schema;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{

    /// <summary>
    ///  Represents a VDC Storage Profile.
    /// </summary>

    public class VdcStorageProfile : Entity
    {

        /// <summary>
        /// Nullable so that "not sent by the server" can be told apart from false. It maps to the
        /// EnabledSpecified flag in both directions.
        /// </summary>
        private System.Nullable<bool> _enabled;

        private string _units;

        private long _limit;

        private bool _default;

        private EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings _iopsSettings;

        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcStorageProfile"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        internal VdcStorageProfile(EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. A derived override of
            // PopulateFromSchemaObject also runs here.
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base entity fields (id, name, description, tasks and so on) are filled before the
            // storage-profile fields.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileType)(schemaObjectData));
            // Enabled is read only when EnabledSpecified is set. When the flag is clear, _enabled
            // keeps its previous value rather than being reset to null.
            if (schemaObject.EnabledSpecified)
            {
                this._enabled = new System.Nullable<bool>(schemaObject.Enabled);
            }
            this._units = schemaObject.Units;
            // Limit and Default have no Specified flag. If they are missing from the server data
            // they arrive as the schema type's defaults, 0 and false, and overwrite the current
            // values.
            this._limit = schemaObject.Limit;
            this._default = schemaObject.Default;
            // IopsSettings is replaced on every fill, unlike Enabled, which is kept when absent.
            this._iopsSettings = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings>(schemaObject.IopsSettings, client);
            // Runs after IopsSettings has been converted, so the nested settings are already in
            // place.
            AfterUpdateFromServer();
        }

        /// <summary>
        ///  Initializes a new instance of the VdcStorageProfile class.
        /// </summary>
        ///
        /// <param name="href">
        ///  The URL location of where this object can be retrieved or updated. </param>
        /// <param name="client">
        ///  The client object that knows how to send the requests to the cloud service. </param>
        ///
        
        
        
        
        public VdcStorageProfile(string href, CloudClient client) : 
                base(href, client)
        {
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcStorageProfile class.
        /// </summary>
        ///
        
        
        
        public VdcStorageProfile()
        {
        }
        
        /// <summary>
        ///  Gets or sets Determines whether storage profile is enabled or disabled for use in VDCs.
        /// </summary>
        ///
        /// <remarks>
        ///  The possible values are:
        ///- **true**: Storage profile is enabled for use in VDCs.
        ///- **false**: Storage profile is disabled for use in VDCs.
        /// </remarks>
        ///
        
        public System.Nullable<bool> Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets Indicates unit of measurement.
        /// </summary>
        ///
        
        public string Units
        {
            get
            {
                return this._units;
            }
            set
            {
                this._units = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets Storage profile's maximum usage in units.
        /// </summary>
        ///
        
        public long Limit
        {
            get
            {
                return this._limit;
            }
            set
            {
                this._limit = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets Determines if this is the default storage profile that is used when datastore for storage profile is not specified.
        /// </summary>
        ///
        
        public bool Default
        {
            get
            {
                return this._default;
            }
            set
            {
                this._default = value;
            }
        }

        /// <summary>
        ///  Gets or sets Specifies initial values for the settings on the storage profile.
        /// </summary>
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings"/>

        
        public EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings IopsSettings
        {
            get
            {
                return this._iopsSettings;
            }
            set
            {
                this._iopsSettings = value;
            }
        }

        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileType();
            // As an Entity, this type writes back id, name and operationKey as well as type and
            // href.
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i++)
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null))
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i++)
                {
                    schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = Description;
            // Tasks is written only when present. Otherwise the schema field keeps its default.
            if ((Tasks != null))
            {
                schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(Tasks.GetSchemaObject()));
            }
            // Sets EnabledSpecified only when a value exists, so a null Enabled is marked as
            // unspecified instead of being sent as false.
            if (Enabled.HasValue)
            {
                schemaObject.Enabled = Enabled.Value;
                schemaObject.EnabledSpecified = true;
            }
            else
            {
                schemaObject.EnabledSpecified = false;
            }
            schemaObject.Units = Units;
            // Limit and Default are always written, so a value of 0 or false is sent as it is.
            schemaObject.Limit = Limit;
            schemaObject.Default = Default;
            // IopsSettings is written only when set. A null value leaves the schema field
            // unassigned.
            if ((this.IopsSettings != null))
            {
                schemaObject.IopsSettings = ((EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType)(this.IopsSettings.GetSchemaObject()));
            }
            return schemaObject;
        }
        
        /// <summary>
        ///  Gets all the data from remote side and updates the data in the view object.
        /// </summary>
        ///
        
        
        
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileType schemaObject;
            try
            {
                // Any failure is converted by ExceptionUtil and thrown before the fields are
                // touched.
                schemaObject = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileType>(this.GetHref());
            }
            catch (System.Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, Client);
            }
            PopulateFromSchemaObject(schemaObject, Client);
        }
        
        /// <summary>
        ///  This operation returns the meta-data associated with the current object.
        /// </summary>
        ///
        
        
        
        public virtual Metadata GetMetadata()
        {
            // Starts from this object's own href with "/metadata" added.
            string metadataHref = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(Href, "/metadata");
            // Passes the base address, the direct href, the retrieval template with "/metadata"
            // and the fixed route template. ComposeOperationHref decides which form of the
            // metadata address is used.
            metadataHref = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, metadataHref, EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.GetRetrievalMetaUri(), "/metadata"), "/vdcStorageProfile/{id}/metadata");
            // The result is combined with the client's base address, so the request goes to the
            // same service the client is bound to.
            metadataHref = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, metadataHref);
            try
            {
                // The cast sits inside the try block. A result that is not Metadata is therefore
                // converted by ExceptionUtil like any request failure.
                return ((EvteTo.VimAutomation.Cloud.Views.Metadata)(Client.GetView(metadataHref)));
            }
            catch (System.Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, Client);
            }
        }
        
        /// <summary>
        /// Route template with an {id} placeholder, used by GetMetadata to build the metadata
        /// address. Derived classes can override it to change that route.
        /// </summary>
        protected internal virtual string GetRetrievalMetaUri()
        {
            return "/vdcStorageProfile/{id}";
        }
    }

    /// <summary>
    ///  Represents the set of storage performance settings for a storage profile. 
    /// </summary>

    public class VdcStorageProfileIopsSettings : SchemaConvertable
    {
        
        /// <summary>
        /// All three settings are plain values with no Specified flag. They are always read and
        /// always written back.
        /// </summary>
        private bool _enabled;
        
        private long _diskIopsMax;
        
        private long _diskIopsDefault;

        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcStorageProfileIopsSettings"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        internal VdcStorageProfileIopsSettings(EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base data is filled first. The cast throws for any type other than
        /// VdcStorageProfileIopsSettingsType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType)(schemaObjectData));
            // Values are copied as received. A missing element reads as false or 0, and a
            // DiskIopsMax of 0 means no maximum rate.
            this._enabled = schemaObject.Enabled;
            this._diskIopsMax = schemaObject.DiskIopsMax;
            this._diskIopsDefault = schemaObject.DiskIopsDefault;
            AfterUpdateFromServer();
        }

        /// <summary>
        ///  Initializes a new instance of the VdcStorageProfileIopsSettings class.
        /// </summary>
        ///
        
        
        
        public VdcStorageProfileIopsSettings()
        {
        }

        /// <summary>
        ///  Gets or sets Determines whether storage performance settings are enabled for the storage profile.
        /// </summary>
        ///
        
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }

        /// <summary>
        ///  Gets or sets Specifies the maximum sustained I/O operations per second (IOPS) rate that can be allocated to each virtual disk created in a virtual datacenter using this storage profile. Zero (0) specifies that there is no maximum rate.
        /// </summary>
        ///
        
        public long DiskIopsMax
        {
            get
            {
                return this._diskIopsMax;
            }
            set
            {
                this._diskIopsMax = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets Specifies the default storage performance allocation, in I/O operations per second (IOPS), for new virtual disks created in a virtual datacenter using this storage profile.
        /// </summary>
        ///
        
        public long DiskIopsDefault
        {
            get
            {
                return this._diskIopsDefault;
            }
            set
            {
                this._diskIopsDefault = value;
            }
        }
        
        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType();
            // Every field is always set, so false and 0 are sent explicitly and never left out.
            schemaObject.Enabled = Enabled;
            schemaObject.DiskIopsMax = DiskIopsMax;
            schemaObject.DiskIopsDefault = DiskIopsDefault;
            return schemaObject;
        }
    }

    ///
    /// <summary>
    ///  Data structure used to construct a new vDatacenter storage profile. Use this creation of a new storage profile in a vDatacenter.
    /// </summary>
    /// <remarks>
    /// Represents the storage related quota and usage policies for a particular storage profile.
    /// </remarks>
    ///
    
    public class VdcStorageProfileParams : VCloudExtensible
    {
        
        /// <summary>
        /// Nullable for the same reason as on VdcStorageProfile: a null value is sent with
        /// EnabledSpecified set to false.
        /// </summary>
        private System.Nullable<bool> _enabled;
        
        private string _units;
        
        private long _limit;
        
        private bool _default;
        
        private EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings _iopsSettings;
        
        /// <summary>
        /// Reference to the provider storage profile. It is written back only when it is not null.
        /// </summary>
        private EvteTo.VimAutomation.Cloud.Views.Reference _providerVdcStorageProfile;
        
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcStorageProfileParams"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        
        internal VdcStorageProfileParams(EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. A derived override also runs here.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileParamsType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileParamsType)(schemaObjectData));
            // When the flag is clear, _enabled keeps its previous value.
            if (schemaObject.EnabledSpecified)
            {
                this._enabled = new System.Nullable<bool>(schemaObject.Enabled);
            }
            this._units = schemaObject.Units;
            this._limit = schemaObject.Limit;
            // Limit and Default are overwritten on every fill, even when the server data carries
            // only their defaults.
            this._default = schemaObject.Default;
            this._iopsSettings = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings>(schemaObject.IopsSettings, client);
            // Replaced on every fill. This is the only field this type has beyond those of
            // VdcStorageProfile.
            this._providerVdcStorageProfile = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference>(schemaObject.ProviderVdcStorageProfile, client);
            AfterUpdateFromServer();
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcStorageProfileParams class.
        /// </summary>
        ///
        
        
        
        public VdcStorageProfileParams()
        {
        }

        /// <summary>
        ///  Gets or sets Determines whether storage profile is enabled for use in VDCs.
        /// </summary>
        ///
        /// <remarks>
        ///  The possible values are:
        ///
        ///<ul><li><p> <b> true</b>: Storage profile is enabled for use in VDCs.</p></li>
        ///<li><p> <b> false</b>: Storage profile is disabled for use in VDCs.</p></li>
        ///</ul>
        /// </remarks>
        ///
        public System.Nullable<bool> Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets Unit of measurement.
        /// </summary>
        ///
        
        public string Units
        {
            get
            {
                return this._units;
            }
            set
            {
                this._units = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets Storage profile's maximum usage in units.
        /// </summary>
        ///
        
        public long Limit
        {
            get
            {
                return this._limit;
            }
            set
            {
                this._limit = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets Determines if this is the default storage profile that is used when datastore for storage profile is not specified.
        /// </summary>
        ///
        
        public bool Default
        {
            get
            {
                return this._default;
            }
            set
            {
                this._default = value;
            }
        }

        /// <summary>
        ///  Gets or sets Specifies initial values for the settings on storage profile.
        /// </summary>
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings"/>

        public EvteTo.VimAutomation.Cloud.Views.VdcStorageProfileIopsSettings IopsSettings
        {
            get
            {
                return this._iopsSettings;
            }
            set
            {
                this._iopsSettings = value;
            }
        }

        /// <summary>
        ///  Gets or sets Reference to the underlying provider storage profile.
        /// </summary>
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.Reference"/>
        
        public EvteTo.VimAutomation.Cloud.Views.Reference ProviderVdcStorageProfile
        {
            get
            {
                return this._providerVdcStorageProfile;
            }
            set
            {
                this._providerVdcStorageProfile = value;
            }
        }
        
        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileParamsType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileParamsType();
            // As a VCloudExtensible, the parameters carry no href, type, id or links. Only
            // extension attributes, extensions and the profile settings are written.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i++)
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // EnabledSpecified follows HasValue, so a null Enabled is marked as unspecified rather
            // than being sent as false.
            if (Enabled.HasValue)
            {
                schemaObject.Enabled = Enabled.Value;
                schemaObject.EnabledSpecified = true;
            }
            else
            {
                schemaObject.EnabledSpecified = false;
            }
            schemaObject.Units = Units;
            // Limit and Default are always written, including 0 and false.
            schemaObject.Limit = Limit;
            schemaObject.Default = Default;
            if ((this.IopsSettings != null))
            {
                schemaObject.IopsSettings = ((EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfileIopsSettingsType)(this.IopsSettings.GetSchemaObject()));
            }
            // Each nested object is written only when it is set, so unset parts stay null in the
            // schema object.
            if ((this.ProviderVdcStorageProfile != null))
            {
                schemaObject.ProviderVdcStorageProfile = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.ProviderVdcStorageProfile.GetSchemaObject()));
            }
            return schemaObject;
        }
    }

    /// <summary>
    ///  Represents a collection of storage profile references.
    /// </summary>
    ///
    
    public class VdcStorageProfiles : VCloudExtensible
    {
        
        /// <summary>
        /// Holds references to storage profiles, not the profiles themselves.
        /// </summary>
        private EvteTo.VimAutomation.Cloud.Views.Reference[] _vdcStorageProfile;
        
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="VdcStorageProfiles"/> class.
        /// </summary>
        ///
        /// <param name="schemaObject">
        ///  The schema type that this object represents.
        /// </param>
        /// <param name="client">
        ///  The client object that this object is created by.
        /// </param>
        ///
        
        
        
        internal VdcStorageProfiles(EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfilesType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            // Fills the fields from the server data. A derived override also runs here.
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfilesType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfilesType)(schemaObjectData));
            // A missing list leaves the current array in place.
            if (schemaObject.VdcStorageProfile != null)
            {
                this._vdcStorageProfile = new EvteTo.VimAutomation.Cloud.Views.Reference[schemaObject.VdcStorageProfile.Length];
                for (int i = 0; (i < schemaObject.VdcStorageProfile.Length); i++)
                {
                    this._vdcStorageProfile[i] = EvteTo.VimAutomation.Cloud.Views.SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.Reference>(schemaObject.VdcStorageProfile[i], client);
                }
            }
            AfterUpdateFromServer();
        }
        
        /// <summary>
        ///  Initializes a new instance of the VdcStorageProfiles class.
        /// </summary>
        ///
        
        
        
        public VdcStorageProfiles()
        {
        }
        
        /// <summary>
        ///  Gets or sets Reference to a vDatacenter storage profile.
        /// </summary>
        ///
        /// <seealso cref="EvteTo.VimAutomation.Cloud.Views.Reference"/>
        
        public EvteTo.VimAutomation.Cloud.Views.Reference[] VdcStorageProfile
        {
            get
            {
                return this._vdcStorageProfile;
            }
            set
            {
                this._vdcStorageProfile = value;
            }
        }
        
        /// <summary>
        ///  This method is to used create a schema type representation of the current view object.
        /// </summary>
        ///
        
        
        
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfilesType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdcStorageProfilesType();
            // Like Vdcs, this type has no href or links. Only the extension attributes, extensions
            // and the reference list are written back.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null))
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i++)
                {
                    schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            // Null stays null and empty stays empty. A null element throws when it is converted.
            if ((this.VdcStorageProfile != null))
            {
                schemaObject.VdcStorageProfile = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.VdcStorageProfile.Length];
                for (int i = 0; (i < this.VdcStorageProfile.Length); i++)
                {
                    schemaObject.VdcStorageProfile[i] = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VdcStorageProfile[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }

}
