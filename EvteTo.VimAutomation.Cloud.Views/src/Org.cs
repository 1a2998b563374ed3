using System;
using System.Xml;
using System.ComponentModel;
using Spring.Http;
using Spring.Rest.Client;
using System.Runtime.InteropServices;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using EvteTo.VimAutomation.Cloud.Schema;
namespace EvteTo.VimAutomation.Cloud.Views {
    ///<summary>
    /// Represents one organization. This is the root entity for consumer interactions.
    ///</summary>
    public partial class Org : Entity


    {
        /// <summary>
        /// Filled from the server copy by PopulateFromSchemaObject and sent back unchanged by
        /// GetSchemaObject; the setter does no length check against the 256-character limit.
        /// </summary>
        private System.String _fullName; 
        /// <summary>
        /// Null means the server did not specify the flag, which is distinct from false;
        /// GetSchemaObject relies on this to decide whether to emit IsEnabled at all.
        /// </summary>
        private System.Nullable<System.Boolean> _isEnabled; 

        internal Org(OrgType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // The base constructor has already taken the shared fields, but the Org-specific
            // fields are only set here, so this call must stay.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <exclude/>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base fields go first so that AfterUpdateFromServer at the end sees a fully populated
            // object.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgType dataobject = (OrgType) schemaObjectData;

            this._fullName = dataobject.FullName;



            // When the server omits IsEnabled the previous value is kept rather than reset to
            // null, so a refresh never clears a flag that was set earlier.
            if (dataobject.IsEnabledSpecified) {        
                this._isEnabled = dataobject.IsEnabled ;        
            }


            // Runs last, after every field from this level has been copied.
            this.AfterUpdateFromServer();
        }
        ///<summary>
        /// Creates a new Org object and retrieves the data from the EvteTo vCloud service to populate it.
        ///</summary>
        ///<param name="href">URL of the Org to retrieve.</param>
        ///<param name="client">CloudClient object to use to retrieve the Org.</param>
        public Org(string href, CloudClient client) : base(href, client){}

        ///<summary>
        /// Creates an Org that is not connected server.
        //An individual instance of this class can be populated and uploaded to the server using the UpdateServer() method.
        //To create a new reference inside an entity, retrieve an instance of the entity and create an instance of
        //this class to assign to the appropriate property in the entity.

        ///</summary>
        public Org() : base(){}


        /// <summary>
        /// Gets or sets the FullName property/element.
        /// </summary>
        /// <remarks>
        /// Long name. The maximum length is 256 characters.
        /// </remarks>
        public System.String FullName
        {
            get { return _fullName; }
            set
            {
                _fullName = value;
            }
        }

