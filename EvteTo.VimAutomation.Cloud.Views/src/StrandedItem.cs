/*
 * Represents a stranded item the user can delete, maps it to and from StrandedItemType, and issues
 * REST calls for it through the client's RestClient. UpdateViewData fetches the item and
 * repopulates this object. Delete_Task sends an HTTP DELETE to Href, and ForceDelete_Task posts to
 * a forceDelete action address composed from the base address and Href. Both return the server's
 * task wrapped as a Task view. Every call catches any exception and throws the result of
 * ExceptionUtil.ConvertException instead. Delete and ForceDelete start the same requests and then
 * call Wait on the returned Task.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    using Spring.Http;
    using Spring.Rest.Client;
    using Spring.Rest.Client.Support;
    using EvteTo.VimAutomation.Cloud.Views.Util;

    
    /// <summary>
    /// Stranded Resource that user can delete.
    /// </summary>
    public class StrandedItem : Entity {
        
        private string _entityType;
        
        /// <summary>
        /// Stays null until the schema marks DeletionDate as specified; the nullable type keeps
        /// "not set" apart from any real date.
        /// </summary>
        private System.Nullable<System.DateTime> _deletionDate;
        
        private string _errorMessage;
        
        private Reference _parent;
        
        /// <summary>
        /// Vim objects belonging to the item, in schema order; the field is null when the schema
        /// had no array.
        /// </summary>
        private StrandedItemVimObject[] _strandedItemVimObjects;
        
        internal StrandedItem(EvteTo.VimAutomation.Cloud.Schema.StrandedItemType schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The base populate runs first to fill inherited data, then this type's fields are set.
        /// AfterUpdateFromServer runs last, once every field is filled.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.StrandedItemType castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.StrandedItemType)(schemaObjectData));
            this._entityType = castedSchemaObject.EntityType;
            // The date is taken only when its Specified flag is set. Otherwise the field is not
            // assigned here, so on a new object it stays null.
            if (castedSchemaObject.DeletionDateSpecified) {
                this._deletionDate = new System.Nullable<System.DateTime>(castedSchemaObject.DeletionDate);
            }
            this._errorMessage = castedSchemaObject.ErrorMessage;
            // The parent schema reference is wrapped into a Reference view with the same client.
            this._parent = SchemaConvertable.ConvertFromSchemaObject<Reference>(castedSchemaObject.Parent, client);
            // Each schema vim object becomes a StrandedItemVimObject view at the same index; a
            // null array leaves the field unassigned.
            if ((castedSchemaObject.StrandedItemVimObjects != null)) {
                this._strandedItemVimObjects = new StrandedItemVimObject[castedSchemaObject.StrandedItemVimObjects.Length];
                for (int i = 0; (i < castedSchemaObject.StrandedItemVimObjects.Length); i = (i + 1)) {
                    this._strandedItemVimObjects[i] = SchemaConvertable.ConvertFromSchemaObject<StrandedItemVimObject>(castedSchemaObject.StrandedItemVimObjects[i], client);
                }
            }
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// Builds a view from an href and a client without schema data. The fields stay at their
        /// defaults until something, such as UpdateViewData, populates them.
        /// </summary>
        public StrandedItem(string href, CloudClient client) : base(href, client) {
        }

        /// <summary>
        /// A default instance of the StrandedItem class.
        /// </summary>
        public StrandedItem() {
        }

        /// <summary>
        /// Gets or sets The EntityType property.
        /// </summary>
        public string EntityType {
            get {
                return this._entityType;
            }
            set {
                this._entityType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The DeletionDate property.
        /// </summary>
        public System.Nullable<System.DateTime> DeletionDate {
            get {
                return this._deletionDate;
            }
            set {
                this._deletionDate = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The ErrorMessage property.
        /// </summary>
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The Parent property.
        /// </summary>
        public Reference Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The StrandedItemVimObjects property.
        /// </summary>
        public StrandedItemVimObject[] StrandedItemVimObjects {
            get {
                return this._strandedItemVimObjects;
            }
            set {
                this._strandedItemVimObjects = value;
            }
        }
        /// <summary>
        /// Builds a new StrandedItemType from the inherited entity data (id, name, type, operation
        /// key, href, attributes, extensions, links, description and tasks) and from this type's
        /// fields. Null arrays and null references stay unset in the result.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.StrandedItemType item = new EvteTo.VimAutomation.Cloud.Schema.StrandedItemType();
            item.id = this.Id;
            item.name = this.Name;
            item.type = this.Type;
            item.operationKey = this.OperationKey;
            item.href = this.Href;
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                item.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    item.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                item.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    item.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            item.Description = this.Description;
            if ((this.Tasks != null)) {
                item.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            item.EntityType = this.EntityType;
            // The nullable date maps to DeletionDate plus its Specified flag. A set date is
            // written with the flag true; null writes only a false flag.
            if (this.DeletionDate.HasValue) {
                item.DeletionDate = this.DeletionDate.Value;
                item.DeletionDateSpecified = true;
            }
            else {
                item.DeletionDateSpecified = false;
            }
            item.ErrorMessage = this.ErrorMessage;
            if ((this.Parent != null)) {
                item.Parent = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Parent.GetSchemaObject()));
            }
            if ((this.StrandedItemVimObjects != null)) {
                item.StrandedItemVimObjects = new EvteTo.VimAutomation.Cloud.Schema.StrandedItemVimObjectType[this.StrandedItemVimObjects.Length];
                for (int i = 0; (i < this.StrandedItemVimObjects.Length); i = (i + 1)) {
                    item.StrandedItemVimObjects[i] = ((EvteTo.VimAutomation.Cloud.Schema.StrandedItemVimObjectType)(this.StrandedItemVimObjects[i].GetSchemaObject()));
                }
            }
            return item;
        }

        /// <summary>
        /// Sends a GET to GetHref for a StrandedItemType and repopulates this object in place. A
        /// failed request is rethrown as the converted exception before populating starts, so the
        /// fields keep their old values.
        /// </summary>
        public override void UpdateViewData() {
            global::EvteTo.VimAutomation.Cloud.Schema.StrandedItemType viewData;
            try
            {
                viewData = this.Client.RestClient.GetForObject<global::EvteTo.VimAutomation.Cloud.Schema.StrandedItemType>(this.GetHref());
            }
            catch(Exception exception)
            {
                throw ExceptionUtil.ConvertException(exception, Client);
            }
            this.PopulateFromSchemaObject(viewData, this.Client);
        }

        /// <summary>
        /// The request callback sets up the Accept header for TaskType from the client's message
        /// converters. The extractor reads the response body into a TaskType with the same
        /// converters. The DELETE goes to Href, and the returned task is wrapped in a Task view
        /// with this client.
        /// </summary>
        public Task Delete_Task() {
            AcceptHeaderRequestCallback requestCallback =
                new AcceptHeaderRequestCallback(typeof(global::EvteTo.VimAutomation.Cloud.Schema.TaskType), Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<global::EvteTo.VimAutomation.Cloud.Schema.TaskType> responseExtractor =
                new MessageConverterResponseExtractor<global::EvteTo.VimAutomation.Cloud.Schema.TaskType>(Client.RestClient.MessageConverters);
            global::EvteTo.VimAutomation.Cloud.Schema.TaskType ret;
            try {
                ret = Client.RestClient.Execute<global::EvteTo.VimAutomation.Cloud.Schema.TaskType>(
                                    Href, HttpMethod.DELETE, requestCallback, responseExtractor);
            }
            catch (Exception exception)
            {
                throw ExceptionUtil.ConvertException(exception, Client);
            }
            return new Task(ret, Client);
        }
        /// <summary>
        /// Starts the deletion through Delete_Task and calls Wait on the returned Task before
        /// returning, so the caller gets no Task back.
        /// </summary>
        public void Delete() {
            Delete_Task().Wait();
        }
        /// <summary>
        /// Composes the forceDelete action address from the REST client's base address, this item's
        /// Href and the template path. It then POSTs and wraps the returned TaskType in a Task
        /// view. The method is virtual, so a subclass can change how the call is made.
        /// </summary>
        public virtual Task ForceDelete_Task() {
            // The forceDelete action takes no payload, so a null body is posted.
            object requestBody = null;
            global::EvteTo.VimAutomation.Cloud.Schema.TaskType restV22Ret;

            string forceDeleteOperation = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, 
                Href, "/admin/extension/strandedItem/{id}/action/forceDelete");

            try
            {
                restV22Ret = this.Client.RestClient.PostForObject<global::EvteTo.VimAutomation.Cloud.Schema.TaskType>(
                    forceDeleteOperation, requestBody);
            }
            catch (Exception exception)
            {
                throw ExceptionUtil.ConvertException(exception, Client);
            }
            return new global::EvteTo.VimAutomation.Cloud.Views.Task(restV22Ret, this.Client);
        }
        /// <summary>
        /// Blocking form of ForceDelete_Task: it calls Wait on the returned Task before returning.
        /// </summary>
        public void ForceDelete() {
            this.ForceDelete_Task().Wait();
        }
    }
}
