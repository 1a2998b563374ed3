/*
 * Wraps an admin extension resource of a cloud REST API as a view object. It reads its own
 * representation, creates child entities by posting schema objects, fetches sub-resources by path,
 * and runs resource-pool and stranded-item actions. Each remote call builds a URI from this
 * object's Href, or from the client's base address, and sends it through Client.RestClient or
 * Client.GetView. Any failure is rethrown after ExceptionUtil.ConvertException turns it into the
 * client's own exception. Create methods convert the caller's view to its schema type, post it,
 * and wrap the reply in a new view bound to the same client. Task-returning operations have
 * blocking twins that call Wait on the returned Task.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

using Spring.Rest.Client;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Http.Converters;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// View over a VELLATROExtensionType. Its Href is the root for every relative path used below,
    /// so an instance needs a usable Href and Client before any remote method is called.
    /// </summary>
    public class VELLATROExtension : Resource
    {
        /// <summary>
        /// The base constructor receives the schema object viewed as a ResourceType.
        /// PopulateFromSchemaObject then runs the full population, including the Href fallback in
        /// AfterUpdateFromServer.
        /// </summary>
        internal VELLATROExtension(VELLATROExtensionType schemaObject, CloudClient client) :
            base((ResourceType) schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Shared by the constructor and UpdateViewData. The base copies the common resource fields
        /// first, and AfterUpdateFromServer runs last. Because of that order, the Href fallback
        /// sees whatever href the server sent and fills one in only when it is missing.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
           
            base.PopulateFromSchemaObject(schemaObjectData, client);

            var schemaObject = (VELLATROExtensionType) schemaObjectData;
            // When the reply carried no href, Href becomes the client's base address joined with
            // "admin/extension". When the server did send one, Href is left as the base set it.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Records only the href through the base. Nothing is fetched here, so fields other than
        /// those the base sets stay empty until UpdateViewData is called.
        /// </summary>
        public VELLATROExtension(string href, CloudClient client) :
            base(href, client)
        {
 
        }
   
        /// <summary>
        /// Supplies no href or client, so callers must provide them before using any method that
        /// builds a URI.
        /// </summary>
        public VELLATROExtension() { 
        }
        
        /// <summary>
        /// Builds a fresh schema object from this view for sending as a request body. Type, href
        /// and AnyAttr are assigned directly. Each extension and link is converted one at a time
        /// through its own GetSchemaObject.
        /// </summary>
        internal override object GetSchemaObject()
        {
            
            VELLATROExtensionType vellaTroExtensionType = new VELLATROExtensionType();
            ((ResourceType) vellaTroExtensionType).type = base.Type;
            ((ResourceType) vellaTroExtensionType).href = base.Href;
            ((VCloudExtensibleType) vellaTroExtensionType).AnyAttr = (System.Xml.XmlAttribute[]) this.AnyAttr;
            // A null extension array leaves the schema property at its default instead of creating
            // an empty array. An empty array converts to an empty array of the same length. Links
            // are handled the same way.
            if (this.VCloudExtension != null) {
                ((VCloudExtensibleType) vellaTroExtensionType).VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int index = 0; index < this.VCloudExtension.Length; ++index) {
                    ((VCloudExtensibleType) vellaTroExtensionType).VCloudExtension[index] = (VCloudExtensionType) this.VCloudExtension[index].GetSchemaObject();
                }
            }
            if (this.Link != null) {
                ((ResourceType) vellaTroExtensionType).Link = new LinkType[this.Link.Length];
                for (int index = 0; index < this.Link.Length; ++index) {
                    ((ResourceType) vellaTroExtensionType).Link[index] = (LinkType) this.Link[index].GetSchemaObject();
                }
            }

            return vellaTroExtensionType;
        }

        /// <summary>
        /// Re-reads this resource from GetHref() and repopulates the same instance. Population runs
        /// only after the GET succeeds, so a failed read throws and leaves the current field values
        /// as they were.
        /// </summary>
        public override void UpdateViewData()
        {
            VELLATROExtensionType schemaObjectData;
            try 
            {
                schemaObjectData = Client.RestClient.GetForObject<VELLATROExtensionType>(GetHref());
            }
            catch (Exception ex) 
            {
                // Every catch in this class follows this form. The raw error is passed with the
                // client to ConvertException, and the returned exception is thrown, so callers
                // never see the REST client's exception directly.
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            this.PopulateFromSchemaObject(schemaObjectData, Client);
        }

        /// <summary>
        /// Posts the converted network to the external-networks collection. The result is a new
        /// view built from the server's reply; the argument object is not updated.
        /// </summary>
        public virtual VELLATROExternalNetwork CreateExternalnet(VELLATROExternalNetwork vellaTroExternalNetwork)
        {
            VELLATROExternalNetworkType requestEntity = CommonUtils.ConvertSingleObjectToSchemaObject<VELLATROExternalNetworkType>(vellaTroExternalNetwork);
            VELLATROExternalNetworkType returnValue;
            // The getters append a path to Href with BuildUrl. Create operations instead pass the
            // base address, Href and a full admin path to ComposeOperationHref.
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/externalnets");
            try 
            {
                 returnValue = Client.RestClient.PostForObject<VELLATROExternalNetworkType>(Uri, requestEntity);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            return new VELLATROExternalNetwork(returnValue, Client);
        }

        /// <summary>
        /// Same create flow for network pools: convert, post, and wrap the reply in a new
        /// VELLATRONetworkPool bound to this client.
        /// </summary>
        public virtual VELLATRONetworkPool CreateNetworkPool(VELLATRONetworkPool vellaTroNetworkPool)
        {
            VELLATRONetworkPoolType requestEntity = CommonUtils.ConvertSingleObjectToSchemaObject<VELLATRONetworkPoolType>(vellaTroNetworkPool);
            VELLATRONetworkPoolType returnValue;
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/networkPools");
            try 
            {
                returnValue = Client.RestClient.PostForObject<VELLATRONetworkPoolType>(Uri, requestEntity);
            }
            catch (Exception ex) 
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            return new VELLATRONetworkPool(returnValue, Client);
        }

        public virtual VELLATROProviderVdc CreateProvidervdc(VELLATROProviderVdc vellaTroProviderVdc)
        {
            // The warning is sent on every call, before conversion or posting, so it appears even
            // when the request later fails.
            DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation. The following additional information is available: Since version 5.1 createProviderVdcParams should be used.", true);
            VELLATROProviderVdcType requestEntity = CommonUtils.ConvertSingleObjectToSchemaObject<VELLATROProviderVdcType>(vellaTroProviderVdc);
            VELLATROProviderVdcType returnValue;
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdcs");
            try
            {
                returnValue = Client.RestClient.PostForObject<VELLATROProviderVdcType>(Uri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            return new VELLATROProviderVdc(returnValue, Client);
        }

        /// <summary>
        /// Creates a provider VDC through the params endpoint without emitting the deprecation
        /// warning that CreateProvidervdc sends. The caller gets back a provider VDC view, not a
        /// params view.
        /// </summary>
        public virtual VELLATROProviderVdc CreateProvidervdcsparam(VELLATROProviderVdcParams vellaTroProviderVdcParams)
        {
            VELLATROProviderVdcParamsType requestEntity = CommonUtils.ConvertSingleObjectToSchemaObject<VELLATROProviderVdcParamsType>(vellaTroProviderVdcParams);
            VELLATROProviderVdcType returnValue;
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/providervdcsparams");
            try
            {
                // Parses the reply as VELLATROProviderVdcType even though VELLATROProviderVdcParamsType was
                // posted.
                returnValue = Client.RestClient.PostForObject<VELLATROProviderVdcType>(Uri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            return new VELLATROProviderVdc(returnValue, Client);
        }

        /// <summary>
        /// Same create flow for an admin service posted to the service path. The reply is wrapped
        /// in a new AdminService.
        /// </summary>
        public virtual AdminService CreateService(AdminService adminService)
        {
            AdminServiceType requestEntity = CommonUtils.ConvertSingleObjectToSchemaObject<AdminServiceType>(adminService);
            AdminServiceType returnValue;
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/service");
            try
            {
                 returnValue = Client.RestClient.PostForObject<AdminServiceType>(Uri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            return new AdminService(returnValue, Client);
        }

        /// <summary>
        /// Same create flow for VDC templates. The returned view is built from the server's reply.
        /// </summary>
        public virtual VELLATROVdcTemplate CreateVdcTemplate(VELLATROVdcTemplate vellaTroVdcTemplate)
        {
            VELLATROVdcTemplateType requestEntity = CommonUtils.ConvertSingleObjectToSchemaObject<VELLATROVdcTemplateType>(vellaTroVdcTemplate);
            VELLATROVdcTemplateType returnValue;
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/vdcTemplates");
            try
            {
                 returnValue = Client.RestClient.PostForObject<VELLATROVdcTemplateType>(Uri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            return new VELLATROVdcTemplate(returnValue, Client);
        }

        /// <summary>
        /// Unlike the id getters below, resourcePoolId is concatenated as given, with no URN prefix
        /// trimming, so callers pass a bare id. For example, "rp1" gives Href plus
        /// "/resourcePool/rp1/vmList". A null id concatenates as empty and yields
        /// "/resourcePool//vmList".
        /// </summary>
        public virtual Container GetResourcePoolVmList(string resourcePoolId)
        {
            string HREF = CommonUtils.BuildUrl(Href, "/resourcePool/" + resourcePoolId + "/vmList");
            try
            {
                // GetView returns an object that is cast to the expected view type. If the server
                // answers with another type, the InvalidCastException is thrown inside the try and
                // also passes through ConvertException.
                return (Container)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Builds the path from the raw vdcId in the same way, with no prefix trimming, and casts
        /// the fetched view to an OrganizationResourcePoolSet.
        /// </summary>
        public virtual OrganizationResourcePoolSet GetVdcResourcePools(string vdcId)
        {
            string HREF = CommonUtils.BuildUrl(Href, "/vdc/" + vdcId + "/resourcePools");
            try
            {
                return (OrganizationResourcePoolSet)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual BlockingTask GetBlockingTask(string id)
        {
            // TrimUriUrnPrefix reduces a URN-style id to the part used in the path. If it returns
            // null, the ?? "" makes the URL end in "/blockingTask/" with no id segment rather than
            // throwing.
            string HREF = CommonUtils.BuildUrl(Href, "/blockingTask/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (BlockingTask)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// The collection getters take no id. Each appends a fixed path to Href and casts the
        /// result to the reference list type the server returns there.
        /// </summary>
        public virtual References GetBlockingTasks()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/blockingTasks");
            try
            {
                return (References)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual Datastore GetDatastore(string id)
        {
            // Same id handling as GetBlockingTask: the prefix is trimmed, and a null result
            // becomes an empty segment.
            string HREF = CommonUtils.BuildUrl(Href, "/datastore/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (Datastore)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Lists datastores as plain References, not as a specialized reference type.
        /// </summary>
        public virtual References GetDatastores()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/datastores");
            try
            {
                return (References)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Returns the typed reference list for external networks. GetExternalnet fetches one entry
        /// by id.
        /// </summary>
        public virtual VELLATROExternalNetworkReferences GetExternalNetworkReferences()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/externalNetworkReferences");
            try
            {
                return (VELLATROExternalNetworkReferences)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual VELLATROExternalNetwork GetExternalnet(string id)
        {
            // Note the singular "externalnet" path segment, which differs from the "externalnets"
            // collection used by CreateExternalnet.
            string HREF = CommonUtils.BuildUrl(Href, "/externalnet/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (VELLATROExternalNetwork)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Host references use their own typed list. Single hosts come from GetHost.
        /// </summary>
        public virtual VELLATROHostReferences GetHostReferences()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/hostReferences");
            try
            {
                return (VELLATROHostReferences)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual Host GetHost(string id)
        {
            // Trims the id and appends it to "/host/". An empty trimmed id still sends a request,
            // to a path with no id segment.
            string HREF = CommonUtils.BuildUrl(Href, "/host/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (Host)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Reference list for network pools, paired with GetNetworkPool for single lookups.
        /// </summary>
        public virtual VELLATRONetworkPoolReferences GetNetworkPoolReferences()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/networkPoolReferences");
            try
            {
                return (VELLATRONetworkPoolReferences)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual VELLATRONetworkPool GetNetworkPool(string id)
        {
            // Same trim-then-append pattern as the other single-item getters.
            string HREF = CommonUtils.BuildUrl(Href, "/networkPool/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (VELLATRONetworkPool)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Typed reference list for provider VDCs.
        /// </summary>
        public virtual VELLATROProviderVdcReferences GetProviderVdcReferences()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/providerVdcReferences");
            try
            {
                return (VELLATROProviderVdcReferences)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual VELLATROProviderVdc GetProvidervdc(string id)
        {
            // Fetches one provider VDC by its trimmed id; the singular "providervdc" segment is
            // used here.
            string HREF = CommonUtils.BuildUrl(Href, "/providervdc/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (VELLATROProviderVdc)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual VELLATROProviderVdcStorageProfile GetPvdcStorageProfile(string id)
        {
            // Storage profiles are reached from this extension root by id alone, without a
            // provider VDC segment.
            string HREF = CommonUtils.BuildUrl(Href, "/pvdcStorageProfile/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (VELLATROProviderVdcStorageProfile)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Overloaded with GetService(string). With no id, the "/service" path is read as an
        /// ExtensionServices list. With an id, a single AdminService is returned.
        /// </summary>
        public virtual ExtensionServices GetService()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/service");
            try
            {
                return (ExtensionServices)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual AdminService GetService(string id)
        {
            // Same path root as the list overload, with the trimmed id appended.
            string HREF = CommonUtils.BuildUrl(Href, "/service/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (AdminService)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual SystemSettings GetSettings()
        {
            // Reads the system settings from the fixed "/settings" path under Href.
            string HREF = CommonUtils.BuildUrl(Href, "/settings");
            try
            {
                return (SystemSettings)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual StrandedItem GetStrandedItem(string id)
        {
            // Fetches one stranded item by trimmed id. DeleteStrandedItems_Task removes the whole
            // "/strandedItems" collection instead.
            string HREF = CommonUtils.BuildUrl(Href, "/strandedItem/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (StrandedItem)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// VDC template references come back as plain References, unlike the typed lists for
        /// networks, hosts and VIM servers.
        /// </summary>
        public virtual References GetVdcTemplateReferences()
        {
            string HREF = CommonUtils.BuildUrl(Href, "/vdcTemplateReferences");
            try
            {
                return (References)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual VELLATROVdcTemplate GetVdcTemplate(string id)
        {
            // Fetches one VDC template; the trimmed id is appended to "/vdcTemplate/".
            string HREF = CommonUtils.BuildUrl(Href, "/vdcTemplate/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (VELLATROVdcTemplate)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual VELLATROVimServerReferences GetVimServerReferences()
        {
            // Typed reference list for registered VIM servers.
            string HREF = CommonUtils.BuildUrl(Href, "/vimServerReferences");
            try
            {
                return (VELLATROVimServerReferences)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual VimServer GetVimServer(string id)
        {
            // Single VIM server lookup using the same trim-then-append id handling.
            string HREF = CommonUtils.BuildUrl(Href, "/vimServer/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (VimServer)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual ShieldManager GetVsm(string id)
        {
            // The "/vsm/" path is read as a ShieldManager view.
            string HREF = CommonUtils.BuildUrl(Href, "/vsm/" + (CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (ShieldManager)Client.GetView(HREF);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        /// <summary>
        /// Builds the registration body from two separate views, each converted to its schema type,
        /// and posts it to the register action. The reply is parsed as the same params type and
        /// wrapped in a new view.
        /// </summary>
        public virtual RegisterVimServerParams Registervimserver(ShieldManager shieldManager, VimServer vimServer)
        {
            RegisterVimServerParamsType requestEntity = new RegisterVimServerParamsType();
            requestEntity.ShieldManager = CommonUtils.ConvertSingleObjectToSchemaObject<ShieldManagerType>(shieldManager);
            requestEntity.VimServer = CommonUtils.ConvertSingleObjectToSchemaObject<VimServerType>(vimServer);
            RegisterVimServerParamsType returnValue;
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/action/registervimserver");
            try
            {
                returnValue = Client.RestClient.PostForObject<RegisterVimServerParamsType>(Uri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            

            return new RegisterVimServerParams(returnValue, Client);
        }

        /// <summary>
        /// Overload for callers who already hold a complete params view. The whole object is
        /// converted in one step, and it posts to the same action URI as the two-argument form.
        /// </summary>
        public virtual RegisterVimServerParams Registervimserver(RegisterVimServerParams registerVimServerParams)
        {
            RegisterVimServerParamsType requestEntity = CommonUtils.ConvertSingleObjectToSchemaObject<RegisterVimServerParamsType>(registerVimServerParams);
            RegisterVimServerParamsType returnValue;
            string Uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, Href, "/admin/extension/action/registervimserver");
            try
            {
                returnValue = Client.RestClient.PostForObject<RegisterVimServerParamsType>(Uri, requestEntity);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            return new RegisterVimServerParams(returnValue, Client);
        }
        
        /// <summary>
        /// Gives an object populated without an href a fixed default of the base address plus
        /// "admin/extension", so the path-building methods still have a root.
        /// </summary>
        internal void AfterUpdateFromServer()
        {
            if (String.IsNullOrEmpty(this.Href))
            {
                this.Href = CommonUtils.BuildUrl(this.Client.RestClient.BaseAddress.AbsoluteUri, "admin/extension");
            }
        }

        /// <summary>
        /// Posts with a null body through PostForMessage, and the response message is discarded.
        /// Success means only that no exception was raised. If the trimmed id is null,
        /// string.Format renders it as empty, giving "resourcePool//action/enable".
        /// </summary>
        public virtual void EnableResourcePool(String resourcePoolId)
        {
            Object requestEntity = null;
            string Uri = CommonUtils.BuildUrl(Href, string.Format("resourcePool/{0}/action/enable", CommonUtils.TrimUriUrnPrefix(resourcePoolId)));
            try
            {
                Client.RestClient.PostForMessage(Uri, requestEntity); ;
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }


        /// <summary>
        /// Mirror of EnableResourcePool using the disable action, with the same null-body post and
        /// the response ignored.
        /// </summary>
        public virtual void DisableResourcePool(String resourcePoolId)
        {
            Object requestEntity = null;
            string Uri = CommonUtils.BuildUrl(Href, string.Format("resourcePool/{0}/action/disable", CommonUtils.TrimUriUrnPrefix(resourcePoolId)));
            try
            {
                Client.RestClient.PostForMessage(Uri, requestEntity); ;
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

        }

        public virtual void MigrateVmToResourcePool(String sourceResourcePoolId, Reference vmRef, VimObjectRef destinationResourcePoolRef)
        {
            // Blocks by calling Wait on the Task view that the _Task variant returns, so this
            // returns only once Wait does. Errors from the POST surface before any waiting starts.
            MigrateVmToResourcePool_Task(sourceResourcePoolId, vmRef, destinationResourcePoolRef).Wait();
        }

        /// <summary>
        /// vmRef and destinationResourcePoolRef are converted outside the try, so a null argument
        /// throws a NullReferenceException directly instead of one passed through ConvertException.
        /// </summary>
        public virtual Task MigrateVmToResourcePool_Task(String sourceResourcePoolId, Reference vmRef, VimObjectRef destinationResourcePoolRef)
        {
            MigrateParamsType requestEntity = null;
            string Uri = CommonUtils.BuildUrl(Href, string.Format("resourcePool/{0}/action/migrateVms", CommonUtils.TrimUriUrnPrefix(sourceResourcePoolId)));
            requestEntity = new MigrateParamsType();
            // The schema form of vmRef is wrapped in an array of references, so the request body
            // carries a list of VMs even though one Reference is passed.
            requestEntity.VmRef = new ReferenceType[] { (ReferenceType)vmRef.GetSchemaObject() };
            // The destination is converted to a VimObjectRefType, while the VM stays a plain
            // ReferenceType inside the array built above.
            requestEntity.ResourcePoolRef = (VimObjectRefType)destinationResourcePoolRef.GetSchemaObject();
            TaskType returnValue;
            try
            {
                returnValue = Client.RestClient.PostForObject<TaskType>(Uri, requestEntity); ;
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }

            // The server's TaskType reply becomes a Task view bound to this client. Callers poll
            // or wait on it; this method does not.
            return new Task(returnValue, Client);
        }

        public virtual void DeleteStrandedItems()
        {
            // Blocking form of the delete, waiting on the Task returned by
            // DeleteStrandedItems_Task.
            DeleteStrandedItems_Task().Wait();
        }

        public virtual Task DeleteStrandedItems_Task()
        {
            string Uri = CommonUtils.BuildUrl(Href, "/strandedItems");
            // The plain DELETE has no typed reply, so this method goes through Execute. The
            // callback sets the Accept header from the converters that can read TaskType.
            AcceptHeaderRequestCallback requestCallback = new AcceptHeaderRequestCallback(typeof(TaskType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<TaskType> responseExtractor = new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType returnValue;
            try
            {
                // The extractor runs the response body through the same message converters, so the
                // DELETE yields a TaskType that is then wrapped as a Task.
                returnValue = Client.RestClient.Execute<TaskType>(Uri, HttpMethod.DELETE, requestCallback, responseExtractor);
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }


            return new Task(returnValue, Client);
        }
    }
}
