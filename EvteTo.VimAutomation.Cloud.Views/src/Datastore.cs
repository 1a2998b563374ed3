using System;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views
{
    using Schema = EvteTo.VimAutomation.Cloud.Schema;

    /// <summary>
    /// Represents a datastore view.
    /// </summary>
    public class Datastore : Entity, EvteTo.VimAutomation.ViCore.Types.V1.ViewBaseMirroredObject
    {
        #region Private Fields

        /// <summary>
        /// Filled from the schema's VimObjectRef on every populate, and serialized back only when
        /// it is not null.
        /// </summary>
        private VimObjectRef _vimObjectRef;
        /// <summary>
        /// Nullable so that "not sent by the server" stays apart from false. GetSchemaObject maps
        /// null to EnabledSpecified = false.
        /// </summary>
        private bool? _enabled;
        private bool? _busy;
        private bool? _vAAIForFpEnabled;
        /// <summary>
        /// Plain int with no Specified flag, so it is always copied on populate and always written
        /// by GetSchemaObject, even when it is 0.
        /// </summary>
        private int _thresholdYellowGb;
        private int _thresholdRedGb;
        private string _systemMessages;
        private string _datastoreFsType;
        private string _vcDisplayName;
        private string _mountHost;
        private string _mountDirectory;
        /// <summary>
        /// The capacity fields come in MB and GB pairs. Each value of a pair is read and written on
        /// its own Specified flag, and no field is ever derived from another here.
        /// </summary>
        private double? _totalCapacityMb;
        private double? _totalCapacityGb;
        private double? _usedCapacityMb;
        private double? _usedCapacityGb;
        private double? _usedCapacityPercent;
        private double? _provisionedSpaceMb;
        private double? _provisionedSpaceGb;
        private double? _requestedStorageMb;
        private double? _requestedStorageGb;
        private string _vimPropertyPageUrl;
        /// <summary>
        /// Used for the schema Members array. It is omitted from the outgoing schema when null.
        /// </summary>
        private VimObjectRefs _members;

        #endregion Private Fields

        #region ViewBaseMirroredObject Implementation

        /// <summary>
        /// Gets the vSphere object from the server.
        /// </summary>
        /// <param name="properties">Which specific properties of the object to populate.</param>
        object EvteTo.VimAutomation.ViCore.Types.V1.ViewBaseMirroredObject.GetVIView(string[] properties)
        {
            // Stays null when there is no vSphere reference, so callers get null rather than an
            // exception.
            object result = null;
            if (this.VimObjectRef != null)
            {
                // The lookup goes by reference (GetViewByRef). FencePool looks up its switch with
                // GetViewByType instead.
                result = Util.InteropUtil.GetViewByRef(this.VimObjectRef, Client, properties);
            }
            return result;
        }

        #endregion ViewBaseMirroredObject Implementation

        #region Public Methods

        /// <summary>
        /// Deletes a datastore.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// When the server API version doesn't support this operation.
        /// </exception>
        public void Delete()
        {
            // Delete needs API version 1.5 as checked by IsApiVersion. Any other version fails
            // before any request is sent.
            if (Client.IsApiVersion(1, 5))
            {
                try
                {
                    // The DELETE goes to this object's own Href, so a view built with no Href has
                    // no target.
                    Client.RestClient.Delete(Href);
                }
                catch (Exception ex) { throw ExceptionUtil.ConvertException(ex, Client); }
            }
            else
            {
                // The message includes the client's version so the caller can see why the
                // operation was refused.
                throw new System.InvalidOperationException(string.Format(Resources.Strings.Views_OperationNotSupported,
                    Client.Version));
            }
        }

        #endregion Public Methods

        #region Constructors

        /// <summary>
        ///     Constructs a new data store view object.
        /// </summary>
        /// <param name="schemaObject">Schema data-store type to use for initialization.</param>
        /// <param name="client">The client to be used when performing further operations, if any.</param>
        internal Datastore(Schema.DatastoreType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // The base constructor has already taken the schema object. This call fills the
            // Datastore-specific fields on top of it.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Do the actual update from schema object.
        /// </summary>
        /// <param name="schemaObjectData">
        /// The data to use for updating the view object.
        /// </param>
        /// <param name="client">The client to use.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base fields must be filled first, because AfterUpdateFromServer at the end runs
            // after every level has populated.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // Throws InvalidCastException if handed any schema type other than DatastoreType.
            Schema.DatastoreType schemaObject = (Schema.DatastoreType) schemaObjectData;

            this._vimObjectRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(schemaObject.VimObjectRef,
                client);
            // A field whose Specified flag is false is left as it was, not set to null. On a
            // refresh of an existing view it keeps its earlier value.
            if (schemaObject.EnabledSpecified)
            {
                this._enabled = schemaObject.Enabled;
            }
            if (schemaObject.BusySpecified)
            {
                this._busy = schemaObject.Busy;
            }
            if (schemaObject.VAAIForFpEnabledSpecified)
            {
                this._vAAIForFpEnabled = schemaObject.VAAIForFpEnabled;
            }
            // The thresholds, strings and URL have no Specified flag and are copied as they are,
            // so a missing value arrives as 0 or null.
            this._thresholdYellowGb = schemaObject.ThresholdYellowGb;
            this._thresholdRedGb = schemaObject.ThresholdRedGb;
            this._systemMessages = schemaObject.SystemMessages;
            this._datastoreFsType = schemaObject.DatastoreFsType;
            this._vcDisplayName = schemaObject.VcDisplayName;
            this._mountHost = schemaObject.MountHost;
            this._mountDirectory = schemaObject.MountDirectory;
            // Each MB and GB value is gated by its own flag, so one can be set while the other
            // stays null.
            if (schemaObject.TotalCapacityMbSpecified)
            {
                this._totalCapacityMb = schemaObject.TotalCapacityMb;
            }
            if (schemaObject.TotalCapacityGbSpecified)
            {
                this._totalCapacityGb = schemaObject.TotalCapacityGb;
            }
            if (schemaObject.UsedCapacityMbSpecified)
            {
                this._usedCapacityMb = schemaObject.UsedCapacityMb;
            }
            if (schemaObject.UsedCapacityGbSpecified)
            {
                this._usedCapacityGb = schemaObject.UsedCapacityGb;
            }
            if (schemaObject.UsedCapacityPercentSpecified)
            {
                this._usedCapacityPercent = schemaObject.UsedCapacityPercent;
            }
            if (schemaObject.ProvisionedSpaceMbSpecified)
            {
                this._provisionedSpaceMb = schemaObject.ProvisionedSpaceMb;
            }
            if (schemaObject.ProvisionedSpaceGbSpecified)
            {
                this._provisionedSpaceGb = schemaObject.ProvisionedSpaceGb;
            }
            if (schemaObject.RequestedStorageMbSpecified)
            {
                this._requestedStorageMb = schemaObject.RequestedStorageMb;
            }
            if (schemaObject.RequestedStorageGbSpecified)
            {
                this._requestedStorageGb = schemaObject.RequestedStorageGb;
            }
            this._vimPropertyPageUrl = schemaObject.vimPropertyPageUrl;
            this._members = SchemaConvertable.ConvertFromSchemaObject<VimObjectRefs>(schemaObject.Members, client);

            // Runs last, once every field reflects the server data.
            AfterUpdateFromServer();
        }

        /// <summary>
        ///     Constructs a datastore view object using its hyperlink.
        /// </summary>
        /// <param name="href">Hyperlink that points to a data-stroe object.</param>
        /// <param name="client">The client to be used when performing further operations, if any.</param>
        public Datastore(string href, CloudClient client) : base(href, client) {}
        /// <summary>
        ///     Constructs a new view object.
        /// </summary>
        public Datastore() { }

        #endregion Constructors



        #region Public Properties

        /// <summary>
        /// Gets or sets a reference to the resource entity in vSphere.
        /// </summary>
        public VimObjectRef VimObjectRef
        {
            get
            {
                return this._vimObjectRef;
            }
            set
            {
                this._vimObjectRef = value;
            }
        }
        /// <summary>
        /// Gets or sets a flag indicating that the resource entity is enabled for consumption.
        /// </summary>
        public bool? Enabled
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
        /// Gets or sets a flag indicating that this resource entity is currently being created or updated.
        /// </summary>
        public bool? Busy
        {
            get
            {
                return this._busy;
            }
            set
            {
                this._busy = value;
            }
        }
        /// <summary>
        /// Gets or sets a flag indicating if this resource supports VAAI For Fast Provisioning.
        /// </summary>
        public bool? VAAIForFpEnabled
        {
            get
            {
                return this._vAAIForFpEnabled;
            }
            set
            {
                this._vAAIForFpEnabled = value;
            }
        }
        /// <summary>
        /// Gets or sets an amount of used space without warning the user.
        /// </summary>
        public int ThresholdYellowGb
        {
            get
            {
                return this._thresholdYellowGb;
            }
            set
            {
                this._thresholdYellowGb = value;
            }
        }
        /// <summary>
        /// Gets or sets an amount of used space without preventing the user from allocating more space.
        /// </summary>
        public int ThresholdRedGb
        {
            get
            {
                return this._thresholdRedGb;
            }
            set
            {
                this._thresholdRedGb = value;
            }
        }
        /// <summary>
        /// Gets or sets a string of system error messages
        /// </summary>
        public string SystemMessages
        {
            get
            {
                return this._systemMessages;
            }
            set
            {
                this._systemMessages = value;
            }
        }
        /// <summary>
        /// Gets or sets a string of FsType, could be nfs or vmfs
        /// </summary>
        public string DatastoreFsType
        {
            get
            {
                return this._datastoreFsType;
            }
            set
            {
                this._datastoreFsType = value;
            }
        }
        /// <summary>
        /// Gets or sets a string of datastorename that is defined in vCenter.
        /// </summary>
        public string VcDisplayName
        {
            get
            {
                return this._vcDisplayName;
            }
            set
            {
                this._vcDisplayName = value;
            }
        }
        /// <summary>
        /// Gets or sets a string of Mounted host, could be null and "" in the case of VMFS
        /// </summary>
        public string MountHost
        {
            get
            {
                return this._mountHost;
            }
            set
            {
                this._mountHost = value;
            }
        }
        /// <summary>
        /// Gets or sets a string of Mounted directory on the Mount host
        /// </summary>
        public string MountDirectory
        {
            get
            {
                return this._mountDirectory;
            }
            set
            {
                this._mountDirectory = value;
            }
        }
        /// <summary>
        /// Gets or sets the very capacity of this resource, represented by MB.
        /// </summary>
        public double? TotalCapacityMb
        {
            get
            {
                return this._totalCapacityMb;
            }
            set
            {
                this._totalCapacityMb = value;
            }
        }
        /// <summary>
        /// Gets or sets the very capacity of this resource, represented by GB.
        /// </summary>
        public double? TotalCapacityGb
        {
            get
            {
                return this._totalCapacityGb;
            }
            set
            {
                this._totalCapacityGb = value;
            }
        }
        /// <summary>
        /// Gets or sets the capacity that has already used, represented by MB.
        /// </summary>
        public double? UsedCapacityMb
        {
            get
            {
                return this._usedCapacityMb;
            }
            set
            {
                this._usedCapacityMb = value;
            }
        }
        /// <summary>
        /// Gets or sets the capacity that has already used, represented by GB.
        /// </summary>
        public double? UsedCapacityGb
        {
            get
            {
                return this._usedCapacityGb;
            }
            set
            {
                this._usedCapacityGb = value;
            }
        }
        /// <summary>
        /// Gets or sets the capacity that has already used, represented by percentage.
        /// </summary>
        public double? UsedCapacityPercent
        {
            get
            {
                return this._usedCapacityPercent;
            }
            set
            {
                this._usedCapacityPercent = value;
            }
        }
        /// <summary>
        /// Gets or sets the capacity that has been provisioned to VMs, represented by MB.
        /// </summary>
        public double? ProvisionedSpaceMb
        {
            get
            {
                return this._provisionedSpaceMb;
            }
            set
            {
                this._provisionedSpaceMb = value;
            }
        }
        /// <summary>
        /// Gets or sets the capacity that has been provisioned to VMs, represented by GB.
        /// </summary>
        public double? ProvisionedSpaceGb
        {
            get
            {
                return this._provisionedSpaceGb;
            }
            set
            {
                this._provisionedSpaceGb = value;
            }
        }
        /// <summary>
        /// Gets or sets the amount of physical storage that the organization VDCs backed by this resource use, represented by MB.
        /// </summary>
        public double? RequestedStorageMb
        {
            get
            {
                return this._requestedStorageMb;
            }
            set
            {
                this._requestedStorageMb = value;
            }
        }
        /// <summary>
        /// Gets or sets the amount of physical storage that the organization VDCs backed by this resource use, represented by GB.
        /// </summary>
        public double? RequestedStorageGb
        {
            get
            {
                return this._requestedStorageGb;
            }
            set
            {
                this._requestedStorageGb = value;
            }
        }
        /// <summary>
        /// Gets or sets custom extension to show VI property page on HTML5 UI.
        /// </summary>
        public string VimPropertyPageUrl
        {
            get
            {
                return this._vimPropertyPageUrl;
            }
            set
            {
                this._vimPropertyPageUrl = value;
            }
        }
        /// <summary>
        /// Gets or sets Vim references of the resource pools that are part of this datastore.
        /// </summary>
        public VimObjectRefs Members
        {
            get
            {
                return this._members;
            }
            set
            {
                this._members = value;
            }
        }

        #endregion Public Properties

        #region SchemaConvertable Implementation

        /// <summary>
        /// Converts the current object into a corresponding schema object.
        /// </summary>
        /// <returns>An object of a schema class.</returns>
        internal override object GetSchemaObject()
        {
            // A fresh schema object is built on each call. Nothing from the last server response
            // is reused, so only this view's current property values are sent.
            Schema.DatastoreType schemaObject = new Schema.DatastoreType();

            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            // A null collection is left null in the schema. An empty array stays an empty array,
            // so the two produce different output.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for(int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    // Each element converts itself, and the cast fails if an element yields a
                    // different schema type.
                    schemaObject.VCloudExtension[i] = (Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new Schema.LinkType[this.Link.Length];
                for(int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            if (this.Tasks != null)
            {
                schemaObject.Tasks = (Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            if (this.VimObjectRef != null)
            {
                schemaObject.VimObjectRef = (Schema.VimObjectRefType)this.VimObjectRef.GetSchemaObject();
            }
            // Every nullable value maps to a Specified flag: HasValue sets the value and true,
            // null sets false. An unset property is therefore left out of the output instead of
            // being sent as false or 0.
            if (this.Enabled.HasValue)
            {
                schemaObject.Enabled = this.Enabled.Value;
                schemaObject.EnabledSpecified = true;
            }
            else
            {
                schemaObject.EnabledSpecified = false;
            }
            if (this.Busy.HasValue)
            {
                schemaObject.Busy = this.Busy.Value;
                schemaObject.BusySpecified = true;
            }
            else
            {
                schemaObject.BusySpecified = false;
            }
            if (this.VAAIForFpEnabled.HasValue)
            {
                schemaObject.VAAIForFpEnabled = this.VAAIForFpEnabled.Value;
                schemaObject.VAAIForFpEnabledSpecified = true;
            }
            else
            {
                schemaObject.VAAIForFpEnabledSpecified = false;
            }
            // Non-nullable ints are always sent. A threshold that was never set goes out as 0.
            schemaObject.ThresholdYellowGb = this.ThresholdYellowGb;
            schemaObject.ThresholdRedGb = this.ThresholdRedGb;
            schemaObject.SystemMessages = this.SystemMessages;
            schemaObject.DatastoreFsType = this.DatastoreFsType;
            schemaObject.VcDisplayName = this.VcDisplayName;
            schemaObject.MountHost = this.MountHost;
            schemaObject.MountDirectory = this.MountDirectory;
            if (this.TotalCapacityMb.HasValue)
            {
                schemaObject.TotalCapacityMb = this.TotalCapacityMb.Value;
                schemaObject.TotalCapacityMbSpecified = true;
            }
            else
            {
                schemaObject.TotalCapacityMbSpecified = false;
            }
            if (this.TotalCapacityGb.HasValue)
            {
                schemaObject.TotalCapacityGb = this.TotalCapacityGb.Value;
                schemaObject.TotalCapacityGbSpecified = true;
            }
            else
            {
                schemaObject.TotalCapacityGbSpecified = false;
            }
            if (this.UsedCapacityMb.HasValue)
            {
                schemaObject.UsedCapacityMb = this.UsedCapacityMb.Value;
                schemaObject.UsedCapacityMbSpecified = true;
            }
            else
            {
                schemaObject.UsedCapacityMbSpecified = false;
            }
            if (this.UsedCapacityGb.HasValue)
            {
                schemaObject.UsedCapacityGb = this.UsedCapacityGb.Value;
                schemaObject.UsedCapacityGbSpecified = true;
            }
            else
            {
                schemaObject.UsedCapacityGbSpecified = false;
            }
            if (this.UsedCapacityPercent.HasValue)
            {
                schemaObject.UsedCapacityPercent = this.UsedCapacityPercent.Value;
                schemaObject.UsedCapacityPercentSpecified = true;
            }
            else
            {
                schemaObject.UsedCapacityPercentSpecified = false;
            }
            if (this.ProvisionedSpaceMb.HasValue)
            {
                schemaObject.ProvisionedSpaceMb = this.ProvisionedSpaceMb.Value;
                schemaObject.ProvisionedSpaceMbSpecified = true;
            }
            else
            {
                schemaObject.ProvisionedSpaceMbSpecified = false;
            }
            if (this.ProvisionedSpaceGb.HasValue)
            {
                schemaObject.ProvisionedSpaceGb = this.ProvisionedSpaceGb.Value;
                schemaObject.ProvisionedSpaceGbSpecified = true;
            }
            else
            {
                schemaObject.ProvisionedSpaceGbSpecified = false;
            }
            if (this.RequestedStorageMb.HasValue)
            {
                schemaObject.RequestedStorageMb = this.RequestedStorageMb.Value;
                schemaObject.RequestedStorageMbSpecified = true;
            }
            else
            {
                schemaObject.RequestedStorageMbSpecified = false;
            }
            if (this.RequestedStorageGb.HasValue)
            {
                schemaObject.RequestedStorageGb = this.RequestedStorageGb.Value;
                schemaObject.RequestedStorageGbSpecified = true;
            }
            else
            {
                schemaObject.RequestedStorageGbSpecified = false;
            }
            schemaObject.vimPropertyPageUrl = this.VimPropertyPageUrl;
            if (this.Members != null)
            {
                // Members is converted as a whole collection into an array of VimObjectRefType.
                schemaObject.Members = (Schema.VimObjectRefType[])this.Members.GetSchemaObject();
            }

            return schemaObject;
        }

        #endregion SchemaConvertible Implementation

        #region View Update Implementaion

        /// <summary>
        /// Updates the object by refetching all information from the server.
        /// </summary>
        public override void UpdateViewData()
        {
		            // Refetches from GetHref() and repopulates this same instance in place, unlike
		            // the server calls below that return new objects.
		            Schema.DatastoreType schemaObject;
            try
            {
                schemaObject = Client.RestClient.GetForObject<Schema.DatastoreType>(GetHref());
            }
            catch (Exception ex) { throw ExceptionUtil.ConvertException(ex, Client); }
            // Fields the server leaves unspecified keep their old values, because populate only
            // assigns when a flag is set.
            PopulateFromSchemaObject(schemaObject, Client);
        }
        
        #endregion View Update Implementaion
        #region Servlet Invocation

        /// <summary>
        /// Method to update server side data for this object
        /// </summary>

        public Datastore UpdateServerData()
        {
            // The request body is a snapshot of this view's current property values, with unset
            // nullables left out through their Specified flags.
            Schema.DatastoreType schemaObjectData = (Schema.DatastoreType) GetSchemaObject();
            
            // The hook runs on the schema object before it is serialized, so changes made there
            // reach the request.
            BeforeUpdateServerData(schemaObjectData);

            // The body is serialized as DatastoreType with the client's own message converters,
            // the same ones that read the response.
            Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback = 
                new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObjectData, 
                typeof(Schema.DatastoreType), Client.RestClient.MessageConverters);

            Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.DatastoreType> responseExtractor =
                        new Spring.Rest.Client.Support.MessageConverterResponseExtractor<Schema.DatastoreType>(
                        Client.RestClient.MessageConverters);

            Schema.DatastoreType schemaResult;
            try 
            {
                // A PUT to this object's Href. The server's reply is returned as a new Datastore,
                // and this instance is not updated.
                schemaResult = Client.RestClient.Execute(Href, Spring.Http.HttpMethod.PUT, requestCallback, 
                    responseExtractor);
            }
            catch (Exception ex) { throw ExceptionUtil.ConvertException(ex, Client); }
            return new Datastore(schemaResult, Client);   
        }


        /// <summary>
        /// ManageDataStore Disable operation.
        /// </summary>
        public virtual Datastore Disable()
        {
            // The action takes no body, so null is posted.
            object requestEntity = null;
            Schema.DatastoreType responseEntity;
            // The {id} in the template is resolved from this object's Href against the client's
            // base address.
            string operationHref = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/datastore/{id}/action/disable");
            try
            {
                // The server returns the updated datastore, which is wrapped in a new view. This
                // instance keeps its old Enabled value.
                responseEntity = this.Client.RestClient.PostForObject<Schema.DatastoreType>(operationHref, requestEntity);
            }
            catch (Exception ex) { throw ExceptionUtil.ConvertException(ex, Client); }
            return new Datastore(responseEntity, this.Client);
        }

        /// <summary>
        /// ManageDataStore Enable operation.
        /// </summary>
        public virtual Datastore Enable()
        {
            object requestEntity = null;
            Schema.DatastoreType responseEntity;
            // Same shape as Disable; only the action path differs.
            string operationHref = Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/datastore/{id}/action/enable");
            try
            {
                responseEntity = this.Client.RestClient.PostForObject<Schema.DatastoreType>(operationHref, requestEntity);
            }
            catch (Exception ex) { throw ExceptionUtil.ConvertException(ex, Client); }
            // The result is a new view, and the caller must use it to see the changed state.
            return new Datastore(responseEntity, this.Client);
        }
         
        #endregion Servlet Invocation
    }
}