        /// <summary>
        /// Gets or sets the IsEnabled property/element.
        /// </summary>
        /// <remarks>
        /// Allow existing VMs in the Org to be turned on and create new VMs, if the value is
        /// true. Disallow existing VMs in the Org to be turned on and create new VMs, if
        /// the value is false. The default value is false.
        /// </remarks>
        public System.Nullable<System.Boolean> IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
            }
        }

        /// <exclude/>
        internal override object GetSchemaObject()
        {
            // Builds a fresh schema object on every call; nested items are converted one by one,
            // so the arrays here are not the ones held by this view.
            OrgType dataObject = new OrgType();
            dataObject.id = this.Id;
            dataObject.name = this.Name;
            dataObject.type = this.Type;
            // OperationKey is carried for Org but not for the reference types, which have no such
            // field in their schema object.
            dataObject.operationKey = this.OperationKey;
            dataObject.href = this.Href;
            // AnyAttr passes through uncast-checked; the cast only succeeds if the stored value
            // really is an XmlAttribute array or null.
            dataObject.AnyAttr = (XmlAttribute[]) this.AnyAttr;
            if(this.VCloudExtension != null)
            {
                // A null extension array stays null in the output, while an empty array produces
                // an empty one, so the two cases remain distinct on the wire.
                dataObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    dataObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if(this.Link != null)
            {
                dataObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    dataObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            dataObject.Description = this.Description;
            if (this.Tasks != null) {
                dataObject.Tasks = (TasksInProgressType) this.Tasks.GetSchemaObject();
            }
            dataObject.FullName = this.FullName;
            // The Specified flag must track null, otherwise the serializer would send false for an
            // unset value and disable the Org.
            if(this.IsEnabled != null) {
                dataObject.IsEnabled = (System.Boolean)this.IsEnabled;
                dataObject.IsEnabledSpecified = true;
            }
            else {
                dataObject.IsEnabledSpecified = false;
            }
            return dataObject;
        }

        ///<summary>
        /// Retrieves the data of this object from the server and repopulates it.
        ///</summary>
        public override void UpdateViewData()
        {
            OrgType responseData = null;

            try { 
              // The response replaces the local state entirely; any local edits not yet sent are
              // lost.
              responseData = Client.RestClient.GetForObject<OrgType>(this.GetHref());
            } catch (Exception ex) {
              // All failures, including transport errors, surface as the client's converted
              // exception type rather than the raw one.
              throw ExceptionUtil.ConvertException(ex, Client);
            }

            this.PopulateFromSchemaObject(responseData,this.Client);

        }

        /// <summary>
        /// Relative template used by GetMetadata to compose the metadata address; subclasses can
        /// override it to point elsewhere.
        /// </summary>
        protected internal virtual string  GetRetrievalMetaUri()
        {
            return "/org/{id}";
        }

        /// <summary>
        /// Creates this object's Metadata container.
        /// </summary>
        public virtual Metadata GetMetadata() {
            // First a candidate URI is built from this object's own Href, then
            // ComposeOperationHref may replace it using the template, and finally it is made
            // absolute against the base address.
            String leafUri = CommonUtils.BuildUrl(this.Href, "/metadata");
            leafUri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, leafUri, CommonUtils.BuildUrl(this.GetRetrievalMetaUri(), "/metadata"), "/org/{id}/metadata");
            
            leafUri = CommonUtils.BuildUrl(this.Client.RestClient.BaseAddress.AbsoluteUri, leafUri);


  
            Metadata responseData;
            try {
                // GetView returns an untyped view; the cast throws if the server answers with
                // anything other than metadata.
                responseData = (Metadata)Client.GetView(leafUri);
            } catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            return responseData;
        }


        /// <summary>
        /// Asynchronously creates a vApp from a vApp template stored in a catalog. In 5.1, you can add a new VM to an existing vApp by using this method to instantiate the template of the VM.
        /// </summary>
        public virtual Task Instantiate_Task(
            Reference source, 
            System.String name, 
            System.String description) 
        {
            InstantiateVdcTemplateParamsType input = new InstantiateVdcTemplateParamsType();
            // A null source is passed through the converter as is; the server decides whether a
            // missing source is accepted.
            input.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
            input.name = name;
            input.Description = description;

            TaskType responseData = null;

            // Execute the REST command
            String leafUri;
            // Href must already be set, since the action address is composed from it; a detached
            // Org created with the parameterless constructor has none until it is populated.
            leafUri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href ,"/org/{id}/action/instantiate");

            try { 
              responseData = Client.RestClient.PostForObject<TaskType>(leafUri, input);
            } catch (Exception ex) {
               throw ExceptionUtil.ConvertException(ex, this.Client);
            }


            // The returned Task tracks server-side progress; the vApp may not exist yet when this
            // method returns.
            return new Task(responseData, Client);
        }

        /// <summary>
        /// See Instantiate_Task for more information.
        /// </summary>
        public void Instantiate(Reference source, System.String name, System.String description) {
            Task task = Instantiate_Task(source, name, description);
            // Blocks the calling thread until the server task finishes.
            task.Wait();
        }

        /// <summary>
        /// Asynchronously creates a vApp from a vApp template stored in a catalog. In 5.1, you
        /// can add a new VM to an existing vApp by using this method to instantiate the template
        /// of the VM.
        /// </summary>
        public virtual Task Instantiate_Task(
            InstantiateVdcTemplateParams instantiateVdcTemplateParams) 
        {
            // Unlike the other overload, every field of the parameters object is sent, not just
            // source, name and description.
            InstantiateVdcTemplateParamsType input = CommonUtils.ConvertSingleObjectToSchemaObject<InstantiateVdcTemplateParamsType>(instantiateVdcTemplateParams);

            TaskType responseData = null;

            // Execute the REST command
            String leafUri;
            leafUri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href ,"/org/{id}/action/instantiate");

            try { 
              responseData = Client.RestClient.PostForObject<TaskType>(leafUri, input);
            } catch (Exception ex) {
               throw ExceptionUtil.ConvertException(ex, this.Client);
            }


            return new Task(responseData, Client);
        }

        /// <summary>
        /// Get sharing control info for the given catalog.
        /// </summary>
        /// <param name="catalogId">
        /// the catalog to get sharing info for.
        /// </param>
        /// <return>
        /// the sharing control settings.
        /// </return>
        public ControlAccessParams GetCatalogControlAccess(System.String catalogId) {
            // The catalog id may be given as a URN; the prefix is stripped so only the bare id is
            // placed in the path, giving a path of the form org/{id}/catalog/<id>/controlAccess.
            String leafUri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href ,"org/{id}/catalog/" + CommonUtils.TrimUriUrnPrefix(catalogId) + "/controlAccess");

            ControlAccessParamsType responseData;
            try {
                responseData = Client.RestClient.GetForObject<ControlAccessParamsType>(leafUri);
            } catch (Exception ex) {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            // The result is wrapped in a new view object; it is not stored on this Org.
            return new ControlAccessParams(responseData, Client);
        }
        /// <summary>
        /// Asynchronously change sharing control for the given catalog.
        /// </summary>
        /// <param name="catalogId">
        /// the catalog for the sharing control.
        /// </param>
        /// <return>
        /// the updated sharing control settings.
        /// </return>
        public virtual ControlAccessParams ControlCatalogAccess(
            System.String catalogId, 
            System.Boolean isSharedToEveryone, 
            System.String everyoneAccessLevel, 
            AccessSettings accessSettings) 
        {
            ControlAccessParamsType input = new ControlAccessParamsType();
            // Serialized even when false, because the value type has no unset state here.
            input.IsSharedToEveryone = isSharedToEveryone;
            input.EveryoneAccessLevel = everyoneAccessLevel;
            // A null accessSettings is passed through the converter; whether that clears existing
            // rules depends on the server.
            input.AccessSettings = CommonUtils.ConvertSingleObjectToSchemaObject<AccessSettingsType>(accessSettings);

            ControlAccessParamsType responseData = null;

            // Execute the REST command
            String leafUri;
            // Despite the summary, this is a synchronous POST that returns the settings the server
            // applied, not a Task.
            leafUri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href ,"org/{id}/catalog/" + CommonUtils.TrimUriUrnPrefix(catalogId) + "/action/controlAccess");

            try { 
              responseData = Client.RestClient.PostForObject<ControlAccessParamsType>(leafUri, input);
            } catch (Exception ex) {
               throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            return new ControlAccessParams(responseData, Client);
        }
        /// <summary>
        /// Asynchronously change sharing control for the given catalog.
        /// </summary>
        /// <param name="catalogId">
        /// the catalog for the sharing control.
        /// </param>
        /// <param name="controlAccessParams">
        /// the new sharing control settings.
        /// </param>
        /// <return>
        /// the updated sharing control settings.
        /// </return>
        public virtual ControlAccessParams ControlCatalogAccess(
            System.String catalogId, 
            ControlAccessParams controlAccessParams) 
        {
            // The whole settings object is converted and sent, so any field left unset on it is
            // sent as unset.
            ControlAccessParamsType input = CommonUtils.ConvertSingleObjectToSchemaObject<ControlAccessParamsType>(controlAccessParams);

            ControlAccessParamsType responseData = null;

            // Execute the REST command
            String leafUri;
            leafUri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href ,"org/{id}/catalog/" + CommonUtils.TrimUriUrnPrefix(catalogId) + "/action/controlAccess");

            try { 
              responseData = Client.RestClient.PostForObject<ControlAccessParamsType>(leafUri, input);
            } catch (Exception ex) {
               throw ExceptionUtil.ConvertException(ex, this.Client);
            }

            return new ControlAccessParams(responseData, Client);
        }
    }
}
