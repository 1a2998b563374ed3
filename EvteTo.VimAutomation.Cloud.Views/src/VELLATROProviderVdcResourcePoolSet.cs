namespace EvteTo.VimAutomation.Cloud.Views
{
    using Spring.Rest.Client;
    using Spring.Http;

    /// <summary>
    /// Represents the VELLATROProviderVdcResourcePoolSet view.
    /// </summary>
    public class VELLATROProviderVdcResourcePoolSet : Resource
    {
        private VELLATROProviderVdcResourcePool[] _vellaTroProviderVdcResourcePool;

        /// <summary>
        /// Initializes a new instance of the VELLATROProviderVdcResourcePoolSet class from the supplied schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object to initialize from.</param>
        /// <param name="client">Cloud client to associate with this object.</param>
        internal VELLATROProviderVdcResourcePoolSet(EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolSetType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Populates this class with data from the given schema object. The schema object must
        /// be of type expected by this view.
        /// </summary>
        /// <param name="schemaObjectData">Schema object from which to populate.</param>
        /// <param name="client">Cloud Client to associate with this object.</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolSetType _VELLATROProviderVdcResourcePoolSetData = (EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolSetType)schemaObjectData;
            // When the server sends no pools, the array is cleared so that a reloaded object
            // does not keep listing old pools.
            if (_VELLATROProviderVdcResourcePoolSetData.VELLATROProviderVdcResourcePool != null)
            {
                this._vellaTroProviderVdcResourcePool = new EvteTo.VimAutomation.Cloud.Views.VELLATROProviderVdcResourcePool[_VELLATROProviderVdcResourcePoolSetData.VELLATROProviderVdcResourcePool.Length];
                for (int i = 0; i < _VELLATROProviderVdcResourcePoolSetData.VELLATROProviderVdcResourcePool.Length; i++)
                {
                    // Each element is converted with the same client, so every pool can load its
                    // own data and open its linked object.
                    this._vellaTroProviderVdcResourcePool[i] = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VELLATROProviderVdcResourcePool>(_VELLATROProviderVdcResourcePoolSetData.VELLATROProviderVdcResourcePool[i], client);
                }
            }
            else
            {
                this._vellaTroProviderVdcResourcePool = null;
            }
            // Called only after the whole array is rebuilt, so the hook never sees a partly
            // converted list.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VELLATROProviderVdcResourcePoolSet" /> class.
        /// </summary>
        /// <param name="href">Href of the view (resource).</param>
        /// <param name="client">CloudClient used for retrieving the resource.</param>
        public VELLATROProviderVdcResourcePoolSet(string href, CloudClient client) : base(href, client) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the VELLATROProviderVdcResourcePoolSet class.
        /// </summary>
        public VELLATROProviderVdcResourcePoolSet()
        {
        }

        public VELLATROProviderVdcResourcePool[] VELLATROProviderVdcResourcePool
        {
            get
            {
                return this._vellaTroProviderVdcResourcePool;
            }

            set
            {
                this._vellaTroProviderVdcResourcePool = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        /// <returns>Schema object corresponding to this object.</returns>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolSetType data = new EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolSetType();

            data.type = this.Type;
            data.href = this.Href;
            data.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                data.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    data.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                data.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    data.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Each pool converts itself, so a null entry in the array throws
            // NullReferenceException here.
            if (this.VELLATROProviderVdcResourcePool != null)
            {
                data.VELLATROProviderVdcResourcePool = new EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolType[this.VELLATROProviderVdcResourcePool.Length];
                for (int i = 0; i < this.VELLATROProviderVdcResourcePool.Length; i++)
                {
                    data.VELLATROProviderVdcResourcePool[i] = (EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolType)this.VELLATROProviderVdcResourcePool[i].GetSchemaObject();
                }
            }
            return data;
        }

        /// <summary>
        /// Reloads the set from its own href and overwrites the local state. Any unsaved edits are
        /// lost.
        /// </summary>
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolSetType _dataInstance;
            try
            {
                _dataInstance = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcResourcePoolSetType>(this.GetHref());
            }
            catch (System.Exception ex)
            {
                // Every failure from the GET, including network and deserialization errors, is
                // rethrown through the converter, so callers see one exception family.
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, Client);
            }
            // Runs only when the GET succeeded, so a failed reload leaves the current state
            // untouched.
            PopulateFromSchemaObject(_dataInstance, Client);
        }
    }
}
