using System;
using System.Linq;
using System.Xml;

using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// A Class for VCloud
    /// </summary>

    public class VCloud : CloudServer
    {
        
         #region Fields
        private OrganizationReferences _organizationReferences;
        private ProviderVdcReferences _providerVdcReferences;
        private RightReferences _rightReferences;
        private RoleReferences _roleReferences;
        private Networks _networks;
        #endregion

        #region Constructors
        internal VCloud(VCloudType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);            
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var elem = (VCloudType)schemaObjectData;
            // Each reference block is converted as is, so a block absent from the server response
            // ends up as whatever ConvertFromSchemaObject returns for null input.
            _organizationReferences = SchemaConvertable.ConvertFromSchemaObject<OrganizationReferences>(elem.OrganizationReferences,client);
            _providerVdcReferences = SchemaConvertable.ConvertFromSchemaObject<ProviderVdcReferences>(elem.ProviderVdcReferences,client);
            _rightReferences = SchemaConvertable.ConvertFromSchemaObject<RightReferences>(elem.RightReferences,client);
            _roleReferences = SchemaConvertable.ConvertFromSchemaObject<RoleReferences>(elem.RoleReferences,client);
            _networks = SchemaConvertable.ConvertFromSchemaObject<Networks>(elem.Networks,client);
            
            AfterUpdateFromServer();
            
        }

        public VCloud(string href, CloudClient client)
            : base(href,client)
        { }
        public VCloud() : base()
        { }
        #endregion

        #region Properties

        public OrganizationReferences OrganizationReferences
        {
            get { return this._organizationReferences; }
            set { this._organizationReferences = value; }
        }

        public ProviderVdcReferences ProviderVdcReferences
        {
            get { return this._providerVdcReferences; }
            set { this._providerVdcReferences = value; }
        }

        public RightReferences RightReferences
        {
            get { return this._rightReferences; }
            set { this._rightReferences = value; }
        }

        public RoleReferences RoleReferences
        {
            get { return this._roleReferences; }
            set { this._roleReferences = value; }
        }

        public Networks Networks
        {
            get { return this._networks; }
            set { this._networks = value; }
        }
        #endregion


        #region Methods
        
        internal override object GetSchemaObject()
        {
            // Copies the inherited identity fields first, then converts nested views; nested views
            // that are null are left unset.
            var schemaObject = new VCloudType();            
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            // This casts the collection directly to an array, unlike
            // VCloudExtension.GetSchemaObject, which copies attributes through Cast and ToArray.
            schemaObject.AnyAttr = (XmlAttribute[])(this.AnyAttr);
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (var i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)(this.VCloudExtension[i]).GetSchemaObject();
                }
            }

            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (var i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)(this.Link[i]).GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            if (this.Tasks != null)
            {
                schemaObject.Tasks = (TasksInProgressType)(this.Tasks.GetSchemaObject());
            }
            if (this.OrganizationReferences != null)
            {
                schemaObject.OrganizationReferences = (OrganizationReferencesType)(this.OrganizationReferences.GetSchemaObject());
            }
            if (this.ProviderVdcReferences != null)
            {
                schemaObject.ProviderVdcReferences = (ProviderVdcReferencesType)(this.ProviderVdcReferences.GetSchemaObject());
            }
            if (this.RightReferences != null)
            {
                schemaObject.RightReferences = (RightReferencesType)(this.RightReferences.GetSchemaObject());
            }
            if (this.RoleReferences != null)
            {
                schemaObject.RoleReferences = (RoleReferencesType)(this.RoleReferences.GetSchemaObject());
            }
            if (this.Networks != null)
            {
                schemaObject.Networks = (NetworksType)(this.Networks.GetSchemaObject());
            }
            return schemaObject;
        }

        /// <summary>
        /// Explicitly update View data from Server
        /// </summary>
        public override void UpdateViewData()
        {
            VCloudType schemaObject;
            
            try
            {
                // Reads the whole resource again from its href and overwrites every field, so
                // unsaved local edits to this view are lost.
                schemaObject = Client.RestClient.GetForObject<VCloudType>(this.GetHref());
            }
            catch (Exception ex)
            {
                // Any failure from the REST call is rethrown as the client's converted exception
                // type, never the raw one.
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            
            
            this.PopulateFromSchemaObject(schemaObject, this.Client);            
            
        }

        /// <summary>
        /// The admin root is the retrieval path for this view.
        /// </summary>
        protected internal override string GetRetrievalMetaUri()
        {
            return "/admin/";
        }

        /// <summary>
        /// Send a Create Org Request to server
        /// </summary>
        /// <param name="adminOrg">The org object to create.</param>
        /// <returns>The org created on the server.</returns>
        public virtual AdminOrg CreateOrg(AdminOrg adminOrg)
        {
            // convert the input to schema type, send the request, and convert the result back to view type
            AdminOrgType requestSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<AdminOrgType>(adminOrg);
            AdminOrgType resultSchemaObject;
            // The target is composed from the base address, this href and the orgs path; the
            // server returns the created org, which is wrapped in a new view rather than updating
            // the argument.
            string operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/orgs");
            try
            {
                resultSchemaObject = Client.RestClient.PostForObject<AdminOrgType>(operationHref, requestSchemaObject);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            return new AdminOrg(resultSchemaObject, this.Client);

        }

        /// <summary>
        /// Send a Create Role Request to server
        /// </summary>
        /// <param name="role">The role object to create.</param>
        /// <returns>The role created on the server.</returns>
        public virtual Role CreateRole(Role role)
        {
            // convert the input to schema type, send the request, and convert the result back to view type
            RoleType requestSchemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<RoleType>(role);
            RoleType resultSchemaObject;
            // Same pattern as CreateOrg, against the roles path; the passed role object is not
            // changed.
            string operationHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/roles");
            try
            {
                resultSchemaObject = Client.RestClient.PostForObject<RoleType>(operationHref, requestSchemaObject);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
            return new Role(resultSchemaObject, this.Client);

        }

        #region Get Methods

        /// <summary>
        /// Retrieves an AdminCatalog by providing the catalog's ID.
        /// </summary>
        /// <param name="id">The unique ID of the catalog to retrieve.</param>
        /// <returns>The AdminCatalog with the specified ID.</returns>
        public virtual AdminCatalog GetCatalog(string id)
        {
            // The + binds tighter than ??, so the ?? "" applies to the joined string and never
            // replaces a null id; TrimUriUrnPrefix strips a URN or URI prefix so a full id or a
            // bare id give the same path.
            string href = CommonUtils.BuildUrl(this.Href, "catalog/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                // The cast throws InvalidCastException if the href resolves to another view type;
                // that is also caught and converted.
                return (AdminCatalog) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a Gateway by providing the gateway's ID.
        /// </summary>
        /// <param name="id">The unique ID of the gateway to retrieve.</param>
        /// <returns>The Gateway with the specified ID.</returns>
        public virtual Gateway GetEdgeGateway(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "edgeGateway/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (Gateway) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves an AuditEvent by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the event to retrieve.</param>
        /// <returns>The AuditEvent with the specified ID.</returns>
        public virtual AuditEvent GetEvent(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "event/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (AuditEvent) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves an VELLATROExtension.
        /// </summary>
        /// <returns>The VELLATROExtension instance</returns>
        public virtual VELLATROExtension GetExtension()
        {
            // No id here: the extension resource sits directly below this href.
            string href = CommonUtils.BuildUrl(this.Href, "extension");
            
            try
            {
                return (VELLATROExtension) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a Group by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the group to retrieve.</param>
        /// <returns>The Group with the specified ID.</returns>
        public virtual Group GetGroup(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "group/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (Group) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a Network by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the network to retrieve.</param>
        /// <returns>The Network with the specified ID.</returns>
        public virtual Network GetNetwork(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "network/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (Network) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves an AdminOrg by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the org to retrieve.</param>
        /// <returns>The AdminOrg with the specified ID.</returns>
        public virtual AdminOrg GetOrg(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "org/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (AdminOrg) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves an existing ProviderVdc by providing its ID.
        /// </summary>
        /// <param name="id">The unique identifier of the ProviderVdc to retrieve</param>
        /// <returns>The ProviderVdc with the specified identifier.</returns>
        public virtual ProviderVdc GetProvidervdc(string id)
        {
            // The segment is lowercase "providervdc" while the storage profile segments are
            // camelCase; these strings form the URL and must match the server paths exactly.
            string href = CommonUtils.BuildUrl(this.Href, "providervdc/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (ProviderVdc) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a ProviderVdcStorageProfile by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the provider Vdc storage profile to retrieve.</param>
        /// <returns>The ProviderVdcStorageProfile with the specified ID.</returns>
        public virtual ProviderVdcStorageProfile GetPvdcStorageProfile(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "pvdcStorageProfile/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (ProviderVdcStorageProfile) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a Right by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the right to retrieve.</param>
        /// <returns>The Right with the specified ID.</returns>
        public virtual Right GetRight(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "right/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (Right) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a Role by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the role to retrieve.</param>
        /// <returns>The Role with the specified ID.</returns>
        public virtual Role GetRole(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "role/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (Role) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a User by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the user to retrieve.</param>
        /// <returns>The User with the specified ID.</returns>
        public virtual User GetUser(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "user/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (User) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a AdminVdcStorageProfile by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the VDC storage profile to retrieve.</param>
        /// <returns>The AdminVdcStorageProfile with the specified ID.</returns>
        public virtual AdminVdcStorageProfile GetVdcStorageProfile(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "vdcStorageProfile/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (AdminVdcStorageProfile) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves an AdminVdc by providing its ID.
        /// </summary>
        /// <param name="id">The unique ID of the VDC to retrieve.</param>
        /// <returns>The AdminVdc with the specified ID.</returns>
        public virtual AdminVdc GetVdc(string id)
        {
            string href = CommonUtils.BuildUrl(this.Href, "vdc/" + CommonUtils.TrimUriUrnPrefix(id) ?? "");
            
            try
            {
                return (AdminVdc) Client.GetView(href);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
        
        #endregion

        #endregion
    }
}
