/*
 * Mirrors one server resource from a REST API as an editable view and runs its admin operations.
 * PopulateFromSchemaObject copies a VimServerType into private fields. GetSchemaObject builds a
 * VimServerType back from the view. UpdateViewData (GET) and UpdateServerData_Task (PUT) move that
 * object between the view and the server. The operation methods POST to URLs built from the
 * client's base address and this view's Href, wrap the returned schema object in a new view, and
 * rethrow failures through ExceptionUtil.ConvertException. Each _Task method has a void twin that
 * calls Wait on the returned Task, and through ViewBaseMirroredObject the view can also reach a
 * VI-side view.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Xml;
    using EvteTo.VimAutomation.Cloud.Schema;
    using EvteTo.VimAutomation.Cloud.Views.Util;
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using EvteTo.Vim;

    public class VimServer : Server, ViewBaseMirroredObject
    {
        private bool _isEnabled;
        /// <summary>
        /// Nullable so that a value the server did not send (null) can be told apart from false;
        /// _useVsphereService below works the same way.
        /// </summary>
        private Nullable<bool> _isConnected;
        private string _shieldManagerHost;
        private string _shieldManagerUserName;
        private string _uuid;
        private string _vcProxy;
        private string _vcVersion;
        private Nullable<bool> _useVsphereService;
        private string _vsphereWebClientServerUrl;

        /// <summary>
        /// Builds the view from a schema object that has already been fetched; once the base
        /// constructor has run, PopulateFromSchemaObject fills the fields specific to this type.
        /// </summary>
        internal VimServer(VimServerType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Inherited members are filled first by the base call; the cast then throws
        /// InvalidCastException for any object that is not a VimServerType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VimServerType schemaObject = (VimServerType)schemaObjectData;
            _isEnabled = schemaObject.IsEnabled;
            // Copies IsConnected only when the server marked it as specified, so on a newly built
            // view an unspecified value stays null, and GetSchemaObject turns that null back into
            // IsConnectedSpecified = false.
            if (schemaObject.IsConnectedSpecified)
            {
                _isConnected = schemaObject.IsConnected;                
            }
            _shieldManagerHost = schemaObject.ShieldManagerHost;
            _shieldManagerUserName = schemaObject.ShieldManagerUserName;
            _uuid = schemaObject.Uuid;
            _vcProxy = schemaObject.VcProxy;
            _vcVersion = schemaObject.VcVersion;
            // Uses the same specified-flag handling as IsConnected.
            if (schemaObject.UseVsphereServiceSpecified)
            {
                _useVsphereService = schemaObject.UseVsphereService;                
            }
            _vsphereWebClientServerUrl = schemaObject.VsphereWebClientServerUrl;

            // Runs only after every field has been assigned, so the hook sees the fully populated
            // view.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Builds a view that knows only its Href; its own fields stay at their defaults (false,
        /// null) until something populates them, such as UpdateViewData.
        /// </summary>
        public VimServer(string href, CloudClient client) : base(href, client)
        {
        }

        public VimServer()
        {
        }
        /// <summary>
        /// A plain bool, so GetSchemaObject always sends it, as false if it was never set.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public Nullable<bool> IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; }
        }

        public string ShieldManagerHost
        {
            get { return _shieldManagerHost; }
            set { _shieldManagerHost = value; }
        }

        public string ShieldManagerUserName
        {
            get { return _shieldManagerUserName; }
            set { _shieldManagerUserName = value; }
        }

        public string Uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        public string VcProxy
        {
            get { return _vcProxy; }
            set { _vcProxy = value; }
        }

        public string VcVersion
        {
            get { return _vcVersion; }
            set { _vcVersion = value; }
        }

        public Nullable<bool> UseVsphereService
        {
            get { return _useVsphereService; }
            set { _useVsphereService = value; }
        }

        public string VsphereWebClientServerUrl
        {
            get { return _vsphereWebClientServerUrl; }
            set { _vsphereWebClientServerUrl = value; }
        }
        
        /// <summary>
        /// Rebuilds the wire object from the view's current properties as the inverse of
        /// PopulateFromSchemaObject; UpdateServerData_Task sends the result. Inherited members are
        /// set through casts to the base schema types that declare them.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new VimServerType();
            ((IdentifiableResourceType)schemaObject).id = Id;
            ((EntityType)schemaObject).name = Name;
            ((ResourceType)schemaObject).type = Type;
            ((IdentifiableResourceType)schemaObject).operationKey = OperationKey;
            ((ResourceType) schemaObject).href = Href;
            ((VCloudExtensibleType) schemaObject).AnyAttr =
                this.AnyAttr == null ? null : (XmlAttribute[]) this.AnyAttr;
            // Each extension, and below each link, is converted by its own GetSchemaObject into
            // the same index, so 3 links give a LinkType[3]; a null array stays null and an empty
            // one gives an empty array.
            if (this.VCloudExtension != null)
            {
                ((VCloudExtensibleType) schemaObject).VCloudExtension =
                    new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    ((VCloudExtensibleType) schemaObject).VCloudExtension[i] =
                            (VCloudExtensionType) this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                ((ResourceType) schemaObject).Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    ((ResourceType) schemaObject).Link[i] = (LinkType) this.Link[i].GetSchemaObject();
                }
            }
            ((EntityType)schemaObject).Description = Description;
            // Tasks is converted only when present. Username, Password and Url are then copied as
            // they are, so the PUT body carries whatever Password the view holds.
            if (Tasks != null)
            {
                ((EntityType)schemaObject).Tasks = (TasksInProgressType) Tasks.GetSchemaObject();
            }
            ((ServerType)schemaObject).Username = Username;
            ((ServerType)schemaObject).Password = Password;
            ((ServerType)schemaObject).Url = Url;
            schemaObject.IsEnabled = IsEnabled;
            // A null IsConnected is sent as IsConnectedSpecified = false with the bool left at its
            // default. IsConnected = true gives IsConnected true with the flag set.
            if(IsConnected != null)
            {
                schemaObject.IsConnected = IsConnected.Value;
                schemaObject.IsConnectedSpecified = true;
            } else
            {
                schemaObject.IsConnectedSpecified = false;
            }
            schemaObject.ShieldManagerHost = ShieldManagerHost;
            schemaObject.ShieldManagerUserName = ShieldManagerUserName;
            schemaObject.Uuid = Uuid;
            schemaObject.VcProxy = VcProxy;
            schemaObject.VcVersion = VcVersion;
            // Maps UseVsphereService to the wire object the same way as IsConnected.
            if(UseVsphereService != null)
            {
                schemaObject.UseVsphereService = UseVsphereService.Value;
                schemaObject.UseVsphereServiceSpecified = true;
            } else
            {
                schemaObject.UseVsphereServiceSpecified = false;
            }
            schemaObject.VsphereWebClientServerUrl = VsphereWebClientServerUrl;
            return schemaObject;
        }

        /// <summary>
        /// Reloads the view in place: it GETs the resource at GetHref() as VimServerType and
        /// overwrites the fields. Only the GET sits inside the try, so failures while repopulating
        /// do not pass through ExceptionUtil.ConvertException.
        /// </summary>
        public override void UpdateViewData()
        {
            VimServerType schemaObject;
            try
            {
                

                schemaObject = Client.RestClient.GetForObject<VimServerType>
                    (GetHref());                    

            }
            catch (Exception ex)
            {
                // Throws the converted exception instead of the raw REST error, which is the same
                // pattern every remote call in this class uses.
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            
            PopulateFromSchemaObject(schemaObject, Client);
        }

        /// <summary>
        /// Converts the public parameters to ImportMediaParamsType, POSTs them to this server's
        /// importMedia operation URL, and wraps the returned MediaType in a new Media view. Unlike
        /// the _Task methods, it returns the resulting entity rather than a Task.
        /// </summary>
        public virtual Media ImportMedia(ImportMediaParams importMediaParams)
        {
            ImportMediaParamsType importMediaParamsSchemaType =
                CommonUtils.ConvertSingleObjectToSchemaObject<ImportMediaParamsType>(importMediaParams);
            MediaType returnSchemaType;
            // The path template carries {id}; ComposeOperationHref receives it together with the
            // client's base address and this view's Href to build the final URL.
            string importMediaHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/importMedia");
            try
            {
                

                returnSchemaType = Client.RestClient.PostForObject<MediaType>
                    (importMediaHref, importMediaParamsSchemaType);                    

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Media(returnSchemaType, Client);
        }

        /// <summary>
        /// Same flow as ImportMedia, but it posts to importVmAsVApp and returns the created VApp
        /// view.
        /// </summary>
        public virtual VApp ImportVmAsVApp(ImportVmAsVAppParams importVmAsVAppParams)
        {
            ImportVmAsVAppParamsType importVmAsVAppParamsSchemaType =
                CommonUtils.ConvertSingleObjectToSchemaObject<ImportVmAsVAppParamsType>(importVmAsVAppParams);
            VAppType returnSchemaType;
            string importVmAsVAppHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/importVmAsVApp");
            try
            {
                

                returnSchemaType = Client.RestClient.PostForObject<VAppType>
                    (importVmAsVAppHref, importVmAsVAppParamsSchemaType);                    

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new VApp(returnSchemaType, Client);
        }

        /// <summary>
        /// Same flow as ImportMedia, but it posts to importVmAsVAppTemplate and returns a
        /// VAppTemplate view.
        /// </summary>
        public virtual VAppTemplate ImportVmAsVAppTemplate(ImportVmAsVAppTemplateParams importVmAsVAppTemplateParams)
        {
            ImportVmAsVAppTemplateParamsType importVmAsVAppTemplateParamsSchemaType =
                CommonUtils.ConvertSingleObjectToSchemaObject<ImportVmAsVAppTemplateParamsType>(importVmAsVAppTemplateParams);
            VAppTemplateType returnSchemaType;
            string importVmAsVAppTemplateHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/importVmAsVAppTemplate");
            try
            {
                

                returnSchemaType = Client.RestClient.PostForObject<VAppTemplateType>
                    (importVmAsVAppTemplateHref, importVmAsVAppTemplateParamsSchemaType);                    

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new VAppTemplate(returnSchemaType, Client);
        }

        /// <summary>
        /// Same flow as ImportMedia, except that the server answers with a TaskType, which is
        /// wrapped in a Task view for the caller to follow.
        /// </summary>
        public virtual Task ImportVmIntoExistingVApp_Task
            (ImportVmIntoExistingVAppParams importVmIntoExistingVAppParams)
        {
            ImportVmIntoExistingVAppParamsType importVmIntoExistingVAppParamsSchemaType =
                CommonUtils.ConvertSingleObjectToSchemaObject<ImportVmIntoExistingVAppParamsType>(importVmIntoExistingVAppParams);
            TaskType returnSchemaType;
            string importVmIntoExistingVAppHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/importVmIntoExistingVApp");
            try
            {
                

                returnSchemaType = Client.RestClient.PostForObject<TaskType>
                    (importVmIntoExistingVAppHref, importVmIntoExistingVAppParamsSchemaType);                    

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(returnSchemaType, Client);
        }

        /// <summary>
        /// Synchronous form that calls Wait on the Task from ImportVmIntoExistingVApp_Task and does
        /// not return it.
        /// </summary>
        public void ImportVmIntoExistingVApp(ImportVmIntoExistingVAppParams importVmIntoExistingVAppParams)
        {
            ImportVmIntoExistingVApp_Task(importVmIntoExistingVAppParams).Wait();
        }

        /// <summary>
        /// Pushes the view's current state to the server. It builds the VimServerType with
        /// GetSchemaObject and passes it to BeforeUpdateServerData before anything is sent. The
        /// request callback then writes it as VimServerType with the client's message converters,
        /// and the extractor reads the reply back as a TaskType.
        /// </summary>
        public Task UpdateServerData_Task()
        {
            VimServerType schemaObject = (VimServerType) this.GetSchemaObject();
            this.BeforeUpdateServerData(schemaObject);
            Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(
                schemaObject, typeof(VimServerType), Client.RestClient.MessageConverters);

            Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType> responseExtractor =
                new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            
            TaskType taskType;
            try
            {
                // PUTs to Href directly, whereas UpdateViewData reads from GetHref().
                taskType = Client.RestClient.Execute<TaskType>(
                Href,
                Spring.Http.HttpMethod.PUT, 
                requestCallback,
                responseExtractor);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(taskType, Client);
        }

        /// <summary>
        /// Synchronous form that calls Wait on the Task from UpdateServerData_Task.
        /// </summary>
        public void UpdateServerData()
        {
            UpdateServerData_Task().Wait();
        }

        /// <summary>
        /// Fetches the hostReferences sub-resource by appending its path to Href and asking
        /// Client.GetView for it. The cast sits inside the try, so a view of another type surfaces
        /// as an InvalidCastException that passes through ExceptionUtil.ConvertException.
        /// </summary>
        public virtual VELLATROHostReferences GetHostReferences()
        {
            string hostReferencesHref = CommonUtils.BuildUrl(Href, "/hostReferences");

            try
            {
                return (VELLATROHostReferences) Client.GetView(hostReferencesHref);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

        /// <summary>
        /// Same pattern as GetHostReferences, for /networks.
        /// </summary>
        public virtual VimObjectRefList GetNetworks()
        {
            string networksHref = CommonUtils.BuildUrl(Href, "/networks");

            try
            {
                return (VimObjectRefList) Client.GetView(networksHref);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

        /// <summary>
        /// Same pattern as GetHostReferences, for /resourcePoolList.
        /// </summary>
        public virtual ResourcePoolList GetResourcePoolList()
        {
            string resourcePoolListHref = CommonUtils.BuildUrl(Href, "/resourcePoolList");

            try
            {
                return (ResourcePoolList) Client.GetView(resourcePoolListHref);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

        /// <summary>
        /// Same pattern as GetHostReferences, for /storageProfiles.
        /// </summary>
        public virtual VELLATROStorageProfiles GetStorageProfiles()
        {
            string storageProfilesHref = CommonUtils.BuildUrl(Href, "/storageProfiles");

            try
            {
                return (VELLATROStorageProfiles) Client.GetView(storageProfilesHref);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

        /// <summary>
        /// Same pattern as GetHostReferences, for /vmsList.
        /// </summary>
        public virtual VmObjectRefsList GetVmsList()
        {
            string vmsListHref = CommonUtils.BuildUrl(Href, "/vmsList");

            try
            {
                return (VmObjectRefsList) Client.GetView(vmsListHref);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }

        /// <summary>
        /// POSTs to the forcevimserverreconnect action and wraps the server's TaskType in a Task
        /// view.
        /// </summary>
        public virtual Task Forcevimserverreconnect_Task()
        {
            // The action takes no parameters; this null is what PostForObject receives as the
            // request body.
            object schemaObject = null;

            TaskType returnSchemaType;
            string forcevimserverreconnectHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/action/forcevimserverreconnect");
            try
            {

                returnSchemaType = Client.RestClient.PostForObject<TaskType>
                    (forcevimserverreconnectHref, schemaObject);

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(returnSchemaType, Client);
        }

        /// <summary>
        /// Synchronous form that calls Wait on the Task from Forcevimserverreconnect_Task.
        /// </summary>
        public void Forcevimserverreconnect()
        {
            Forcevimserverreconnect_Task().Wait();
        }

        /// <summary>
        /// Same null-body POST pattern as Forcevimserverreconnect_Task, for the refresh action.
        /// </summary>
        public virtual Task Refresh_Task()
        {
            object schemaObject = null;

            TaskType returnSchemaType;
            string refreshHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/action/refresh");
            try
            {

                returnSchemaType = Client.RestClient.PostForObject<TaskType>
                    (refreshHref, schemaObject);

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(returnSchemaType, Client);
        }

        /// <summary>
        /// Synchronous form that calls Wait on the Task from Refresh_Task.
        /// </summary>
        public void Refresh()
        {
            Refresh_Task().Wait();
        }

        /// <summary>
        /// Same null-body POST pattern as Forcevimserverreconnect_Task, for refreshStorageProfiles.
        /// </summary>
        public virtual Task RefreshStorageProfiles_Task()
        {
            object schemaObject = null;

            TaskType returnSchemaType;
            string refreshStorageProfilesHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/action/refreshStorageProfiles");
            try
            {

                returnSchemaType = Client.RestClient.PostForObject<TaskType>
                    (refreshStorageProfilesHref, schemaObject);

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(returnSchemaType, Client);
        }

        /// <summary>
        /// Synchronous form that calls Wait on the Task from RefreshStorageProfiles_Task.
        /// </summary>
        public void RefreshStorageProfiles()
        {
            RefreshStorageProfiles_Task().Wait();
        }

        /// <summary>
        /// Same null-body POST pattern as Forcevimserverreconnect_Task, for the unregister action.
        /// </summary>
        public virtual Task Unregister_Task()
        {
            object schemaObject = null;

            TaskType returnSchemaType;
            string unregisterHref = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri,
                this.Href, "/admin/extension/vimServer/{id}/action/unregister");
            try
            {

                returnSchemaType = Client.RestClient.PostForObject<TaskType>
                    (unregisterHref, schemaObject);

            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(returnSchemaType, Client);
        }

        /// <summary>
        /// Synchronous form that calls Wait on the Task from Unregister_Task.
        /// </summary>
        public void Unregister()
        {
            Unregister_Task().Wait();
        }

        /// <summary>
        /// An explicit interface member, so it can only be reached through a ViewBaseMirroredObject
        /// reference. It gets the VI client tied to this view and asks its MoService for the object
        /// whose Type and Value are both ServiceInstance, passing the reference's ToString() form
        /// and loading only the requested properties.
        /// </summary>
        object ViewBaseMirroredObject.GetVIView(string[] properties)
        {
            VIAutomation viClient = InteropUtil.GetViClient(this);
            const string SERVICE_INSTANCE = "ServiceInstance";
            ManagedObjectReference serviceInstance = new ManagedObjectReference();
            serviceInstance.Type = SERVICE_INSTANCE;
            serviceInstance.Value = SERVICE_INSTANCE;
            return (EvteTo.Vim.ViewBase)viClient.MoService.GetViNetView<EvteTo.Vim.ViewBase>(serviceInstance.ToString(), properties);

        }

    }

}
