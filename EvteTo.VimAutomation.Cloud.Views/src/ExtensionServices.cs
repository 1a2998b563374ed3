/*
 * Represents the extension services entry point as a resource tied to a client and an href, and
 * exposes the operations reachable from it. UpdateViewData fetches the schema object from the href
 * and repopulates this view. The Create methods convert a parameter view into its schema form,
 * POST it to an operation URL built from the client's base address and this Href, and wrap the
 * reply in a new view. The Get methods build a URL under this Href from an id and ask the client
 * for the view there, and the Clear methods POST with no body. Every REST call runs inside a try
 * block, and ExceptionUtil.ConvertException turns its failures into the library's exceptions.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using System.Xml;
    
    /// <summary>
    /// Represents an extension services entry.
    /// </summary>
    public class ExtensionServices : Resource
    {
        
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal ExtensionServices(EvteTo.VimAutomation.Cloud.Schema.ExtensionServicesType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // This type adds no fields of its own, so after the base class runs, only the cast is
            // left. The cast throws InvalidCastException if the data is not an
            // ExtensionServicesType.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.ExtensionServicesType sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.ExtensionServicesType)
                schemaObjectData;
            
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Takes only an href and a client. Within this class, data is fetched from the server only
        /// in UpdateViewData.
        /// </summary>
        public ExtensionServices(string href, CloudClient client) : base(href, client) {
        }

        public ExtensionServices() {
        }
        #endregion



        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.ExtensionServicesType schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.ExtensionServicesType();
        
        // Only type, href, AnyAttr, extensions and links are written, and all of them are
        // inherited members.
        schemaObject.type = this.Type;
        schemaObject.href = this.Href;
        schemaObject.AnyAttr = (System.Xml.XmlAttribute[])this.AnyAttr;
        if(this.VCloudExtension != null)
        {
            schemaObject.VCloudExtension =
                new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for(int i0 = 0; i0 < this.VCloudExtension.Length; i0++)
            {
                schemaObject.VCloudExtension[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)
                    this.VCloudExtension[i0].GetSchemaObject();
            }
        }
        if(this.Link != null)
        {
            // The method creates one schema link per view link, at the same index, so every
            // element of Link must be non-null.
            schemaObject.Link =
                new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
            for(int i0 = 0; i0 < this.Link.Length; i0++)
            {
                schemaObject.Link[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.LinkType)
                    this.Link[i0].GetSchemaObject();
            }
        }
        
            return schemaObject;
        }
        
        public override void UpdateViewData()
        {
            EvteTo.VimAutomation.Cloud.Schema.ExtensionServicesType sourceData;
            // Only the GET sits inside this try, so an error raised later while populating is not
            // passed through ConvertException.
            try {
            sourceData = Client.RestClient.GetForObject<EvteTo.VimAutomation.Cloud.Schema.ExtensionServicesType>(this.GetHref());
            }
            catch(System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            // The fetched data overwrites this object in place instead of producing a new view, so
            // existing holders of this instance see the refreshed values.
            this.PopulateFromSchemaObject(sourceData, Client);
        }

        /// <summary>
        /// Creates a new AuthorizationCheckResponse entity resource.
        /// </summary>
        /// <param name="authorizationCheckParams">Authorization Check Parameters</param>
        /// <returns>AuthorizationCheckResponse Object</returns>
        public virtual AuthorizationCheckResponse CreateAuthorizationcheck(AuthorizationCheckParams authorizationCheckParams) {
            // The parameter view is converted to its schema type outside the try block, so a
            // failure during this conversion reaches the caller without going through
            // ConvertException.
            EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckParamsType schemaObject = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ConvertSingleObjectToSchemaObject<EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckParamsType>(authorizationCheckParams);
            EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckResponseType resultObject;
            // The operation URL combines the client's absolute base URI, this entity's Href and a
            // fixed admin path; how the parts are joined is up to ComposeOperationHref.
            string operationHref = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/authorizationcheck");
            try
            {
                // The POST sends the schema parameters and deserializes the reply as
                // AuthorizationCheckResponseType. Any failure, including a failed deserialization,
                // is converted by the catch below.
                resultObject = this.Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckResponseType>(operationHref, schemaObject);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
            // The reply is wrapped in a new view that shares this object's client, so calls made
            // through the result use the same client.
            return new AuthorizationCheckResponse(resultObject, this.Client);
        }
        
        /// <summary>
        /// Creates a new Localization bundle.
        /// </summary>
        /// <param name="bundleUploadParams">Bundle upload Parameters</param>
        /// <returns>BundleUploadSocket Object</returns>
        public virtual BundleUploadSocket CreateLocalizationbundle(BundleUploadParams bundleUploadParams) {
            // Follows the same steps as CreateAuthorizationcheck, against the localizationbundles
            // path, and returns a BundleUploadSocket view built from the POST reply.
            EvteTo.VimAutomation.Cloud.Schema.BundleUploadParamsType schemaObject = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ConvertSingleObjectToSchemaObject<EvteTo.VimAutomation.Cloud.Schema.BundleUploadParamsType>(bundleUploadParams);
            EvteTo.VimAutomation.Cloud.Schema.BundleUploadSocketType resultObject;
            string operationHref = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/localizationbundles");
            try
            {
                resultObject = this.Client.RestClient.PostForObject<EvteTo.VimAutomation.Cloud.Schema.BundleUploadSocketType>(operationHref, schemaObject);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
            return new BundleUploadSocket(resultObject, this.Client);
        }
        
        /// <summary>
        /// Retrieves an AclRule entity resource.
        /// </summary>
        /// <param name="id">AclRule id</param>
        /// <returns>AclRule Object</returns>
        public virtual AclRule GetAclrule(string id) {
            // The id passes through TrimUriUrnPrefix. If that returns null, the ?? substitutes an
            // empty string, so the path segment is just "/aclrule/" and the request targets the
            // collection path instead of throwing here.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/aclrule/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                // The cast is inside the try, so if the client returns a view of another type, the
                // InvalidCastException is also passed through ConvertException.
                return (AclRule)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves an ApiDefinition entity resource.
        /// </summary>
        /// <param name="id">ApiDefinition id</param>
        /// <returns>AdminApiDefinition Object</returns>
        public virtual AdminApiDefinition GetApidefinition(string id) {
            // Uses the same lookup as GetAclrule, under the apidefinition segment, with the result
            // cast to AdminApiDefinition.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/apidefinition/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (AdminApiDefinition)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves an ApiFilter entity resource.
        /// </summary>
        /// <param name="id">ApiFilter id</param>
        /// <returns>ApiFilter Object</returns>
        public virtual ApiFilter GetApifilter(string id) {
            // Uses the same lookup as GetAclrule, under the apifilter segment.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/apifilter/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (ApiFilter)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a File entity resource.
        /// </summary>
        /// <param name="id">File id</param>
        /// <returns>AdminFileDescriptor Object</returns>
        public virtual AdminFileDescriptor GetFile(string id) {
            // Uses the same lookup as GetAclrule, under the file segment; the result must be an
            // AdminFileDescriptor or the cast fails inside the try.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/file/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (AdminFileDescriptor)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a Link entity resource.
        /// </summary>
        /// <param name="id">Link id</param>
        /// <returns>AdminServiceLink Object</returns>
        public virtual AdminServiceLink GetLink(string id) {
            // Uses the same lookup as GetAclrule, under the link segment; the result is cast to
            // AdminServiceLink.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/link/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (AdminServiceLink)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a ResourceClass entity resource.
        /// </summary>
        /// <param name="id">ResourceClass id</param>
        /// <returns>ResourceClass Object</returns>
        public virtual ResourceClass GetResourceclass(string id) {
            // Uses the same lookup as GetAclrule, under the resourceclass segment.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/resourceclass/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (ResourceClass)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a ResourceClassAction entity resource.
        /// </summary>
        /// <param name="id">ResourceClassAction id</param>
        /// <returns>ResourceClassAction Object</returns>
        public virtual ResourceClassAction GetResourceclassaction(string id) {
            // Uses the same lookup as GetAclrule, under the resourceclassaction segment.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/resourceclassaction/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (ResourceClassAction)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Retrieves a ServiceResource entity resource.
        /// </summary>
        /// <param name="id">ServiceResource id</param>
        /// <returns>ServiceResource Object</returns>
        public virtual ServiceResource GetServiceresource(string id) {
            // Uses the same lookup as GetAclrule, under the serviceresource segment.
            string url = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.BuildUrl(this.Href, "/serviceresource/" + (EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.TrimUriUrnPrefix(id) ?? ""));
            try
            {
                return (ServiceResource)this.Client.GetView(url);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Clears unused localization bundles.
        /// </summary>
        public virtual void Clearunusedlocalizationbundles() {
            // A null payload is posted to the action URL and the reply is not returned, so the
            // only sign of success is that no exception is thrown.
            System.Object schemaObject = null;
            string operationHref = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/action/clearunusedlocalizationbundles");
            try
            {
                this.Client.RestClient.PostForMessage(operationHref, schemaObject);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }
        
        /// <summary>
        /// Clears unused rights of the service.
        /// </summary>
        public virtual void Clearunusedrights() {
            // Works like Clearunusedlocalizationbundles, but posts to the clearunusedrights
            // action.
            System.Object schemaObject = null;
            string operationHref = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/action/clearunusedrights");
            try
            {
                this.Client.RestClient.PostForMessage(operationHref, schemaObject);
            }
            catch (System.Exception e)
            {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }

        #endregion
    }
}
