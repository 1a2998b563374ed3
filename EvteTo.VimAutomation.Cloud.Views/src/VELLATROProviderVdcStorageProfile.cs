/*
 * Maps a provider VDC storage profile between its schema object and a view that adds one
 * VimObjectRef, VimStorageProfile, to what ProviderVdcStorageProfile holds. Server data enters
 * through PopulateFromSchemaObject, which lets the base fill inherited fields, then reads
 * VimStorageProfile, then calls AfterUpdateFromServer. UpdateViewData fetches the schema object
 * with a GET on GetHref() and repopulates this same instance. UpdateServerData turns the current
 * state into a schema object with GetSchemaObject, sends it with a PUT to Href and returns a
 * separate object built from the reply. Failures in either request are rethrown as the exception
 * ExceptionUtil.ConvertException gives.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using Spring.Rest.Client;
    using Spring.Rest.Client.Support;
    using Spring.Http;

    /// <summary>
    /// Represents the VELLATROProviderVdcStorageProfile view.
    /// </summary>
    public class VELLATROProviderVdcStorageProfile : ProviderVdcStorageProfile
    {
        /// <summary>
        /// The only state this class adds; it is replaced on every populate and sent back only when
        /// non-null.
        /// </summary>
        private VimObjectRef _vimStorageProfile;

        /// <summary>
        /// Initializes a new instance of the VELLATROProviderVdcStorageProfile class from the supplied schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object to initialize from.</param>
        /// <param name="client">Cloud client to associate with this object.</param>
        internal VELLATROProviderVdcStorageProfile(EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Fills the extra field from the same schema object the base constructor received,
            // once base(...) has run.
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
            // Runs first so that inherited fields are set by the base before this class reads its
            // own field.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // A schema object of any other type throws InvalidCastException here, after the base
            // has already applied its part.
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType _VELLATROProviderVdcStorageProfileData = (EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType)schemaObjectData;
            // Assigned unconditionally, so a reload replaces any value set earlier through the
            // property.
            this._vimStorageProfile = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.VimObjectRef>(_VELLATROProviderVdcStorageProfileData.VimStorageProfile, client);
            // Called last so the hook runs once every field, this one included, holds the new
            // data.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VELLATROProviderVdcStorageProfile" /> class.
        /// </summary>
        /// <param name="href">Href of the view (resource).</param>
        /// <param name="client">CloudClient used for retrieving the resource.</param>
        public VELLATROProviderVdcStorageProfile(string href, CloudClient client) : base(href, client) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the VELLATROProviderVdcStorageProfile class.
        /// </summary>
        public VELLATROProviderVdcStorageProfile()
        {
        }

        /// <summary>
        /// Setting this changes only the local view; the server sees the change only after
        /// UpdateServerData.
        /// </summary>
        public VimObjectRef VimStorageProfile
        {
            get
            {
                return this._vimStorageProfile;
            }

            set
            {
                this._vimStorageProfile = value;
            }
        }

        /// <summary>
        /// This method is for internal use only.
        /// </summary>
        /// <returns>Schema object corresponding to this object.</returns>
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType data = new EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType();

            data.id = this.Id;
            data.name = this.Name;
            data.type = this.Type;
            data.operationKey = this.OperationKey;
            data.href = this.Href;
            data.AnyAttr = this.AnyAttr;
            // Extensions and links are converted element by element into new schema arrays; a null
            // array leaves the schema field unset rather than empty.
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
            data.Description = this.Description;
            if (this.Tasks != null)
            {
                data.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            // For nullable values the Specified flag records presence: with Enabled null,
            // EnabledSpecified is false and data.Enabled keeps the bool default false, which the
            // flag marks as not set.
            if (this.Enabled.HasValue) 
            {
                data.Enabled = this.Enabled.Value;
                data.EnabledSpecified = true;
            } 
            else 
            {
                data.EnabledSpecified = false;
            }
            data.Units = this.Units;
            // CapacityTotal and CapacityUsed follow the same rule, so a capacity of 0 is sent as
            // specified while a null capacity is not.
            if (this.CapacityTotal.HasValue) 
            {
                data.CapacityTotal = this.CapacityTotal.Value;
                data.CapacityTotalSpecified = true;
            } 
            else 
            {
                data.CapacityTotalSpecified = false;
            }
            if (this.CapacityUsed.HasValue) 
            {
                data.CapacityUsed = this.CapacityUsed.Value;
                data.CapacityUsedSpecified = true;
            } 
            else 
            {
                data.CapacityUsedSpecified = false;
            }
            if (this.VimStorageProfile != null)
            {
                data.VimStorageProfile = (EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType)this.VimStorageProfile.GetSchemaObject();
            }
            return data;
        }

        /// <summary>
        /// Refreshes this instance in place; if the GET fails, the fields stay as they were,
        /// because PopulateFromSchemaObject is reached only after the GET returns.
        /// </summary>
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType _dataInstance;
            try
            {
                _dataInstance = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType>(this.GetHref());
            }
            catch (System.Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, Client);
            }
            PopulateFromSchemaObject(_dataInstance, Client);
        }

        /// <summary>
        /// Returns a fixed relative path with an {id} placeholder, not the object's own href.
        /// </summary>
        protected internal override string GetRetrievalMetaUri()
        {
            return "/admin/extension/pvdcStorageProfile/{id}";
        }

    /// <summary>
    /// Saves any changes that have been made to the VELLATROProviderVdcStorageProfile object.
    /// </summary>
    /// <returns>The refreshed VELLATROProviderVdcStorageProfile object.</returns>
        public VELLATROProviderVdcStorageProfile UpdateServerData()
        {
            // The body is built from the current property values, so changes made through the
            // setters are what gets sent.
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType _dataInstance = (EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType)this.GetSchemaObject();
            // The hook receives the schema object before it is serialized, so changes made there
            // go into the request body.
            this.BeforeUpdateServerData(_dataInstance);
            // Request body and response are converted with the client's own message converters,
            // typed as the storage profile schema type.
            HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(_dataInstance, typeof(EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor <EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType> responseExtractor = new MessageConverterResponseExtractor<EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType>(Client.RestClient.MessageConverters);
            EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType _responseData;
            try
            {
                // The PUT goes to Href directly, not through GetHref() as the GET in
                // UpdateViewData does.
                _responseData = Client.RestClient.Execute<EvteTo.VimAutomation.Cloud.Schema.VELLATROProviderVdcStorageProfileType>(Href, HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (System.Exception _exception)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(_exception, Client);
            }
            // This instance is not updated; callers must use the returned object to see the
            // server's state.
            return new EvteTo.VimAutomation.Cloud.Views.VELLATROProviderVdcStorageProfile(_responseData, Client);
        }
    }
}
