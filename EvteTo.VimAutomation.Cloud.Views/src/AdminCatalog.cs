/*
 * Wraps an admin catalog resource as a view: it copies an AdminCatalogType schema object into its
 * own state and turns that state back into a schema object for the server. Construction from a
 * schema object and UpdateViewData both go through PopulateFromSchemaObject. That method fills the
 * base Catalog state, converts three admin-only parts, then fills in a missing owner href. Each
 * server operation builds an href from the client's base address, this view's Href and a URI
 * template, and sends it through the client's RestClient. Any failure is rethrown through
 * ExceptionUtil.ConvertException. The publish and subscribe operations each have two overloads:
 * one builds the request from loose arguments, the other converts a view object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Xml.Serialization;

    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views.Util;

    /// <summary>
    /// Adds storage profiles and the external publish and subscription settings to the state
    /// inherited from Catalog; these three fields are set only by PopulateFromSchemaObject or the
    /// property setters.
    /// </summary>
    public class AdminCatalog : Catalog
    {
        // member variables
        private CatalogStorageProfiles _catalogStorageProfiles;

        private ExternalCatalogSubscriptionParams _externalCatalogSubscriptionParams;

        private PublishExternalCatalogParams _publishExternalCatalogParams;

        /// <summary>
        /// Gives the owner a link when the server sent none: it sets Owner.Href to this catalog's
        /// Href joined with "owner" by BuildUrl. This happens only if an owner exists, has an empty
        /// href, and this catalog has a non-empty href, so an owner href that is already set is
        /// kept.
        /// </summary>
        internal void AfterUpdateFromServer()
        {
            if (this.Owner != null && String.IsNullOrEmpty(this.Owner.Href) && !String.IsNullOrEmpty(this.Href))
            {
                this.Owner.Href = CommonUtils.BuildUrl(this.Href, "owner");
            }
        }

        internal AdminCatalog(AdminCatalogType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // Loads the admin-only fields and runs the owner-href fix from the same schema object
            // that was passed to the base constructor.
            this.PopulateFromSchemaObject(schemaObject, client);
        }
            
        // methods
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            // The base call comes first because AfterUpdateFromServer reads Owner and Href, which
            // this class never sets itself.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // An object that is not an AdminCatalogType makes this cast throw
            // InvalidCastException.
            AdminCatalogType adminCatalogSchemaObject = (AdminCatalogType) schemaObjectData;
            _catalogStorageProfiles = SchemaConvertable.ConvertFromSchemaObject<CatalogStorageProfiles>(adminCatalogSchemaObject.CatalogStorageProfiles, client);
            _externalCatalogSubscriptionParams = SchemaConvertable.ConvertFromSchemaObject<ExternalCatalogSubscriptionParams>(adminCatalogSchemaObject.ExternalCatalogSubscriptionParams, client);
            _publishExternalCatalogParams = SchemaConvertable.ConvertFromSchemaObject<PublishExternalCatalogParams>(adminCatalogSchemaObject.PublishExternalCatalogParams, client);
            // This must stay last so the owner link is built from the freshly loaded Owner and
            // Href.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// This constructor does not call PopulateFromSchemaObject itself, so the three admin
        /// fields start out null.
        /// </summary>
        public AdminCatalog(string href, CloudClient client) : base(href, client) { }

        public AdminCatalog() : base() { }

        // properties

        public CatalogStorageProfiles CatalogStorageProfiles
        {
            get
            {
                return _catalogStorageProfiles;
            }
            set
            {
                _catalogStorageProfiles = value;
            }
        }

        public ExternalCatalogSubscriptionParams ExternalCatalogSubscriptionParams
        {
            get
            {
                return _externalCatalogSubscriptionParams;
            }
            set
            {
                _externalCatalogSubscriptionParams = value;
            }
        }

        public PublishExternalCatalogParams PublishExternalCatalogParams
        {
            get
            {
                return _publishExternalCatalogParams;
            }
            set
            {
                _publishExternalCatalogParams = value;
            }
        }

        /// <summary>
        /// For internal use to convert this type to its schema type.
        /// </summary>
        /// <returns>The schema object.</returns>
        internal override Object GetSchemaObject()
        {
            // Builds a new schema object from the current property values, including base-class
            // ones, so edits made on the view since it was loaded are what UpdateServerData sends.
            AdminCatalogType schemaObject = new AdminCatalogType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = (System.Xml.XmlAttribute[]) this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                // Each element converts itself to its schema type, so arrays are rebuilt one
                // element at a time. A null array on the view leaves the schema array null.
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType) this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType) this.Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            if (this.Tasks != null)
            {
                schemaObject.Tasks = (TasksInProgressType) this.Tasks.GetSchemaObject();
            }
            if (this.Owner != null)
            {
                schemaObject.Owner = (OwnerType) this.Owner.GetSchemaObject();
            }
            if (this.CatalogItems != null)
            {
                schemaObject.CatalogItems = (CatalogItemsType) this.CatalogItems.GetSchemaObject();
            }
            // Nullable values follow the XmlSerializer Specified pattern. A null view value sets
            // the flag to false so the element is left out, instead of being written as a default
            // such as false, DateTime.MinValue or 0.
            if (this.IsPublished != null)
            {
                schemaObject.IsPublished = (bool) this.IsPublished;
                schemaObject.IsPublishedSpecified = true;
            }
            else
            {
                schemaObject.IsPublishedSpecified = false;
            }
            if (this.DateCreated != null)
            {
                schemaObject.DateCreated = (System.DateTime) this.DateCreated;
                schemaObject.DateCreatedSpecified = true;
            }
            else
            {
                schemaObject.DateCreatedSpecified = false;
            }
            if (this.VersionNumber != null)
            {
                schemaObject.VersionNumber = (long) this.VersionNumber;
                schemaObject.VersionNumberSpecified = true;
            }
            else
            {
                schemaObject.VersionNumberSpecified = false;
            }
            // The admin-only parts are copied only when present; a null part leaves the schema
            // member unset.
            if (this.CatalogStorageProfiles != null)
            {
                schemaObject.CatalogStorageProfiles = (CatalogStorageProfilesType)this.CatalogStorageProfiles.GetSchemaObject();
            }
            if (this.ExternalCatalogSubscriptionParams != null)
            {
                schemaObject.ExternalCatalogSubscriptionParams = (ExternalCatalogSubscriptionParamsType)this.ExternalCatalogSubscriptionParams.GetSchemaObject();
            }
            if (this.PublishExternalCatalogParams != null)
            {
                schemaObject.PublishExternalCatalogParams = (PublishExternalCatalogParamsType)this.PublishExternalCatalogParams.GetSchemaObject();
            }
            return schemaObject;
        }

        /// <summary>
        /// Updates the view with fresh data from the server. Note that
        /// any changes made to the view data since its creation may be
        /// lost.
        /// </summary>
        public override void UpdateViewData()
        {
            AdminCatalogType schemaObject;
            try
            {
                // The schema object is fetched from GetHref() rather than Href.
                // PopulateFromSchemaObject runs only after the GET succeeds, so a failed request
                // leaves the view's current data unchanged.
                schemaObject = this.Client.RestClient.GetForObject<AdminCatalogType>(this.GetHref());
            }
            catch(Exception exc)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(exc, this.Client);
            }

            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }

        protected internal override string GetRetrievalMetaUri()
        {
            return "/admin/catalog/{id}";
        }

        public virtual Task CreateMetadata_Task(Metadata metadata)
        {
            // The metadata view is converted to its schema type and posted to the catalog's
            // metadata operation href. The same compose-then-post pattern is used by every action
            // below.
            MetadataType spec = CommonUtils.ConvertSingleObjectToSchemaObject<MetadataType>(metadata);
            TaskType task;
            
            string relativeHref = CommonUtils.ComposeOperationHref(
                this.Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href,
                "/admin/catalog/{id}/metadata"
            );

            try
            {
                task = this.Client.RestClient.PostForObject<TaskType>(relativeHref, spec);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
            
            // The server answers with a task, which is wrapped in a Task view bound to the same
            // client. The call returns without waiting for that task to finish.
            return new Task(task, this.Client);
        }

        public void CreateMetadata(Metadata metadata)
        {
            // Blocking form of CreateMetadata_Task: it returns only once Wait on the returned task
            // returns.
            this.CreateMetadata_Task(metadata).Wait();
        }

        public void Delete()
        {
            try
            {
                // Sends a DELETE to Href; the view object itself is not modified.
                this.Client.RestClient.Delete(this.Href);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

        public AdminCatalog UpdateServerData()
        {
            // The current state is serialized, and BeforeUpdateServerData receives the schema
            // object before it is sent. It is then sent as a PUT, with the client's message
            // converters used both to write the request and to read the response.
            AdminCatalogType schemaObject = (AdminCatalogType) this.GetSchemaObject();
            this.BeforeUpdateServerData(schemaObject);
                                    
            var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(
                schemaObject, 
                typeof(AdminCatalogType), 
                this.Client.RestClient.MessageConverters
            );
            var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<AdminCatalogType>(
                this.Client.RestClient.MessageConverters
            );
    
            AdminCatalogType response;
            try
            {
                response = this.Client.RestClient.Execute<
                    AdminCatalogType
                >(
                    this.Href, 
                    Spring.Http.HttpMethod.PUT, 
                    requestCallback, 
                    responseExtractor
                );
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        
            // The server's reply becomes a new AdminCatalog. This instance is not refreshed, so
            // callers should use the returned object to see the server's state.
            return new AdminCatalog(response, this.Client);
        }

        public virtual Metadata GetMetadata()
        {
            string href = CommonUtils.BuildUrl(this.Href, "/metadata");
            try
            {
                // The cast is inside the try, so if GetView returns a view of another type, the
                // InvalidCastException also goes through ExceptionUtil.ConvertException.
                return (Metadata) this.Client.GetView(href);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

        public virtual Owner GetOwner()
        {
            string href = CommonUtils.BuildUrl(this.Href, "/owner");
            try
            {
                // Same lookup pattern as GetMetadata, applied to the catalog's owner link.
                return (Owner) this.Client.GetView(href);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

        public virtual void Publish(bool isPublished)
        {
            // The request carries only the IsPublished flag; PostForMessage is used, and no
            // response body is read.
            PublishCatalogParamsType spec = new PublishCatalogParamsType();
            spec.IsPublished = isPublished;
            
            string relativeHref = CommonUtils.ComposeOperationHref(
                this.Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href,
                "/admin/catalog/{id}/action/publish"
            );

            try
            {
                this.Client.RestClient.PostForMessage(relativeHref, spec);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
                
        public virtual void Publish(PublishCatalogParams publishCatalogParams)
        {
            // Same publish action as the bool overload, but every field comes from the caller's
            // view object.
            PublishCatalogParamsType spec = CommonUtils.ConvertSingleObjectToSchemaObject<
                PublishCatalogParamsType
            >(
                publishCatalogParams
            );

            string relativeHref = CommonUtils.ComposeOperationHref(
                this.Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href,
                "/admin/catalog/{id}/action/publish"
            );

            try
            {
                this.Client.RestClient.PostForMessage(relativeHref, spec);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

        public virtual void PublishToExternalOrganizations(bool? isCacheEnabled, 
            bool? isPublishedExternally, 
            string password, 
            string catalogPublishedUrl, 
            bool? preserveIdentityInfoFlag)
        {
            // Each nullable argument sets its Specified flag to whether a value was given. For
            // example, isCacheEnabled = null gives IsCacheEnabledSpecified = false, so that
            // element is left out and the server receives no cache setting. The string arguments
            // are copied as given.
            PublishExternalCatalogParamsType spec = new PublishExternalCatalogParamsType();
            spec.IsCacheEnabledSpecified = (isCacheEnabled != null);
            if (isCacheEnabled != null)
                spec.IsCacheEnabled = (bool)isCacheEnabled;
            spec.IsPublishedExternallySpecified = (isPublishedExternally != null);
            if (isPublishedExternally != null)
                spec.IsPublishedExternally = (bool)isPublishedExternally;
            spec.Password = password;
            spec.catalogPublishedUrl = catalogPublishedUrl;
            spec.PreserveIdentityInfoFlagSpecified = (preserveIdentityInfoFlag != null);
            if (preserveIdentityInfoFlag != null)
                spec.PreserveIdentityInfoFlag = (bool)preserveIdentityInfoFlag;
                        
            string relativeHref = CommonUtils.ComposeOperationHref(
                this.Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href,
                "/admin/catalog/{id}/action/publishToExternalOrganizations"
            );

            try
            {
                this.Client.RestClient.PostForMessage(relativeHref, spec);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

        public virtual void PublishToExternalOrganizations(PublishExternalCatalogParams publishExternalCatalogParams)
        {
            // Same external publish action, with the request converted from the caller's view
            // object.
            PublishExternalCatalogParamsType spec = CommonUtils.ConvertSingleObjectToSchemaObject<
                PublishExternalCatalogParamsType
            >(
                publishExternalCatalogParams
            );

            string relativeHref = CommonUtils.ComposeOperationHref(
                this.Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href,
                "/admin/catalog/{id}/action/publishToExternalOrganizations"
            );

            try
            {
                this.Client.RestClient.PostForMessage(relativeHref, spec);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

        public virtual void SubscribeToExternalCatalog(bool? subscribeToExternalFeeds, 
            string password, string location, 
            bool? localCopy, 
            string expectedSslThumbprint)
        {
            // Follows the same nullable-to-Specified mapping as PublishToExternalOrganizations:
            // subscribeToExternalFeeds and localCopy are sent only when non-null. The password,
            // location and thumbprint strings are copied unchanged.
            ExternalCatalogSubscriptionParamsType spec = new ExternalCatalogSubscriptionParamsType();
            spec.SubscribeToExternalFeedsSpecified = (subscribeToExternalFeeds != null);
            if (subscribeToExternalFeeds != null)
                spec.SubscribeToExternalFeeds = (bool)subscribeToExternalFeeds;
            spec.Password = password;
            spec.Location = location;
            spec.LocalCopySpecified = (localCopy != null);
            if (localCopy != null)
                spec.LocalCopy = (bool)localCopy;
            spec.ExpectedSslThumbprint = expectedSslThumbprint;
                        
            string relativeHref = CommonUtils.ComposeOperationHref(
                this.Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href,
                "/admin/catalog/{id}/action/subscribeToExternalCatalog"
            );

            try
            {
                this.Client.RestClient.PostForMessage(relativeHref, spec);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

        public virtual void SubscribeToExternalCatalog(ExternalCatalogSubscriptionParams externalCatalogSubscriptionParams)
        {
            // Same subscription action, with the request converted from the caller's view object.
            ExternalCatalogSubscriptionParamsType spec = CommonUtils.ConvertSingleObjectToSchemaObject<
                ExternalCatalogSubscriptionParamsType
            >(
                externalCatalogSubscriptionParams
            );

            string relativeHref = CommonUtils.ComposeOperationHref(
                this.Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href,
                "/admin/catalog/{id}/action/subscribeToExternalCatalog"
            );

            try
            {
                this.Client.RestClient.PostForMessage(relativeHref, spec);
            }
            catch (Exception exc)
            {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }

    }
}
