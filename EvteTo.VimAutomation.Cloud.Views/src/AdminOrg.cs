/*
 * Represents an organization through the admin endpoints, holding eight nested views on top of
 * what Org provides. Data comes in through PopulateFromSchemaObject, which the schema constructor
 * calls and which UpdateViewData calls again after a GET. Data goes out through GetSchemaObject,
 * whose result UpdateServerData sends with PUT. The Create methods convert their argument to a
 * schema object and POST it to an address composed from the client's base address, this Href and a
 * template. The Get methods build a URL under Href and pass it to Client.GetView. Every request
 * converts its failures with ExceptionUtil.ConvertException.
 */
using System;
using System.Threading.Tasks;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AdminOrg : Org
    {
        /// <summary>
        /// These nested views are set only by PopulateFromSchemaObject or by the property setters.
        /// GetSchemaObject leaves out any that are null, so they are not sent.
        /// </summary>
        private OrgSettings _settings;
        private UsersList _users;
        private GroupsList _groups;
        private CatalogsList _catalogs;
        private Vdcs _vdcs;
        private VdcTemplates _vdcTemplates;
        private Networks _networks;
        private OrgAssociations _orgAssociations;

        internal AdminOrg(Schema.AdminOrgType schemaObject, CloudClient client) 
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
            // The base part runs first, so the inherited fields are in place before the
            // admin-specific views are built.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException for any other schema type, so only AdminOrgType
            // data is accepted.
            var schemaObject = (Schema.AdminOrgType)schemaObjectData;
            // Each nested view is built with the same client that was passed in here, and each
            // replaces whatever the field held before.
            _settings = ConvertFromSchemaObject<OrgSettings>(schemaObject.Settings, client);
            _users = ConvertFromSchemaObject<UsersList>(schemaObject.Users, client);
            _groups = ConvertFromSchemaObject<GroupsList>(schemaObject.Groups, client);
            _catalogs = ConvertFromSchemaObject<CatalogsList>(schemaObject.Catalogs, client);
            _vdcs = ConvertFromSchemaObject<Vdcs>(schemaObject.Vdcs, client);
            _vdcTemplates = ConvertFromSchemaObject<VdcTemplates>(schemaObject.VdcTemplates, client);
            _networks = ConvertFromSchemaObject<Networks>(schemaObject.Networks, client);
            _orgAssociations = ConvertFromSchemaObject<OrgAssociations>(schemaObject.OrgAssociations, client);
            // Called once, after all eight nested views are assigned.
            AfterUpdateFromServer();
        }
        
        public AdminOrg(string href, CloudClient client) 
            : base(href, client){ }
        public AdminOrg() { }
        
        public OrgSettings Settings {
            get { return _settings; }
            set { _settings = value; }
        }
        public UsersList Users {
            get { return _users; }
            set { _users = value; }
        }
        public GroupsList Groups {
            get { return _groups; }
            set { _groups = value; }
        }
        public CatalogsList Catalogs {
            get { return _catalogs; }
            set { _catalogs = value; }
        }
        public Vdcs Vdcs {
            get { return _vdcs; }
            set { _vdcs = value; }
        }
        public VdcTemplates VdcTemplates {
            get { return _vdcTemplates; }
            set { _vdcTemplates = value; }
        }
        public Networks Networks {
            get { return _networks; }
            set { _networks = value; }
        }
        public OrgAssociations OrgAssociations {
            get { return _orgAssociations; }
            set { _orgAssociations = value; }
        }

        internal override Object GetSchemaObject() 
        {
            var schemaObject = new Schema.AdminOrgType();
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.type = Type;
            schemaObject.operationKey = OperationKey;
            schemaObject.href = Href;
            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (VCloudExtension!= null)
            {
                schemaObject.VCloudExtension =
                   new Schema.VCloudExtensionType[VCloudExtension.Length];
                for(int i = 0; i < VCloudExtension.Length; i++)
                {   
                    schemaObject.VCloudExtension[i]  =
                       (Schema.VCloudExtensionType)VCloudExtension[i].GetSchemaObject();
                }
            }
            
            if (Link!= null)
            {
                schemaObject.Link =
                   new Schema.LinkType[Link.Length];
                for(int i = 0; i < Link.Length; i++)
                {   
                    schemaObject.Link[i]  =
                       (Schema.LinkType)Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = Description;
            if (Tasks != null)
            {
                schemaObject.Tasks = (Schema.TasksInProgressType)Tasks.GetSchemaObject();
            }
            schemaObject.FullName = FullName;
            // IsEnabled is compared with null, so it is a nullable value. When it holds true, the
            // schema gets true and its Specified flag is set so the value is written out. When it
            // is null, the flag is cleared so the element is left out instead of being sent as
            // false.
            if (IsEnabled != null)
            {
                schemaObject.IsEnabled = System.Convert.ToBoolean(IsEnabled);
                schemaObject.IsEnabledSpecified = true;
            }
            else 
            {
                schemaObject.IsEnabledSpecified = false;
            }
            // Each nested view is converted only when it is set. A null view leaves the schema
            // property at its default, so that part is missing from the request body.
            if (Settings != null)
            {
                schemaObject.Settings = (Schema.OrgSettingsType)Settings.GetSchemaObject();
            }
            if (Users != null)
            {
                schemaObject.Users = (Schema.UsersListType)Users.GetSchemaObject();
            }
            if (Groups != null)
            {
                schemaObject.Groups = (Schema.GroupsListType)Groups.GetSchemaObject();
            }
            if (Catalogs != null)
            {
                schemaObject.Catalogs = (Schema.CatalogsListType)Catalogs.GetSchemaObject();
            }
            if (Vdcs != null)
            {
                schemaObject.Vdcs = (Schema.VdcsType)Vdcs.GetSchemaObject();
            }
            if (VdcTemplates != null)
            {
                schemaObject.VdcTemplates = (Schema.VdcTemplatesType)VdcTemplates.GetSchemaObject();
            }
            if (Networks != null)
            {
                schemaObject.Networks = (Schema.NetworksType)Networks.GetSchemaObject();
            }
            if (OrgAssociations != null)
            {
                schemaObject.OrgAssociations = (Schema.OrgAssociationsType)OrgAssociations.GetSchemaObject();
            }
            return schemaObject;
            
        }
    
        /// <summary>
        /// Reloads this instance in place. It GETs the admin representation at GetHref() and runs
        /// PopulateFromSchemaObject over the result, which replaces every field, including nested
        /// views that were changed locally but not yet sent.
        /// </summary>
        public override void UpdateViewData()
        {
            Schema.AdminOrgType schemaObject;
            try 
            {
                schemaObject = Client.RestClient.GetForObject<Schema.AdminOrgType>(GetHref());
            }
            catch (Exception ex) 
            {
                // Any exception from the GET goes through ExceptionUtil.ConvertException, and the
                // result is thrown, so callers see the converted exception instead of the original
                // one.
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            PopulateFromSchemaObject(schemaObject, Client);
        }
        
        /// <summary>
        /// This template, with its {id} placeholder, is the same base path the operation methods
        /// below extend with suffixes such as /catalogs or /action/enable.
        /// </summary>
        protected internal override String GetRetrievalMetaUri() {return "/admin/org/{id}"; }
        
        /// <summary>
        /// Posts the association and returns without waiting, handing back a Task view built from
        /// the TaskType the server returns. CreateAssociation is the form that waits.
        /// </summary>
        public virtual Task CreateAssociation_Task(OrgAssociation orgAssociation)
        {
            Schema.OrgAssociationType orgAssociationSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.OrgAssociationType>(orgAssociation);
            Schema.TaskType task;
            // This call and the other Compose calls take this object's Href as the part that
            // identifies the organization, so Href has to refer to this org for the request to
            // reach it.
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/associations");
            try 
            {
                task = Client.RestClient.PostForObject<Schema.TaskType>(
                    fullUri, 
                    orgAssociationSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(task, Client);            
        }
        
        public void CreateAssociation(OrgAssociation orgAssociation)
        {
        	// Calls Wait on the returned Task, so this method returns only when that Wait returns.
        	// A failed POST surfaces here as the converted exception before any waiting happens.
        	CreateAssociation_Task(orgAssociation).Wait();	
        }
        
        /// <summary>
        /// This POST returns the created catalog directly, wrapped in a new AdminCatalog instead of
        /// a Task. The Catalogs property of this instance is not updated.
        /// </summary>
        public virtual AdminCatalog CreateCatalog(AdminCatalog adminCatalog)
        {
            Schema.AdminCatalogType adminCatalogSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.AdminCatalogType>(adminCatalog);
            Schema.AdminCatalogType schemaObject;
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/catalogs");
            try 
            {
                schemaObject = Client.RestClient.PostForObject<Schema.AdminCatalogType>(
                    fullUri, 
                    adminCatalogSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new AdminCatalog(schemaObject, Client);            
        }
        
        /// <summary>
        /// Sends the event with PostForMessage and throws away the response message, so the caller
        /// learns only whether the call succeeded or threw.
        /// </summary>
        public virtual void CreateEvent(Event @event)
        {
            Schema.EventType eventSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.EventType>(@event);
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/events");
            try 
            {
                Client.RestClient.PostForMessage(
                    fullUri, 
                    eventSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }            
        }
        
        public virtual Group CreateGroup(Group group)
        {
            Schema.GroupType groupSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.GroupType>(group);
            Schema.GroupType schemaObject;
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/groups");
            try 
            {
                schemaObject = Client.RestClient.PostForObject<Schema.GroupType>(
                    fullUri, 
                    groupSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            // The server's response is wrapped, not the argument. The group passed in is left as
            // it was, and any values the server fills in appear only in the returned object.
            return new Group(schemaObject, Client);            
        }
        
        /// <summary>
        /// Same POST-then-wrap flow as CreateAssociation_Task, using the /metadata template.
        /// CreateMetadata waits on the result.
        /// </summary>
        public virtual Task CreateMetadata_Task(Metadata metadata)
        {
            Schema.MetadataType metadataSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.MetadataType>(metadata);
            Schema.TaskType task;
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/metadata");
            try 
            {
                task = Client.RestClient.PostForObject<Schema.TaskType>(
                    fullUri, 
                    metadataSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(task, Client);            
        }
        
        public void CreateMetadata(Metadata metadata)
        {
        	CreateMetadata_Task(metadata).Wait();	
        }
        
        public virtual OrgNetwork CreateNetwork(OrgNetwork orgNetwork)
        {
            
            // The warning is sent before the conversion and the POST, so it is emitted even when
            // the request then fails.
            DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. "
                + "It will be removed in a future release. For alternatives compatible "
                + "with future releases, check PowerCLI documentations and vCloud API documentation.", true);

            Schema.OrgNetworkType orgNetworkSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.OrgNetworkType>(orgNetwork);
            Schema.OrgNetworkType schemaObject;
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/networks");
            try 
            {
                schemaObject = Client.RestClient.PostForObject<Schema.OrgNetworkType>(
                    fullUri, 
                    orgNetworkSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new OrgNetwork(schemaObject, Client);            
        }
        
        public virtual User CreateUser(User user)
        {
            Schema.UserType userSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.UserType>(user);
            Schema.UserType schemaObject;
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/users");
            try 
            {
                schemaObject = Client.RestClient.PostForObject<Schema.UserType>(
                    fullUri, 
                    userSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            // As with CreateGroup, the returned User comes from the server's reply, and the
            // argument is not updated.
            return new User(schemaObject, Client);            
        }
        
        public virtual AdminVdc CreateVdc(AdminVdc adminVdc)
        {

            // Uses the same warning-first order as CreateNetwork. The counterpart this warning
            // text points to is CreateVdcsparam.
            DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. "
                + "It will be removed in a future release. For alternatives compatible "
                + "with future releases, check PowerCLI documentations and vCloud API documentation. "
                + "The following additional information is available: Since version 5.1. Use createVdcParams instead.", true);
            
            Schema.AdminVdcType adminVdcSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.AdminVdcType>(adminVdc);
            Schema.AdminVdcType schemaObject;
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/vdcs");
            try 
            {
                schemaObject = Client.RestClient.PostForObject<Schema.AdminVdcType>(
                    fullUri, 
                    adminVdcSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new AdminVdc(schemaObject, Client);            
        }
        
        /// <summary>
        /// Posts a CreateVdcParamsType but reads the reply as AdminVdcType, so the request and
        /// response types differ here, unlike CreateVdc.
        /// </summary>
        public virtual AdminVdc CreateVdcsparam(CreateVdcParams createVdcParams)
        {
            Schema.CreateVdcParamsType createVdcParamsSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<Schema.CreateVdcParamsType>(createVdcParams);
            Schema.AdminVdcType schemaObject;
            String fullUri = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/vdcsparams");
            try 
            {
                schemaObject = Client.RestClient.PostForObject<Schema.AdminVdcType>(
                    fullUri, 
                    createVdcParamsSchemaObject);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new AdminVdc(schemaObject, Client);            
        }
        
        /// <summary>
        /// Execute with DELETE lets the response body be read. The accept callback advertises the
        /// media types that the registered converters can read as TaskType, and the extractor
        /// deserializes the body with those same converters.
        /// </summary>
        public Task Delete_Task()
        {
            var contentCallback = new AcceptHeaderRequestCallback(typeof(Schema.TaskType), Client.RestClient.MessageConverters);
            var responseExtractor = new MessageConverterResponseExtractor<Schema.TaskType>(Client.RestClient.MessageConverters);
            
            Schema.TaskType schemaObject;
            try 
            {
                schemaObject = (Schema.TaskType) Client.RestClient.Execute<Schema.TaskType>(
                    Href, 
                    HttpMethod.DELETE, 
                    contentCallback, 
                    responseExtractor);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new Task(schemaObject, Client);
        }
        public void Delete()
        {
        	// Waits on the task returned by Delete_Task. If the DELETE request itself fails, the
        	// converted exception is thrown before any wait.
        	Delete_Task().Wait();	
        }
        
        /// <summary>
        /// Serializes the current properties with GetSchemaObject, lets BeforeUpdateServerData
        /// adjust the result, and PUTs it to Href. The server's reply becomes a new AdminOrg while
        /// this instance keeps its old data, so callers should use the returned object or call
        /// UpdateViewData.
        /// </summary>
        public AdminOrg UpdateServerData() 
        {
            var updateSchemaObject = (Schema.AdminOrgType)GetSchemaObject();
            // Called on the outgoing schema object before it is wrapped in the request callback,
            // so any changes made here go into the PUT body.
            BeforeUpdateServerData(updateSchemaObject);            
            var contentCallback =  new HttpEntityRequestCallback(updateSchemaObject, typeof(Schema.AdminOrgType), Client.RestClient.MessageConverters);
            var responseExtractor = new MessageConverterResponseExtractor<Schema.AdminOrgType>(Client.RestClient.MessageConverters);
                
            Schema.AdminOrgType schemaObject;
            try
            {
                schemaObject = (Schema.AdminOrgType)Client.RestClient.Execute<Schema.AdminOrgType>(Href, 
                    HttpMethod.PUT, contentCallback, responseExtractor);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            return new AdminOrg(schemaObject, Client);
        }
        
        /// <summary>
        /// Builds the URL from Href plus a suffix instead of the base address and template. The
        /// cast is inside the try, so a view of another type also reaches
        /// ExceptionUtil.ConvertException as an InvalidCastException.
        /// </summary>
        public virtual OrgAssociations GetAssociations()
        {
            String fullUrl = CommonUtils.BuildUrl(
                Href, 
                "/associations");
            try
            {
                return (OrgAssociations) Client.GetView(fullUrl);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        /// <summary>
        /// The id is appended as given. An id of abc gives the suffix /associations/abc, and a null
        /// id leaves the suffix as /associations/, because string concatenation treats null as
        /// empty.
        /// </summary>
        public virtual OrgAssociation GetAssociations(String associatedOrgId)
        {
            String fullUrl = CommonUtils.BuildUrl(
                Href, 
                "/associations/" + associatedOrgId);
            try
            {
                return (OrgAssociation) Client.GetView(fullUrl);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        public virtual Metadata GetMetadata()
        {
            String fullUrl = CommonUtils.BuildUrl(
                Href, 
                "/metadata");
            try
            {
                return (Metadata) Client.GetView(fullUrl);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        /// <summary>
        /// Fetches the settings again from the server. The returned view is separate from the
        /// Settings property, which this call leaves unchanged.
        /// </summary>
        public virtual OrgSettings GetSettings()
        {
            String fullUrl = CommonUtils.BuildUrl(
                Href, 
                "/settings");
            try
            {
                return (OrgSettings) Client.GetView(fullUrl);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        /// <summary>
        /// POSTs a null body to the disable action and discards the response. IsEnabled on this
        /// instance keeps its old value until UpdateViewData reloads it.
        /// </summary>
        public virtual void Disable()
        {
            Object requestDto = null;            
            
            String fullUrl = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/action/disable");
            try 
            {
                Client.RestClient.PostForMessage(fullUrl, requestDto);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
        
        /// <summary>
        /// Mirrors Disable for the enable action, and IsEnabled stays stale in the same way until
        /// the next reload.
        /// </summary>
        public virtual void Enable()
        {
            Object requestDto = null;            
            
            String fullUrl = CommonUtils.ComposeOperationHref(
                Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, 
                "/admin/org/{id}/action/enable");
            try 
            {
                Client.RestClient.PostForMessage(fullUrl, requestDto);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
        }
    }    
}
