namespace EvteTo.VimAutomation.Cloud.Views
{
    using Spring.Rest.Client;
    using Spring.Http;

    /// <summary>
    /// Represents the VELLATROStorageProfiles view.
    /// </summary>
    public class VELLATROStorageProfiles : Resource
    {
        private VELLATROStorageProfile[] _vellaTroStorageProfile;

        /// <summary>
        /// Initializes a new instance of the VELLATROStorageProfiles class from the supplied schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object to initialize from.</param>
        /// <param name="client">Cloud client to associate with this object.</param>
        internal VELLATROStorageProfiles(EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfilesType schemaObject, CloudClient client)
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
            EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfilesType _VELLATROStorageProfilesData = (EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfilesType)schemaObjectData;
            // An absent list clears the previous profiles, so it is treated as empty.
            if (_VELLATROStorageProfilesData.VELLATROStorageProfile != null)
            {
                this._vellaTroStorageProfile = new EvteTo.VimAutomation.Cloud.Views.VELLATROStorageProfile[_VELLATROStorageProfilesData.VELLATROStorageProfile.Length];
                for (int i = 0; i < _VELLATROStorageProfilesData.VELLATROStorageProfile.Length; i++)
                {
                    // Each profile is built with the same client as the container.
                    this._vellaTroStorageProfile[i] = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VELLATROStorageProfile>(_VELLATROStorageProfilesData.VELLATROStorageProfile[i], client);
                }
            }
            else
            {
                this._vellaTroStorageProfile = null;
            }
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VELLATROStorageProfiles" /> class.
        /// </summary>
        /// <param name="href">Href of the view (resource).</param>
        /// <param name="client">CloudClient used for retrieving the resource.</param>
        public VELLATROStorageProfiles(string href, CloudClient client) : base(href, client) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the VELLATROStorageProfiles class.
        /// </summary>
        public VELLATROStorageProfiles()
        {
        }

        public VELLATROStorageProfile[] VELLATROStorageProfile
        {
            get
            {
                return this._vellaTroStorageProfile;
            }

            set
            {
                this._vellaTroStorageProfile = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        /// <returns>Schema object corresponding to this object.</returns>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfilesType data = new EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfilesType();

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
            // A null element in the array throws NullReferenceException during conversion.
            if (this.VELLATROStorageProfile != null)
            {
                data.VELLATROStorageProfile = new EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfileType[this.VELLATROStorageProfile.Length];
                for (int i = 0; i < this.VELLATROStorageProfile.Length; i++)
                {
                    data.VELLATROStorageProfile[i] = (EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfileType)this.VELLATROStorageProfile[i].GetSchemaObject();
                }
            }
            return data;
        }

        /// <summary>
        /// Replaces local state with the server's list; any unsaved edits are discarded.
        /// </summary>
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfilesType _dataInstance;
            try
            {
                _dataInstance = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.VELLATROStorageProfilesType>(this.GetHref());
            }
            catch (System.Exception ex)
            {
                // Every failure from the GET, including network and deserialization errors, is
                // rethrown through the converter, so callers see one exception family.
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, Client);
            }
            // Runs only after a successful GET, so a failed reload leaves the current list
            // untouched.
            PopulateFromSchemaObject(_dataInstance, Client);
        }
    }
}
