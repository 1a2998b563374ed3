/*
 * Maps the REST service's resource schema objects to view objects and back. Each view class pairs
 * with one schema type. PopulateFromSchemaObject copies a received schema object into the view's
 * fields and converts nested lists element by element, while GetSchemaObject builds a fresh schema
 * object from the view's properties for sending. Resource holds the href, type, links and the
 * CloudClient used for calls. ResourceClass and ResourceClassAction add reload, create, delete and
 * list operations: each builds an address from the href, calls the client's RestClient or GetView,
 * and passes any exception through ExceptionUtil before rethrowing. ResourceClassActions,
 * ResourceClasses and ResourceEntities are plain list wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Resource represents a top level resource entity. It has HREF, Type and Links.
    /// </summary>
    [WrapperTypeAttribute(typeof(ResourceType))]
    public class Resource : VCloudExtensible, IOriginalHref
    {
        /// <summary>
        /// Backing fields for Href, Type and Link. PopulateFromSchemaObject writes them directly
        /// from the received schema object, and the href constructor sets _href. GetSchemaObject
        /// reads them back through the properties, so a value set by any route reaches the outgoing
        /// schema object.
        /// </summary>
        private string _href;
        private string _type;
        private LinkCollection _link;

        /// <summary>
        /// Null means no links were received or set, and GetSchemaObject then leaves the schema
        /// Link list unset. An empty collection is sent as an empty array.
        /// </summary>
        [WrapperPropertyAttribute("Link")]
        public LinkCollection Link
        {
            get
            {
                return this._link;
            }
            set
            {
                this._link = value;
            }
        }

        /// <summary>
        /// Resource represents a top-level resource entity.
        /// </summary> 
      
        [WrapperPropertyAttribute("href")]
        public string Href
        {
            get
            {
                return this._href;
            }

            set
            {
                this._href = value;
            }
        }

     
        [WrapperPropertyAttribute("type")]
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        #region "Constructors and Serializers"

        /// <summary>
        /// Client used for every REST call made through the Client property. Each constructor that
        /// takes a client stores it here, and PopulateFromSchemaObject reassigns it, so a view
        /// talks through the client it was last populated with. The parameterless Resource
        /// constructor does not set it.
        /// </summary>
        protected CloudClient c;
        /// <summary>
        /// Fallback address that GetHref reads when Href is null. None of these constructors or
        /// populate methods set it, so it stays null unless it is assigned through IOriginalHref or
        /// by derived code.
        /// </summary>
        protected internal string _originalHref;

        //Added for interface defined call
        string IOriginalHref.OriginalHref
        {
            // Explicit interface implementation: OriginalHref is reachable only through an
            // IOriginalHref reference, which is why GetHref casts this before reading it.
            get { return _originalHref; }
            set { _originalHref = value; }
        }

        /// <summary>
        /// Builds a new ResourceType from the current properties for sending to the server. Nested
        /// lists are converted by calling GetSchemaObject on each element and casting the result to
        /// the matching schema type, so an element whose conversion returns another type throws
        /// InvalidCastException. The view is only read here, never changed.
        /// </summary>
        internal override object  GetSchemaObject()
        {
            ResourceType schemaObject = new ResourceType();
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            // A null extension list stays null on the schema object rather than becoming an empty
            // array; an empty list becomes an empty array.
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                // Positions are preserved: with two extensions, schema element 0 comes from view
                // element 0 and schema element 1 from view element 1.
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject());
                }
            }
            // Links follow the same rule: a null list stays unset, and each link is converted in
            // order by its own GetSchemaObject.
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }

        /// <summary>
        /// Returns the href of this resource, or the original href when none is set.
        /// </summary>
        protected internal string GetHref()
        {
            // Prefers the href received from the server or passed to the constructor, and falls
            // back to the original href only when Href is null. For example, Href null with
            // OriginalHref set returns OriginalHref, Href set returns Href even if OriginalHref
            // differs, and both null returns null.
            return this.Href ?? ((IOriginalHref)this).OriginalHref;
        }

        /// <summary>
        /// Builds a view from a received schema object: the base constructor handles the inherited
        /// part, then PopulateFromSchemaObject fills the href, type, links and client.
        /// </summary>
        internal Resource(ResourceType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            // PopulateFromSchemaObject is virtual, so when a derived type is being constructed
            // through this constructor, its override runs here, before that derived constructor's
            // body.
            this.PopulateFromSchemaObject(schemaObject, client);
            c = client;

        }

        #region XMLSerializers
        /// <summary>
        /// Only the client is stored. Href, type and links stay null, so GetHref returns null until
        /// one of them is assigned.
        /// </summary>
        internal Resource(Section_Type schemaObject, CloudClient client)
        {
            c = client;
        }

        internal Resource(Section_Type1 schemaObject, CloudClient client)
        {
            c = client;
        }
        #endregion

        /// <summary>
	    /// Initializes a new instance of the <see cref="Resource"/> class with the specified href.
	    /// </summary>
        /// <param name="href">
	    /// The href for the resource.
	    /// </param>
	    /// <param name="client">
	    /// The client to use to interact with the vCloud service.
	    /// </param>
        public Resource(string href, CloudClient client)
        {
            // Creates an unloaded view that knows only its address and client. Type and Link stay
            // null until a derived type's UpdateViewData fetches and populates them, because
            // Resource's own UpdateViewData throws.
            c = client;
            _href = href;
        }

        /// <summary>
        /// Read only, wrapper for CloudClient
        /// </summary>
        public CloudClient Client
        {
            // Returns the client set by a constructor or by the last PopulateFromSchemaObject;
            // there is no setter, so the client changes only through those paths.
            get { return c; }
        }

        /// <summary>
        /// Populate with data in from schema type object
        /// </summary>
        /// <param name="schemaObjectData">serialized schema data</param>
        /// <param name="client">CloudClient</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base level is populated first, so inherited fields are in place before this
            // level adds its own.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            c = client;
            // Throws InvalidCastException for any object that is not a ResourceType; instances of
            // types derived from ResourceType also pass.
            ResourceType schemaObject = (ResourceType)schemaObjectData;
            this._href = schemaObject.href;
            this._type = schemaObject.type;
            // When the received object has no links, the current _link is left as it was, so
            // repopulating a view keeps links from an earlier load instead of clearing them.
            if (schemaObject.Link != null)
            {
                // The new list has the same length and order as the received one: for three
                // received links, positions 0 to 2 are filled from schema positions 0 to 2.
                this._link = new Link[schemaObject.Link.Length];
                for (int i = 0; i < schemaObject.Link.Length; i++)
                {
                    this._link[i] = SchemaConvertable.ConvertFromSchemaObject<Link>(schemaObject.Link[i], client);
                }
            }

            // Called only after every field of this level has been assigned, so it sees the fresh
            // values; the derived populate methods also call it at their end.
            this.AfterUpdateFromServer();
        }

        #endregion

        /// <summary>
        /// A view built this way has no href, type, links or client, so calls through Client need
        /// PopulateFromSchemaObject first.
        /// </summary>
        public Resource()
            : base()
        {
        }

        public virtual void UpdateViewData()
        {
            // Resource has no fetch of its own and throws NotSupportedException here;
            // ResourceClass and ResourceClassAction override this method to reload themselves from
            // the server.
            throw new NotSupportedException();
        }

    }

    /// <summary>
    /// View of a resource class: its payload description fields and the service resources and
    /// actions it holds, with operations that create, delete and list those children under its
    /// href.
    /// </summary>
    [WrapperTypeAttribute(typeof(ResourceClassType))]
    public class ResourceClass : Entity
    {
        /// <summary>
        /// Backing fields for the resource-class properties. PopulateFromSchemaObject replaces all
        /// six on every call, and it sets the two nested views from whatever the converter returns,
        /// even for absent data.
        /// </summary>
        private string _mimeType;
        private string _urlTemplate;
        private string _nid;
        private string _urnPattern;
        private ServiceResources _serviceResources;
        private ResourceClassActions _resourceClassActions;

        /// <summary>
        /// Service resources available to create in this resource class.
        /// </summary>
      
        [WrapperPropertyAttribute("ServiceResources")]
        public ServiceResources ServiceResources
        {
            get
            {
                return this._serviceResources;
            }
            set
            {
                this._serviceResources = value;
            }
        }
  
        /// <summary>
        /// Actions available to invoke in this resource class.
        /// </summary>
      
        [WrapperPropertyAttribute("ResourceClassActions")]
        public ResourceClassActions ResourceClassActions
        {
            get
            {
                return this._resourceClassActions;
            }
            set
            {
                this._resourceClassActions = value;
            }
        }

        /// <summary>
        /// MIME type the content produced by this resource class.
        /// </summary>
      
        [WrapperPropertyAttribute("MimeType")]
        public string MimeType
        {
            get
            {
                return this._mimeType;
            }
            set
            {
                this._mimeType = value;
            }
        }

        /// <summary>
        /// String that describes the rest api location of ResourceClass instances.
        /// </summary>
      
        [WrapperPropertyAttribute("UrlTemplate")]
        public string UrlTemplate
        {
            get
            {
                return this._urlTemplate;
            }
            set
            {
                this._urlTemplate = value;
            }
        }

        /// <summary>
        /// Namespace ID which defines the XML namespace used by this ResourceClass 
        /// to define its payload and its actions payload payloads.
        /// </summary>
      
        [WrapperPropertyAttribute("Nid")]
        public string Nid
        {
            get
            {
                return this._nid;
            }
            set
            {
                this._nid = value;
            }
        }

        /// <summary>
        /// URN pattern of the resource-class instances.
        /// </summary>
      
        [WrapperPropertyAttribute("UrnPattern")]
        public string UrnPattern
        {
            get
            {
                return this._urnPattern;
            }
            set
            {
                this._urnPattern = value;
            }
        }


        #region "Constructors and Serializers"
        /// <summary>
        /// Builds a ResourceClassType from scratch rather than calling the base GetSchemaObject, so
        /// the inherited id, name, type, operation key, href, extensions, links, description and
        /// tasks are copied here one by one. A field added to a base class must also be added here
        /// to be sent.
        /// </summary>
        internal override object  GetSchemaObject()
        {
            ResourceClassType schemaObject = new ResourceClassType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject());
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject());
                }
            }
            schemaObject.Description = this.Description;
            // Tasks is converted as one object, not element by element, and is left unset when
            // null.
            if (this.Tasks != null)
            {
                schemaObject.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            // String properties are copied even when null, so null values reach the schema object
            // as null.
            schemaObject.MimeType = this.MimeType;
            schemaObject.UrlTemplate = this.UrlTemplate;
            schemaObject.Nid = this.Nid;
            schemaObject.UrnPattern = this.UrnPattern;
            // Nested views are converted only when present; a null ServiceResources or
            // ResourceClassActions leaves the schema field unset.
            if (this.ServiceResources != null)
            {
                schemaObject.ServiceResources = (EvteTo.VimAutomation.Cloud.Schema.ServiceResourcesType)(this.ServiceResources.GetSchemaObject());
            }
            if (this.ResourceClassActions != null)
            {
                schemaObject.ResourceClassActions = (EvteTo.VimAutomation.Cloud.Schema.ResourceClassActionsType)(this.ResourceClassActions.GetSchemaObject());
            }
            return schemaObject;
        }

        /// <summary>
        /// Builds the view from a received ResourceClassType: the base constructor runs first, then
        /// this type's populate method fills the inherited levels through its base call and then
        /// its own fields.
        /// </summary>
        internal ResourceClass(ResourceClassType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceClass"/> class with the specified href.
        /// </summary>
        /// <param name="href">
        /// The href for the resource.
        /// </param>
        /// <param name="client">
        /// The client to use to interact with the vCloud service.
        /// </param>
        public ResourceClass(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Populate with data in from schema type object
        /// </summary>
        /// <param name="schemaObjectData">serialized schema data</param>
        /// <param name="client">CloudClient</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The inherited populate runs before the cast, so the base fields are updated first;
            // the cast throws InvalidCastException for any other schema type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourceClassType schemaObject = (ResourceClassType)schemaObjectData;
            this._mimeType = schemaObject.MimeType;
            this._urlTemplate = schemaObject.UrlTemplate;
            this._nid = schemaObject.Nid;
            this._urnPattern = schemaObject.UrnPattern;
            // Unlike the link arrays, the nested views go to the converter without a null check,
            // so the converter decides what an absent ServiceResources or ResourceClassActions
            // becomes.
            this._serviceResources = SchemaConvertable.ConvertFromSchemaObject<ServiceResources>(schemaObject.ServiceResources, client);
            this._resourceClassActions = SchemaConvertable.ConvertFromSchemaObject<ResourceClassActions>(schemaObject.ResourceClassActions, client);

            this.AfterUpdateFromServer();
        }

        #endregion

        public ResourceClass()
            : base()
        {
        }

        /// <summary>
        /// FetchAll HREF for this resource and updates all view data.
        /// </summary>
        public override void UpdateViewData()
        {
            ResourceClassType schemaObject;
            try
            {
                // Reads from GetHref, so a view with no Href but a stored original href can still
                // reload; the reply is deserialized as a ResourceClassType.
                schemaObject = this.Client.RestClient.GetForObject<ResourceClassType>(this.GetHref());
            }
            catch (Exception ex)
            {
                // Any failure in the request goes through ExceptionUtil.ConvertException, and the
                // converted exception is thrown in its place, so callers see the converted type
                // rather than the raw client error.
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }
            // Populating happens only after a successful fetch, so a failed request leaves the
            // view's current data untouched.
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }

        /// <summary>
        /// Create a new ResourceClassAction
        /// </summary>
        /// <param name="resourceClassAction">ResourceClassAction </param>
        /// <returns>Newly created ResourceClassAction</returns>
        public virtual ResourceClassAction CreateResourceclassaction(ResourceClassAction resourceClassAction)
        {
            ResourceClassActionType responseObject; 
            // The caller's view is converted to its schema form for the request body; the caller's
            // object is not updated from the server's reply.
            ResourceClassActionType requestObject = CommonUtils.ConvertSingleObjectToSchemaObject<ResourceClassActionType>(resourceClassAction);
			// Combines the client's base address, this class's Href and an operation path with an
			// {id} placeholder into the POST address. Href is used directly here, so GetHref's
			// original-href fallback does not apply.
			string uriString = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/resourceclass/{id}/resourceclassactions");
            try
            {
                // The server's reply, not the request, becomes the returned view, so any fields
                // the server fills in are present on the result.
                responseObject = this.Client.RestClient.PostForObject<ResourceClassActionType>(uriString, requestObject);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }

            // The new view is built with this view's client, so it can make its own calls.
            return new ResourceClassAction(responseObject, this.Client);
        }

        /// <summary>
        /// Create a new ServiceResource
        /// </summary>
        /// <param name="serviceResource">ServiceResource </param>
        /// <returns>Newly created ServiceResource</returns>
        public virtual ServiceResource CreateServiceresource(ServiceResource serviceResource)
        {
            ServiceResourceType responseObject; 
            ServiceResourceType requestObject = CommonUtils.ConvertSingleObjectToSchemaObject<ServiceResourceType>(serviceResource);
			// Uses the same address scheme as CreateResourceclassaction, with the
			// service-resources path.
			string uriString = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/resourceclass/{id}/serviceresources");
            try
            {
                responseObject = this.Client.RestClient.PostForObject<ServiceResourceType>(uriString, requestObject);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }

            // The ServiceResources property of this class is not refreshed here; UpdateViewData
            // must run before the new child appears in it.
            return new ServiceResource(responseObject, this.Client);
        }


        /// <summary>
        /// Delete A ResourceClass
        /// </summary>
        public void Delete()
        {
            try
            {
                // Sends a DELETE to Href. The view's fields are left as they were, and errors are
                // converted as in the other calls.
                this.Client.RestClient.Delete(this.Href);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }
        }

        /// <summary>
        /// Get the resourceClassActions for ResourceClass 
        /// </summary>
        /// <returns>Container </returns>
        public virtual Container GetResourceclassactions()
        {
            // Builds the child-list address from Href plus the resourceclassactions path, then
            // lets the client load and wrap whatever view that address returns.
            string uriString = CommonUtils.BuildUrl(this.Href, "/resourceclassactions");
            try
            {
                // The cast is inside the try, so a reply that is not a Container throws
                // InvalidCastException, and that exception also goes through ConvertException.
                return (Container)this.Client.GetView(uriString);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }
        }

        /// <summary>
        /// Get the serviceResources for ResourceClass 
        /// </summary>
        /// <returns>Container </returns>
        public virtual Container GetServiceresources()
        {
            // Same pattern as GetResourceclassactions, for the serviceresources path.
            string uriString = CommonUtils.BuildUrl(this.Href, "/serviceresources");
            try
            {
                return (Container)this.Client.GetView(uriString);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
    }

    /// <summary>
    /// View of one action of a resource class: its HTTP method, URL pattern and ACL rules, with
    /// operations to reload, delete, and create and list ACL rules.
    /// </summary>
    [WrapperTypeAttribute(typeof(ResourceClassActionType))]
    public class ResourceClassAction : Entity
    {
        /// <summary>
        /// PopulateFromSchemaObject overwrites all three fields on each call; the nested AclRules
        /// is set through the converter.
        /// </summary>
        private string _httpMethod;
        private string _urlPattern;
        private AclRules _aclRules;

        /// <summary>
        /// HTTP method of this action.
        /// </summary>
      
        [WrapperPropertyAttribute("HttpMethod")]
        public string HttpMethod
        {
            get
            {
                return this._httpMethod;
            }
            set
            {
                this._httpMethod = value;
            }
        }

        /// <summary>
        /// String that describes the rest api location to invoke this action.
        /// </summary>
      
        [WrapperPropertyAttribute("UrlPattern")]
        public string UrlPattern
        {
            get
            {
                return this._urlPattern;
            }
            set
            {
                this._urlPattern = value;
            }
        }

        /// <summary>
        /// Acl rules that are associated with this action.
        /// </summary>
      
        [WrapperPropertyAttribute("AclRules")]
        public AclRules AclRules
        {
            get
            {
                return this._aclRules;
            }
            set
            {
                this._aclRules = value;
            }
        }

        #region "Constructors and Serializers"
        /// <summary>
        /// Like ResourceClass.GetSchemaObject, builds the full ResourceClassActionType itself and
        /// copies the inherited id, name, type, operation key, href, extensions, links, description
        /// and tasks before its own fields.
        /// </summary>
        internal override object  GetSchemaObject()
        {
            ResourceClassActionType schemaObject = new ResourceClassActionType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject());
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject());
                }
            }
            schemaObject.Description = this.Description;
            if (this.Tasks != null)
            {
                schemaObject.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            schemaObject.HttpMethod = this.HttpMethod;
            schemaObject.UrlPattern = this.UrlPattern;
            // AclRules is sent only when set; a null value leaves the schema field unset.
            if (this.AclRules != null)
            {
                schemaObject.AclRules = (EvteTo.VimAutomation.Cloud.Schema.AclRulesType)(this.AclRules.GetSchemaObject());
            }
            return schemaObject;
        }

        /// <summary>
        /// Builds the view from a received ResourceClassActionType; the base constructor runs
        /// before this type's populate method.
        /// </summary>
        internal ResourceClassAction(ResourceClassActionType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceClassAction"/> class with the specified href.
        /// </summary>
        /// <param name="href">
        /// The href for the resource.
        /// </param>
        /// <param name="client">
        /// The client to use to interact with the vCloud service.
        /// </param>
        public ResourceClassAction(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Populate with data in from schema type object
        /// </summary>
        /// <param name="schemaObjectData">serialized schema data</param>
        /// <param name="client">CloudClient</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base levels are populated first, then the three action fields; the cast throws
            // InvalidCastException for any other schema type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourceClassActionType schemaObject = (ResourceClassActionType)schemaObjectData;
            this._httpMethod = schemaObject.HttpMethod;
            this._urlPattern = schemaObject.UrlPattern;
            // AclRules goes to the converter even when absent, so the converter decides what a
            // missing value becomes.
            this._aclRules = SchemaConvertable.ConvertFromSchemaObject<AclRules>(schemaObject.AclRules, client);

            this.AfterUpdateFromServer();
        }

        #endregion

        public ResourceClassAction()
            : base()
        {
        }

        /// <summary>
        /// FetchAll HREF for this resource and updates all view data.
        /// </summary>
        public override void UpdateViewData()
        {
            ResourceClassActionType schemaObject;
            try
            {
                // Same reload path as ResourceClass.UpdateViewData, deserializing a
                // ResourceClassActionType from the address GetHref returns.
                schemaObject = this.Client.RestClient.GetForObject<ResourceClassActionType>(this.GetHref());
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }
            // Reached only after a successful GET, so a failed request leaves the current fields
            // unchanged.
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }

        /// <summary>
        /// Create a new AclRule
        /// </summary>
        /// <param name="aclRule">AclRule </param>
        /// <returns>Newly created AclRule</returns>
        public virtual AclRule CreateAclrule(AclRule aclRule)
        {
            AclRuleType responseObject; 
            // Converts the caller's rule into the request body; the caller's object is not updated
            // from the reply.
            AclRuleType requestObject = CommonUtils.ConvertSingleObjectToSchemaObject<AclRuleType>(aclRule);
			// The POST address is built from the base address, this action's Href and an aclrules
			// path with an {id} placeholder.
			string uriString = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/service/resourceclassaction/{id}/aclrules");
            try
            {
                responseObject = this.Client.RestClient.PostForObject<AclRuleType>(uriString, requestObject);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }

            // Returns a view of the server's reply. AclRules on this action is not refreshed until
            // UpdateViewData runs.
            return new AclRule(responseObject, this.Client);
        }


        /// <summary>
        /// Delete A ResourceClassAction
        /// </summary>
        public void Delete()
        {
            try
            {
                // Deletes by Href; the view itself is not cleared.
                this.Client.RestClient.Delete(this.Href);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }
        }

        /// <summary>
        /// Get the aclRules for ResourceClassAction 
        /// </summary>
        /// <returns>Container </returns>
        public virtual Container GetAclrules()
        {
            // The child-list address is Href plus /aclrules. The result is cast to Container
            // inside the try, so a reply of the wrong type is converted like a request error.
            string uriString = CommonUtils.BuildUrl(this.Href, "/aclrules");
            try
            {
                return (Container)this.Client.GetView(uriString);
            }
            catch (Exception ex)
            {
                throw EvteTo.VimAutomation.Cloud.Views.ExceptionUtil.ConvertException(ex, this.Client);
            }
        }
    }

    /// <summary>
    /// List wrapper for the actions of a resource class. It has no href or operations of its own
    /// and only converts its array in each direction.
    /// </summary>
    [WrapperTypeAttribute(typeof(ResourceClassActionsType))]
    public class ResourceClassActions : VCloudExtensible
    {
        /// <summary>
        /// Null when no actions were received or set.
        /// </summary>
        private ResourceClassAction[] _resourceClassAction;

        /// <summary>
        /// List of actions available on this resource class.
        /// </summary>
      
        [WrapperPropertyAttribute("ResourceClassAction")]
        public ResourceClassAction[] ResourceClassAction
        {
            get
            {
                return this._resourceClassAction;
            }
            set
            {
                this._resourceClassAction = value;
            }
        }

        #region "Constructors and Serializers"
        /// <summary>
        /// Builds the schema list by converting each action through its own GetSchemaObject,
        /// keeping order and length; a null array stays unset.
        /// </summary>
        internal override object  GetSchemaObject()
        {
            ResourceClassActionsType schemaObject = new ResourceClassActionsType();
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject());
                }
            }
            if (this.ResourceClassAction != null)
            {
                schemaObject.ResourceClassAction = new EvteTo.VimAutomation.Cloud.Schema.ResourceClassActionType[this.ResourceClassAction.Length];
                for (int i = 0; i < this.ResourceClassAction.Length; i++)
                {
                    schemaObject.ResourceClassAction[i] = (EvteTo.VimAutomation.Cloud.Schema.ResourceClassActionType)(this.ResourceClassAction[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }

        /// <summary>
        /// Fills the wrapper from a received list; each element becomes a full ResourceClassAction
        /// view sharing this client.
        /// </summary>
        internal ResourceClassActions(ResourceClassActionsType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }


        /// <summary>
        /// Populate with data in from schema type object
        /// </summary>
        /// <param name="schemaObjectData">serialized schema data</param>
        /// <param name="client">CloudClient</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourceClassActionsType schemaObject = (ResourceClassActionsType)schemaObjectData;
            // A received object with no action list leaves the current array in place, so a
            // repopulated wrapper can keep actions from an earlier load.
            if (schemaObject.ResourceClassAction != null)
            {
                this._resourceClassAction = new ResourceClassAction[schemaObject.ResourceClassAction.Length];
                for (int i = 0; i < schemaObject.ResourceClassAction.Length; i++)
                {
                    // Element i of the view array comes from element i of the schema array; for
                    // two received actions, the result has length 2 in the same order.
                    this._resourceClassAction[i] = SchemaConvertable.ConvertFromSchemaObject<ResourceClassAction>(schemaObject.ResourceClassAction[i], client);
                }
            }

            this.AfterUpdateFromServer();
        }

        #endregion

        /// <summary>
        /// Empty wrapper whose array stays null until it is set or populated.
        /// </summary>
        public ResourceClassActions()
            : base()
        {
        }
    }

    /// <summary>
    /// List wrapper for resource classes; it converts its ResourceClass array in both directions
    /// with the same rules as ResourceClassActions.
    /// </summary>
    [WrapperTypeAttribute(typeof(ResourceClassesType))]
    public class ResourceClasses : VCloudExtensible
    {
        private ResourceClass[] _resourceClass;

        /// <summary>
        /// List of resource classes available in an extension data repository.
        /// </summary>
      
        [WrapperPropertyAttribute("ResourceClass")]
        public ResourceClass[] ResourceClass
        {
            get
            {
                return this._resourceClass;
            }
            set
            {
                this._resourceClass = value;
            }
        }

        #region "Constructors and Serializers"
        /// <summary>
        /// Each ResourceClass contributes its complete schema form, including its nested service
        /// resources and actions, so converting the list converts the whole tree below it.
        /// </summary>
        internal override object  GetSchemaObject()
        {
            ResourceClassesType schemaObject = new ResourceClassesType();
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject());
                }
            }
            if (this.ResourceClass != null)
            {
                schemaObject.ResourceClass = new EvteTo.VimAutomation.Cloud.Schema.ResourceClassType[this.ResourceClass.Length];
                for (int i = 0; i < this.ResourceClass.Length; i++)
                {
                    schemaObject.ResourceClass[i] = (EvteTo.VimAutomation.Cloud.Schema.ResourceClassType)(this.ResourceClass[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }

        internal ResourceClasses(ResourceClassesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }


        /// <summary>
        /// Populate with data in from schema type object
        /// </summary>
        /// <param name="schemaObjectData">serialized schema data</param>
        /// <param name="client">CloudClient</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourceClassesType schemaObject = (ResourceClassesType)schemaObjectData;
            // When no list is received, the existing array is kept; otherwise it is replaced by a
            // new array of the same length.
            if (schemaObject.ResourceClass != null)
            {
                this._resourceClass = new ResourceClass[schemaObject.ResourceClass.Length];
                for (int i = 0; i < schemaObject.ResourceClass.Length; i++)
                {
                    this._resourceClass[i] = SchemaConvertable.ConvertFromSchemaObject<ResourceClass>(schemaObject.ResourceClass[i], client);
                }
            }

            this.AfterUpdateFromServer();
        }

        #endregion

        /// <summary>
        /// Empty wrapper whose array stays null until it is set or populated.
        /// </summary>
        public ResourceClasses()
            : base()
        {
        }
    }

    /// <summary>
    /// List wrapper whose elements are ResourceReference views rather than ResourceEntity views;
    /// conversion keeps length and order and leaves a null list unset.
    /// </summary>
    [WrapperTypeAttribute(typeof(ResourceEntitiesType))]
    public class ResourceEntities : VCloudExtensible
    {
        /// <summary>
        /// Each element is converted with ResourceReference's own schema conversion in both
        /// directions.
        /// </summary>
        private ResourceReference[] _resourceEntity;

        /// <summary>
        /// List of resource entities of a given resource class type.
        /// </summary>
      
        [WrapperPropertyAttribute("ResourceEntity")]
        public ResourceReference[] ResourceEntity
        {
            get
            {
                return this._resourceEntity;
            }
            set
            {
                this._resourceEntity = value;
            }
        }

        #region "Constructors and Serializers"
        internal override object  GetSchemaObject()
        {
            ResourceEntitiesType schemaObject = new ResourceEntitiesType();
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject());
                }
            }
            if (this.ResourceEntity != null)
            {
                schemaObject.ResourceEntity = new EvteTo.VimAutomation.Cloud.Schema.ResourceReferenceType[this.ResourceEntity.Length];
                for (int i = 0; i < this.ResourceEntity.Length; i++)
                {
                    schemaObject.ResourceEntity[i] = (EvteTo.VimAutomation.Cloud.Schema.ResourceReferenceType)(this.ResourceEntity[i].GetSchemaObject());
                }
            }
            return schemaObject;
        }

        internal ResourceEntities(ResourceEntitiesType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }


        /// <summary>
        /// Populate with data in from schema type object
        /// </summary>
        /// <param name="schemaObjectData">serialized schema data</param>
        /// <param name="client">CloudClient</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourceEntitiesType schemaObject = (ResourceEntitiesType)schemaObjectData;
            // An absent list leaves the current array unchanged.
            if (schemaObject.ResourceEntity != null)
            {
                this._resourceEntity = new ResourceReference[schemaObject.ResourceEntity.Length];
                for (int i = 0; i < schemaObject.ResourceEntity.Length; i++)
                {
                    // Each received reference becomes a ResourceReference view that shares this
                    // client, at the same position.
                    this._resourceEntity[i] = SchemaConvertable.ConvertFromSchemaObject<ResourceReference>(schemaObject.ResourceEntity[i], client);
                }
            }

            this.AfterUpdateFromServer();
        }

        #endregion

        public ResourceEntities()
            : base()
        {
        }
    }

    /// <summary>
    /// View of one resource-entity instance: an optional numeric status and a file list on top of
    /// the inherited entity fields. It has no reload or create operations, and its asynchronous
    /// delete is not supported.
    /// </summary>
    [WrapperTypeAttribute(typeof(ResourceEntityType))]
    public class ResourceEntity : Entity
    {
        /// <summary>
        /// Null means no status; the conversions in both directions map this to the schema's status
        /// and statusSpecified pair.
        /// </summary>
        private Nullable<int> _status;
        private FilesList _files;

        /// <summary>
        /// Status of the resource-entity instance.
        /// </summary>
      
        [WrapperPropertyAttribute("status", IgnoreWhenEmpty=true)]
        public Nullable<int> Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
  
        /// <summary>
        /// Resource-entity data describing a content element.
        /// </summary>
      
        [WrapperPropertyAttribute("Files")]
        public FilesList Files
        {
            get
            {
                return this._files;
            }
            set
            {
                this._files = value;
            }
        }


        #region "Constructors and Serializers"
        /// <summary>
        /// Builds the full ResourceEntityType itself and copies the inherited fields one by one, as
        /// the other entity views do, before adding status and files.
        /// </summary>
        internal override object  GetSchemaObject()
        {
            ResourceEntityType schemaObject = new ResourceEntityType();
            schemaObject.id = this.Id;
            // The schema stores status as a plain int with a separate statusSpecified flag, so the
            // nullable is split. A Status of 3 gives status 3 and statusSpecified true. A null
            // Status sets only statusSpecified to false and leaves status at its default.
            if (this.Status != null)
            {
                schemaObject.status = this.Status.Value;
                schemaObject.statusSpecified = true;
            }
            else
            {
                schemaObject.statusSpecified = false;
            }
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject());
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject());
                }
            }
            schemaObject.Description = this.Description;
            if (this.Tasks != null)
            {
                schemaObject.Tasks = (EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)this.Tasks.GetSchemaObject();
            }
            // Files is sent only when set.
            if (this.Files != null)
            {
                schemaObject.Files = (EvteTo.VimAutomation.Cloud.Schema.FilesListType)(this.Files.GetSchemaObject());
            }
            return schemaObject;
        }

        /// <summary>
        /// Builds the view from a received ResourceEntityType; the base constructor runs before
        /// this type's populate method.
        /// </summary>
        internal ResourceEntity(ResourceEntityType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceEntity"/> class with the specified href.
        /// </summary>
        /// <param name="href">
        /// The href for the resource.
        /// </param>
        /// <param name="client">
        /// The client to use to interact with the vCloud service.
        /// </param>
        public ResourceEntity(string href, CloudClient client)
            : base(href, client)
        {
        }

        /// <summary>
        /// Populate with data in from schema type object
        /// </summary>
        /// <param name="schemaObjectData">serialized schema data</param>
        /// <param name="client">CloudClient</param>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base levels are populated first, then the cast, which throws InvalidCastException
            // for any other schema type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            ResourceEntityType schemaObject = (ResourceEntityType)schemaObjectData;
            // Status is read only when it is flagged as present. Otherwise the current _status
            // keeps its old value instead of becoming null, so a repopulated view can carry a
            // status from an earlier load.
            if (schemaObject.statusSpecified)
            {
                this._status = schemaObject.status;
            }
            // Files goes to the converter without a null check, so absent files become whatever
            // the converter returns for null.
            this._files = SchemaConvertable.ConvertFromSchemaObject<FilesList>(schemaObject.Files, client);

            // Runs after status and files are assigned, so it sees this level's new values.
            this.AfterUpdateFromServer();
        }

        #endregion

        public ResourceEntity()
            : base()
        {
        }

        /// <summary>
        /// Asynchronous delete is not supported for ResourceEntity.
        /// </summary>
        public virtual Task Delete_Task()
        {
            // Always throws NotSupportedException, so callers cannot delete a ResourceEntity
            // asynchronously through this method.
            throw new NotSupportedException();
        }

    }
}
