using System;
using System.Xml;
using Schema = EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents vCloud REST API entity <tt>ProviderVdcType</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class ProviderVdc : Entity
    {
        /// <summary>
        /// Declared here as a nullable int; null means the status is omitted when sending.
        /// </summary>
        private Nullable<int> _status;
        private RootComputeCapacity _computeCapacity;
        private ProviderVdcCapacity _storageCapacity;
        private AvailableNetworks _availableNetworks;
        private ProviderVdcStorageProfiles _storageProfiles;
        private Capabilities _capabilities;
        private Vdcs _vdcs;
        private Nullable<bool> _isEnabled;
        private NetworkPoolReferences _networkPoolReferences;

        internal ProviderVdc(Schema.ProviderVdcType schemaObject, CloudClient client) 
            : base((Schema.EntityType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProviderVdcType schemaObject = (Schema.ProviderVdcType)schemaObjectData;

            // Status and IsEnabled are copied only when flagged present, so an absent value keeps
            // the previous one across reloads. The reference-type members below are always
            // overwritten.
            if (schemaObject.statusSpecified)
            {
                _status = schemaObject.status;
            }

            _computeCapacity = ConvertFromSchemaObject<RootComputeCapacity>(
                schemaObject.ComputeCapacity,
                client);

            _storageCapacity = ConvertFromSchemaObject<ProviderVdcCapacity>(
                schemaObject.StorageCapacity,
                client);

            _availableNetworks = ConvertFromSchemaObject<AvailableNetworks>(
                schemaObject.AvailableNetworks,
                client);

            _storageProfiles = ConvertFromSchemaObject<ProviderVdcStorageProfiles>(
                schemaObject.StorageProfiles,
                client);

            _capabilities = ConvertFromSchemaObject<Capabilities>(
                schemaObject.Capabilities,
                client);

            _vdcs = ConvertFromSchemaObject<Vdcs>(
                schemaObject.Vdcs,
                client);

            if (schemaObject.IsEnabledSpecified)
            {
                _isEnabled = schemaObject.IsEnabled;
            }

            _networkPoolReferences = ConvertFromSchemaObject<NetworkPoolReferences>(
                schemaObject.NetworkPoolReferences,
                client);

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of ProviderVdc class using a target server REST resource.
        /// </summary>
        /// <remarks>
        /// The class constructor performs HTTP GET request to the server REST resource 
        /// with specified <paramref name="href"/>.
        /// </remarks>
        /// <param name="href">The target server REST resource URL.</param>
        /// <param name="client">Internal use only.</param>
        /// <seealso cref="EntityServices.GetById"/>
        /// <seealso cref="EntityServices.GetByHref"/>
        public ProviderVdc(string href, CloudClient client)
            : base (href, client)
        {
        }

        /// <summary>
        /// Initializes a new instance of ProviderVdc class.
        /// </summary>
        public ProviderVdc()
        {
        }

        /// <summary>
        /// Gets or sets Status property.
        /// </summary>
        public Nullable<int> Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Gets or sets ComputeCapacity property.
        /// </summary>
        public RootComputeCapacity ComputeCapacity
        {
            get
            {
                return _computeCapacity;
            }
            set
            {
                _computeCapacity = value;
            }
        }

        /// <summary>
        /// Gets or sets StorageCapacity property.
        /// </summary>
        public ProviderVdcCapacity StorageCapacity
        {
            get
            {
                return _storageCapacity;
            }
            set
            {
                _storageCapacity = value;
            }
        }

        /// <summary>
        /// Gets or sets AvailableNetworks property.
        /// </summary>
        public AvailableNetworks AvailableNetworks
        {
            get
            {
                return _availableNetworks;
            }
            set
            {
                _availableNetworks = value;
            }
        }

        /// <summary>
        /// Gets or sets StorageProfiles property.
        /// </summary>
        public ProviderVdcStorageProfiles StorageProfiles
        {
            get
            {
                return _storageProfiles;
            }
            set
            {
                _storageProfiles = value;
            }
        }

        /// <summary>
        /// Gets or sets Capabilities property.
        /// </summary>
        public Capabilities Capabilities
        {
            get
            {
                return _capabilities;
            }
            set
            {
                _capabilities = value;
            }
        }

        /// <summary>
        /// Gets or sets Vdcs property.
        /// </summary>
        public Vdcs Vdcs
        {
            get
            {
                return _vdcs;
            }
            set
            {
                _vdcs = value;
            }
        }

        /// <summary>
        /// Gets or sets IsEnabled property.
        /// </summary>
        public Nullable<bool> IsEnabled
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

        /// <summary>
        /// Gets or sets NetworkPoolReferences property.
        /// </summary>
        public NetworkPoolReferences NetworkPoolReferences
        {
            get
            {
                return _networkPoolReferences;
            }
            set
            {
                _networkPoolReferences = value;
            }
        }

        /// <summary>
        /// Builds the schema object from the current properties. Each nested view is converted only
        /// when non-null, so a null member is omitted rather than sent empty.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.ProviderVdcType schemaObject = new Schema.ProviderVdcType();

            schemaObject.id = Id;
            // Status and IsEnabled use the XmlSerializer's Specified flags. Null clears the flag,
            // so the value is left out instead of being written as 0 or false.
            if (Status != null)
            {
                schemaObject.status = (int)Status;
                schemaObject.statusSpecified = true;
            }
            else 
            {
                schemaObject.statusSpecified = false;
            }
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            // AnyAttr is handed over by reference, not copied.
            schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;

            if (VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i=0;i<VCloudExtension.Length;i++) 
                {
                    schemaObject.VCloudExtension[i] =
                        (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            if (Link != null)
            {
                schemaObject.Link = new Schema.LinkType[Link.Length];
                for(int i=0;i<Link.Length;i++) 
                {
                    schemaObject.Link[i] =
                        (Schema.LinkType)Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = Description;

            if (Tasks != null)
            {
                schemaObject.Tasks = (Schema.TasksInProgressType)Tasks.GetSchemaObject();
            }
            if (ComputeCapacity != null)
            {
                schemaObject.ComputeCapacity = (Schema.RootComputeCapacityType)ComputeCapacity.GetSchemaObject();
            }
            if (StorageCapacity != null)
            {
                schemaObject.StorageCapacity = (Schema.ProviderVdcCapacityType)StorageCapacity.GetSchemaObject();
            }
            if (AvailableNetworks != null)
            {
                schemaObject.AvailableNetworks = (Schema.AvailableNetworksType)AvailableNetworks.GetSchemaObject();
            }
            if (StorageProfiles != null)
            {
                schemaObject.StorageProfiles = (Schema.ProviderVdcStorageProfilesType)StorageProfiles.GetSchemaObject();
            }
            if (Capabilities != null)
            {
                schemaObject.Capabilities = (Schema.CapabilitiesType)Capabilities.GetSchemaObject();
            }
            if (Vdcs != null)
            {
                schemaObject.Vdcs = (Schema.VdcsType)Vdcs.GetSchemaObject();
            }
            if (IsEnabled != null)
            {
                schemaObject.IsEnabled = (bool)IsEnabled;
                schemaObject.IsEnabledSpecified = true;
            }
            else
            {
                schemaObject.IsEnabledSpecified = false;
            }
            if (NetworkPoolReferences != null)
            {
                schemaObject.NetworkPoolReferences = (Schema.NetworkPoolReferencesType)NetworkPoolReferences.GetSchemaObject();
            }

            return schemaObject;
        }

        /// <summary>
        /// Performs HTTP GET request to get the <tt>ProviderVdc</tt>
        /// view data from the associated REST resource on the server and updates the view instance.
        /// </summary>
        /// <remarks>
        /// <b>This method is part of a uniform synchronous View.UpdateViewData 
        /// operation semantics described in View.UpdateViewData.</b>
        /// </remarks>
        /// <see cref="View.UpdateViewData"/>
        /// <seealso cref="GetSchemaObject()"/>
        public override void UpdateViewData()
        {
            Schema.ProviderVdcType schemaObject;
            // Reloads from the address GetHref returns and replaces the view state. On failure the
            // converted exception is thrown and the view is left as it was.
            String href = GetHref();

            try
            {
                schemaObject = Client.RestClient.GetForObject<Schema.ProviderVdcType>(
                    href
                );
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            PopulateFromSchemaObject(schemaObject, Client);
        }

        /// <summary>
        /// Gets URI template for the view metadata property.
        /// </summary>
        /// <returns>
        /// The URI template in the format accepted by <see cref="System.UriTemplate"/> class.
        /// </returns>
        protected internal virtual string GetRetrievalMetaUri()
        {
            // Path template with an {id} placeholder, in UriTemplate format. GetMetadata and
            // GetVdcReferences derive their templates from it, so overriding it changes where
            // those two calls go.
            return "/admin/providervdc/{id}";
        }

        /// <summary>
        /// Create one or more new metadata properties for the target object 
        /// as specified in request.
        /// </summary>
        /// <remarks>
        /// Performs HTTP POST request to the associated REST resource asynchronously.
        /// </remarks>
        /// <param name="metadata">
        /// The metadata to add to the target object.
        /// </param>
        /// <seealso cref="CreateMetadata_Task"/>
        /// <seealso cref="GetMetadata()"/>
        public virtual Task CreateMetadata_Task(Metadata metadata)
        {
            // Converts the whole Metadata view to its schema form for use as the POST body.
            Schema.MetadataType reqSchemaObject =
                CommonUtils.ConvertSingleObjectToSchemaObject<Schema.MetadataType>(metadata);

            Schema.TaskType respSchemaObject;

            // Works out the operation address from the base address, this view's Href and a fixed
            // template. This path does not use GetRetrievalMetaUri, so an override of it has no
            // effect here.
            String sOpUrl = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, 
                this.Href,
                ("/admin/providervdc/{id}/metadata"));

            try
            {
                // The POST answers with a task document rather than the created metadata, so the
                // result is wrapped as a Task.
                respSchemaObject = Client.RestClient.PostForObject<Schema.TaskType>(
                    sOpUrl, reqSchemaObject
                );
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            return new Task(respSchemaObject, this.Client);
        }

        /// <summary>
        /// Performs <i>CreateMetadata</i> operation synchronously 
        /// with default timeout <tt>VimConstants.REST_SYNCOP_TIMEOUT</tt>.
        /// </summary>
        /// <exception cref="TimeoutException">Specified timeout occurs.</exception>
        /// <exception cref="VimException.TaskFailedException">
        /// Task completed with an error.
        /// </exception>
        /// <see cref="View.CreateMetadata_Task"/>
        public void CreateMetadata(Metadata metadata)
        {
            // Blocks on the returned task; timeout and failure are the cases listed above.
            CreateMetadata_Task(metadata).Wait();
        }

        /// <summary>
        /// Gets the metadata instance.
        /// </summary>
        /// <returns>A <tt>Metadata</tt> instance that owns this view.</returns>
        /// <seealso cref="CreateMetadata_Task"/>
        /// <seealso cref="GetMetadata"/>
        public virtual Metadata GetMetadata()
        {
            // Starts from this view's Href joined with /metadata as the candidate address.
            String sViewUrl = CommonUtils.BuildUrl(this.Href, "/metadata");

            // ComposeOperationHref receives the base address, the candidate and two templates: one
            // derived from GetRetrievalMetaUri and the fixed provider VDC metadata template.
            sViewUrl = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                sViewUrl,
                CommonUtils.BuildUrl(this.GetRetrievalMetaUri(), "/metadata"),
                ("/admin/providervdc/{id}/metadata")
            );

            // The composed address is joined to the client's base address before the view lookup.
            sViewUrl = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, sViewUrl);

            try
            {
                // The cast sits inside the try, so a view of another type is rethrown through
                // ExceptionUtil just like a request failure.
                return (Metadata)Client.GetView(sViewUrl);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }

        /// <summary>
        /// Performs HTTP GET request to get the <tt>VdcReferences</tt>
        /// view data from the associated REST resource on the server 
        /// and initializes a new instance of the view.
        /// </summary>
        /// <returns>Initialized view instance.</returns>
        /// <seealso cref="GetSchemaObject()"/>
        public virtual VdcReferences GetVdcReferences()
        {
            // Same address steps as GetMetadata, with /vdcReferences in place of /metadata.
            String sViewUrl = CommonUtils.BuildUrl(this.Href, "/vdcReferences");

            sViewUrl = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                sViewUrl,
                CommonUtils.BuildUrl(this.GetRetrievalMetaUri(), "/vdcReferences"),
                ("/admin/providervdc/{id}/vdcReferences")
            );

            sViewUrl = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, sViewUrl);

            try
            {
                // As in GetMetadata, a view of the wrong type is converted like any other failure.
                return (VdcReferences)Client.GetView(sViewUrl);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
    }
}
