using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// <p>Specifies the properties of a catalog.</p>
    /// <p>A catalog can contain vApp templates and media files.</p>
    /// <p>The optional Tasks element contains the list of tasks currently in progress
    /// for this catalog.</p>
    /// </summary>
    
    
    public class Catalog : Entity 
    {
        
        private Owner _owner;
        
        private CatalogItems _catalogItems;
        
        /// <summary>
        /// The nullable fields hold null until the server reports a value, and GetSchemaObject
        /// turns null into "not specified" on the way out.
        /// </summary>
        private Nullable<bool> _isPublished;
        
        private Nullable<System.DateTime> _dateCreated;
        
        private Nullable<long> _versionNumber;
        
        /// <summary> Internal use only </summary>
        internal Catalog(CatalogType schemaObject, CloudClient client)
            : base(schemaObject, client) 
        {
            // This constructor fills the object at once from data already fetched, unlike the href
            // constructor, which defers loading.
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary> Internal use only </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // The base part runs first so the shared entity fields are in place before the
            // catalog-specific ones are filled in below.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            // The cast throws InvalidCastException if anything other than a CatalogType is passed
            // in; callers must hand over the schema type for this view.
            CatalogType schemaObject = (CatalogType)schemaObjectData;
            
            this._owner = SchemaConvertable.ConvertFromSchemaObject<Owner>(schemaObject.Owner, client);
            this._catalogItems = SchemaConvertable.ConvertFromSchemaObject<CatalogItems>(schemaObject.CatalogItems, client);
            // XmlSerializer sets value-type fields to their defaults (false, DateTime.MinValue, 0)
            // when the element is absent, so only the Specified flag tells a real value from a
            // missing one. When a flag is false the field keeps its previous value rather than
            // becoming null.
            if (schemaObject.IsPublishedSpecified) 
            {
                this._isPublished = schemaObject.IsPublished;
            }
            if (schemaObject.DateCreatedSpecified) 
            {
                this._dateCreated = schemaObject.DateCreated;
            }
            if (schemaObject.VersionNumberSpecified) 
            {
                this._versionNumber = schemaObject.VersionNumber;
            }
            // Runs only after every field of this object has been set from the schema object.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Initializes a new instance of this type given its link address and a reference to the server.
        /// The object is populated lazily only when its attributes are accessed.
        /// </summary>
        /// <param name="href">The link address of this object</param>
        /// <param name="client">Reference to the server</param>
        public Catalog(string href, CloudClient client) : base(href, client) { }

        /// <summary>
        /// Initializes a new instance of this type with its attributes unset.
        /// </summary>
        public Catalog() : base() { }
        
        public Owner Owner 
        {
            get {
                return this._owner;
            }
            set {
                this._owner = value;
            }
        }
        
        public CatalogItems CatalogItems 
        {
            get {
                return this._catalogItems;
            }
            set {
                this._catalogItems = value;
            }
        }
        
        /// <remarks>
        /// <p>Shows if the catalog is published, which means it can be viewed by any user in any organization.</p>
        /// </remarks>
        public Nullable<bool> IsPublished 
        {
            get {
                return this._isPublished;
            }
            set {
                this._isPublished = value;
            }
        }
        
        /// <remarks>
        /// <p>The date and time when this catalog was created.</p>
        /// </remarks>
        public Nullable<System.DateTime> DateCreated 
        {
            get {
                return this._dateCreated;
            }
            set {
                this._dateCreated = value;
            }
        }
        
        /// <remarks>
        /// <p>Provides an optimistic lock on operations that can change the catalog.</p>
        /// <p>When unit.updateCatalog or unit.removeCatalog is called, if the version number of the specified catalog does not match the latest value the request fails and returns an error. To proceed with the operation, another unit.getCatalog request is needed to get the current catalog version number. After the change is made to the catalog, the version number increments.</p>
        /// </remarks>
        public Nullable<long> VersionNumber 
        {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary> Internal use only </summary>
        internal override Object GetSchemaObject()
        {
            CatalogType obj = new CatalogType();
            obj.id = this.Id;
            obj.name = this.Name;
            obj.type = this.Type;
            obj.operationKey = this.OperationKey;
            obj.href = this.Href;
            // AnyAttr carries unmapped XML attributes through unchanged so they survive a round
            // trip.
            obj.AnyAttr = ((XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                // Null arrays are left null on the schema object so the element is left out of the
                // XML. An empty array yields an empty array, and each element is converted on its
                // own.
                obj.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    obj.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                obj.Link = new LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    obj.Link[i] = ((LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            obj.Description = this.Description;
            if ((this.Tasks != null)) {
                obj.Tasks = ((TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            if ((this.Owner != null)) {
                obj.Owner = ((OwnerType)(this.Owner.GetSchemaObject()));
            }
            if ((this.CatalogItems != null)) {
                obj.CatalogItems = ((CatalogItemsType)(this.CatalogItems.GetSchemaObject()));
            }
            // Each Specified flag must follow HasValue; if it stayed true for a null property,
            // XmlSerializer would send false, MinValue or 0 to the server as a real value.
            if (this.IsPublished.HasValue) {
                obj.IsPublished = this.IsPublished.Value;
                obj.IsPublishedSpecified = true;
            }
            else {
                // The flag is set to false explicitly so a null property is left out of the
                // serialized XML.
                obj.IsPublishedSpecified = false;
            }
            if (this.DateCreated.HasValue) {
                obj.DateCreated = this.DateCreated.Value;
                obj.DateCreatedSpecified = true;
            }
            else {
                obj.DateCreatedSpecified = false;
            }
            if (this.VersionNumber.HasValue) {
                obj.VersionNumber = this.VersionNumber.Value;
                obj.VersionNumberSpecified = true;
            }
            else {
                obj.VersionNumberSpecified = false;
            }
            return obj;
        }
        
        /// <summary>Updates the attributes of this object with current values from the server.</summary>
        public override void UpdateViewData()
        {
            CatalogType schemaObject;
            try {
                // If the request fails, the exception is converted and rethrown before
                // PopulateFromSchemaObject is reached, so the current field values stay as they
                // were.
                schemaObject = this.Client.RestClient.GetForObject<CatalogType>(GetHref());
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            PopulateFromSchemaObject(schemaObject, this.Client);
        }
        
        /// <summary> Internal use only </summary>
        protected internal virtual string GetRetrievalMetaUri()
        {
            // The {id} placeholder is the template form of this catalog's address, used as the
            // pattern when building sub-resource URLs such as /controlAccess.
            return "/catalog/{id}";
        }
        
        /// <summary>
        ///  <p>Creates a new catalog item.</p>
        /// 
        /// <p>Each catalog item must reference a single vApp template or media file.</p>
        /// <p>The optional Tasks element contains the list of tasks currently in progress
        /// for this catalog item.</p>
        /// </summary>
        
        public virtual CatalogItem CreateCatalogItem(CatalogItem catalogItem)
        {
            CatalogItemType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CatalogItemType>(catalogItem);
            CatalogItemType returnValue;
            // The template names the REST operation; this catalog's Href supplies the concrete
            // address it is applied to.
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/catalogItems");
            try {
                returnValue = Client.RestClient.PostForObject<CatalogItemType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            // The result is built from the server's response, not from the argument, so it carries
            // the identifiers the server assigned.
            return new CatalogItem(returnValue, this.Client);
        }
        
        /// <summary>Gets the details of the access control settings of this catalog.</summary>
        public virtual ControlAccessParams GetControlAccess()
        {
            // The URI is built in three steps: append the sub-path to this object's Href, match it
            // against the templated form of the same path, then make it absolute against the
            // client's base address.
            string uri = CommonUtils.BuildUrl(this.Href, "/controlAccess");
            uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, uri, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "/controlAccess"), "/catalog/{id}/controlAccess");
            uri = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, uri);
            try {
                // The cast throws InvalidCastException if GetView returns a view of another type
                // for this URI.
                return (ControlAccessParams)Client.GetView(uri);
            } 
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
        }
        
        /// <summary>Gets the metadata associated with this catalog.</summary>
        public virtual Metadata GetMetadata()
        {
            // Built the same three-step way as the control access URI.
            string uri = CommonUtils.BuildUrl(this.Href, "/metadata");
            uri = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, uri, CommonUtils.BuildUrl(GetRetrievalMetaUri(), "/metadata"), "/catalog/{id}/metadata");
            uri = CommonUtils.BuildUrl(Client.RestClient.BaseAddress.AbsoluteUri, uri);
            try {
                return (Metadata)Client.GetView(uri);
            } 
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
        }
        
        /// <summary>
        ///  <p> This is an asynchronous operation that creates a catalog item from a vApp.</p>
        /// </summary>
        
        public virtual Task CaptureVApp_Task(Reference source, OvfEnvelopeSection[] section, Reference vdcStorageProfile, Reference targetCatalogItem, string name, string description)
        {
            CaptureVAppParamsType schemaObject = new CaptureVAppParamsType();
            schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
            // Items is declared as object[] on the schema type, so the converted Section_Type
            // array is cast to fit.
            schemaObject.Items = CommonUtils.ConvertArrayToSchemaObject<OvfEnvelopeSection, Section_Type>(section);
            schemaObject.VdcStorageProfile = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vdcStorageProfile);
            schemaObject.TargetCatalogItem = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(targetCatalogItem);
            schemaObject.name = name;
            schemaObject.Description = description;
            TaskType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/captureVApp");
            try {
                returnValue = Client.RestClient.PostForObject<TaskType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new Task(returnValue, this.Client);
        }

        public void CaptureVApp(Reference source, OvfEnvelopeSection[] section, Reference vdcStorageProfile, Reference targetCatalogItem, string name, string description)
        {
            // This blocks on the returned task and discards it, so the caller gets no task handle
            // to inspect.
            CaptureVApp_Task(source, section, vdcStorageProfile, targetCatalogItem, name, description).Wait();
        }
        
        /// <summary>
        ///  <p> This is an asynchronous operation that creates a catalog item from a vApp.</p>
        /// </summary>
        
        public virtual Task CaptureVApp_Task(CaptureVAppParams captureVAppParams)
        {
            // Posts the same request as the overload above, with every field taken from the given
            // object.
            CaptureVAppParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CaptureVAppParamsType>(captureVAppParams);
            TaskType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/captureVApp");
            try {
                returnValue = Client.RestClient.PostForObject<TaskType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new Task(returnValue, this.Client);
        }
        
        /// <summary>
        ///  <p> Controls access to a catalog.</p>
        /// </summary>
        
        public virtual ControlAccessParams ControlAccess(bool isSharedToEveryone, string everyoneAccessLevel, AccessSettings accessSettings)
        {
            ControlAccessParamsType schemaObject = new ControlAccessParamsType();
            // IsSharedToEveryone is a plain bool, so it is always sent, and false is sent when the
            // caller passes false.
            schemaObject.IsSharedToEveryone = isSharedToEveryone;
            schemaObject.EveryoneAccessLevel = everyoneAccessLevel;
            schemaObject.AccessSettings = CommonUtils.ConvertSingleObjectToSchemaObject<AccessSettingsType>(accessSettings);
            ControlAccessParamsType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/controlAccess");
            try {
                returnValue = Client.RestClient.PostForObject<ControlAccessParamsType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            // The settings returned are the ones the server echoes back after applying the change.
            return new ControlAccessParams(returnValue, this.Client);
        }
        
        /// <summary>
        ///  <p> Controls access to a catalog.</p>
        /// </summary>
        
        public virtual ControlAccessParams ControlAccess(ControlAccessParams controlAccessParams)
        {
            ControlAccessParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<ControlAccessParamsType>(controlAccessParams);
            ControlAccessParamsType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/controlAccess");
            try {
                returnValue = Client.RestClient.PostForObject<ControlAccessParamsType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new ControlAccessParams(returnValue, this.Client);
        }
        
        /// <summary>
        ///  <p> Copies a catalog item to this catalog. This is an asynchronous operation.</p>
        /// </summary>
        
        public virtual Task Copy_Task(Reference source, string name, string description)
        {
            CopyOrMoveCatalogItemParamsType schemaObject = new CopyOrMoveCatalogItemParamsType();
            schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
            schemaObject.name = name;
            schemaObject.Description = description;
            TaskType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/copy");
            try {
                returnValue = Client.RestClient.PostForObject<TaskType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new Task(returnValue, this.Client);
        }
        
        public void Copy(Reference source, string name, string description)
        {
            // Blocks on the returned task and discards it.
            Copy_Task(source, name, description).Wait();
        }

        /// <summary>
        ///  <p> Copies a catalog item to this catalog. This is an asynchronous operation.</p>
        /// </summary>
        
        public virtual Task Copy_Task(CopyOrMoveCatalogItemParams copyOrMoveCatalogItemParams)
        {
            CopyOrMoveCatalogItemParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CopyOrMoveCatalogItemParamsType>(copyOrMoveCatalogItemParams);
            TaskType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/copy");
            try {
                returnValue = Client.RestClient.PostForObject<TaskType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new Task(returnValue, this.Client);
        }
        
        /// <summary>
        ///  <p> Moves a catalog item to this catalog. This is an asynchronous operation.</p>
        /// </summary>
        
        public virtual Task Move_Task(Reference source, string name, string description)
        {
            CopyOrMoveCatalogItemParamsType schemaObject = new CopyOrMoveCatalogItemParamsType();
            schemaObject.Source = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(source);
            schemaObject.name = name;
            schemaObject.Description = description;
            TaskType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/move");
            try {
                returnValue = Client.RestClient.PostForObject<TaskType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new Task(returnValue, this.Client);
        }
        
        public void Move(Reference source, string name, string description)
        {
            // Blocks on the returned task and discards it.
            Move_Task(source, name, description).Wait();
        }

        /// <summary>
        ///  <p> Moves a catalog item to this catalog. This is an asynchronous operation.</p>
        /// </summary>
        
        public virtual Task Move_Task(CopyOrMoveCatalogItemParams copyOrMoveCatalogItemParams)
        {
            CopyOrMoveCatalogItemParamsType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<CopyOrMoveCatalogItemParamsType>(copyOrMoveCatalogItemParams);
            TaskType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/move");
            try {
                returnValue = Client.RestClient.PostForObject<TaskType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new Task(returnValue, this.Client);
        }
        
        /// <summary>
        ///  <p> Synchronizes all items in this organization virtual data centers (VDCs) that are published to the content library, either in an external catalog or in another organization's VDC, with their source entities. This is an asynchronous operation available to System administrators.</p>
        /// </summary>
        
        public virtual Task Sync_Task()
        {
            // The sync action takes no parameters, so a null body is posted.
            Object schemaObject = null;
            TaskType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/sync");
            try {
                returnValue = Client.RestClient.PostForObject<TaskType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new Task(returnValue, this.Client);
        }
        
        public void Sync()
        {
            // Blocks on the returned task and discards it.
            Sync_Task().Wait();
        }

        /// <summary>Upload method to Catalog</summary>
        public virtual CatalogItem Upload(Owner owner, string imageType, Reference vdcStorageProfile, long size, Nullable<int> status, FilesList files, string name, string description, TasksInProgress tasks, string operationKey, string id, Link[] link, string type, string href)
        {
            MediaType schemaObject = new MediaType();
            schemaObject.Owner = CommonUtils.ConvertSingleObjectToSchemaObject<OwnerType>(owner);
            schemaObject.imageType = imageType;
            schemaObject.VdcStorageProfile = CommonUtils.ConvertSingleObjectToSchemaObject<ReferenceType>(vdcStorageProfile);
            // size has no Specified flag set here, so it is always sent, and 0 is sent when the
            // caller passes 0.
            schemaObject.size = size;
            // The status value is written only when given; otherwise statusSpecified is false and
            // status is left out of the XML.
            schemaObject.statusSpecified = status.HasValue;
            if (status.HasValue)
            {
                schemaObject.status = status.Value;
            }
            // Each reference-type argument is converted on its own; which null arguments the
            // server accepts is decided by the server.
            schemaObject.Files = CommonUtils.ConvertSingleObjectToSchemaObject<FilesListType>(files);
            schemaObject.name = name;
            schemaObject.Description = description;
            schemaObject.Tasks = CommonUtils.ConvertSingleObjectToSchemaObject<TasksInProgressType>(tasks);
            schemaObject.operationKey = operationKey;
            schemaObject.id = id;
            schemaObject.Link = CommonUtils.ConvertArrayToSchemaObject<Link, LinkType>(link);
            schemaObject.type = type;
            // The href argument becomes the media's own href inside the request body. It is
            // separate from the address the request is posted to.
            schemaObject.href = href;
            CatalogItemType returnValue;
            // This is named requestHref so that it does not clash with the href parameter, which
            // belongs to the uploaded media.
            String requestHref = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/upload");
            try {
                returnValue = Client.RestClient.PostForObject<CatalogItemType>(requestHref, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            // The server answers an upload with the catalog item that now holds the media, not
            // with the media itself.
            return new CatalogItem(returnValue, this.Client);
        }
        
        public virtual CatalogItem Upload(Media media)
        {
            // Posts the same request as the long overload, with all fields taken from the given
            // Media object.
            MediaType schemaObject = CommonUtils.ConvertSingleObjectToSchemaObject<MediaType>(media);
            CatalogItemType returnValue;
            String href = CommonUtils.ComposeOperationHref(Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/catalog/{id}/action/upload");
            try {
                returnValue = Client.RestClient.PostForObject<CatalogItemType>(href, schemaObject);
            }
            catch (Exception exception) {
                throw ExceptionUtil.ConvertException(exception, this.Client);
            }
            return new CatalogItem(returnValue, this.Client);
        }
    }
}
