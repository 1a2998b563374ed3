/*
 * Wraps a blocking task from the cloud API as a view object that mirrors a BlockingTaskType schema
 * object. PopulateFromSchemaObject copies the schema fields into the view, and GetSchemaObject
 * builds a new schema object back from the view's properties. UpdateViewData reloads this instance
 * with an HTTP GET on its href. Abort, Fail, Resume and UpdateProgress each POST a parameters body
 * to an action URI built from the client's base address, this task's Href and a path template.
 * Every REST call catches any exception and rethrows the result of ExceptionUtil.ConvertException.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    using Util = EvteTo.VimAutomation.Cloud.Views.Util;
    using EvteTo.VimAutomation.Cloud.Schema;
    using CommonUtils = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils;
    
    
    /// <summary>
    /// Adds only a status string to the fields inherited from TaskRequestBase, plus the server
    /// actions that act on a blocking task.
    /// </summary>
    public class BlockingTask : TaskRequestBase {
        
        /// <summary>
        /// Filled by PopulateFromSchemaObject or by the Status setter, and sent back through
        /// GetSchemaObject.
        /// </summary>
        private string _status;

        /// <summary>
        /// 
        ///             Creates a view object using a Schema object.
        ///             
        /// </summary>
        /// <param name="schemaObject">
        /// 
        ///             The schema object for this view object.
        ///             
        /// </param>
        /// <param name="client">
        /// 
        ///             A cloud client object.
        ///             
        /// </param>
        /// <remarks>
        /// 
        ///             Use this method's object to populate a view object from a schema object. Use the CloudClient.CreateView
        ///             method to create a view object from a Uri or a schema object. Use the CloudClient.ConvertToView method
        ///             to convert a view object to a specific view type.
        ///             </remarks>
        internal BlockingTask(BlockingTaskType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            // Overrides are called virtually, so this call runs the full chain: the base class
            // fills the inherited fields first, then this class reads status.
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The cast further down throws InvalidCastException if the caller passes anything other
        /// than a BlockingTaskType.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            BlockingTaskType schemaObject = ((BlockingTaskType)(schemaObjectData));
            this._status = schemaObject.status;
            // Runs after this class's own field has been set, so the hook sees the new status.
            this.AfterUpdateFromServer();
        }

        /// <summary>
        /// 
        ///             Creates a view object based on a REST URI.
        ///             
        /// </summary>
        /// <param name="href">
        /// 
        ///             The URI that references an object in the cloud API.
        ///             
        /// </param>
        /// <param name="client">
        /// 
        ///             A cloud client object.
        ///             
        /// </param>
        /// <remarks>
        /// 
        ///             Use this method's object to populate a view object from a URI. Use this method to directly convert an object's
        ///             API URI to a view object instead of requerying for the object. Use the CloudClient.CreateView
        ///             method to create a view object from a URI or a schema object. Use the CloudClient.ConvertToView method
        ///             to convert a view object to a specific view type.
        ///             </remarks>
        public BlockingTask(string href, CloudClient client) : 
                base(href, client) {
        }
        
        /// <summary>
        /// 
        ///             Creates an empty view object.
        ///             
        /// </summary>
        public BlockingTask() {
        }
        
        /// <summary>
        /// The setter changes only the local field. The server is not contacted until a schema
        /// object built by GetSchemaObject is sent.
        /// </summary>
        public string Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }

        /// <summary>
        /// 
        ///                 Gets a schema object.
        ///                 
        /// </summary>
        /// <returns>
        /// 
        ///                 A schema object.
        ///             </returns>
        /// <exclude/>
        internal override object GetSchemaObject() {
            // Each call builds a new schema object. Plain values are copied as they are. Nested
            // views are turned into schema objects through their own GetSchemaObject.
            BlockingTaskType schemaObject = new BlockingTaskType();
            schemaObject.id = this.Id;
            schemaObject.status = this.Status;
            schemaObject.timeoutDate = this.TimeoutDate;
            schemaObject.createdTime = this.CreatedTime;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.timeoutAction = this.TimeoutAction;
            // An array cast converts only the reference, so the schema object shares the same
            // attribute array as the view.
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            // A null collection stays null in the schema object rather than becoming an empty
            // array.
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                // Output order matches input order: with two extensions, element 0 is converted
                // first, then element 1, into an array of length 2.
                for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
                }
            }
            if ((this.Link != null)) {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; (i < this.Link.Length); i = (i + 1)) {
                    schemaObject.Link[i] = ((LinkType)(this.Link[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = this.Description;
            // A single nested object is converted only when present; otherwise the schema property
            // keeps its default value.
            if ((this.Tasks != null)) {
                schemaObject.Tasks = ((TasksInProgressType)(this.Tasks.GetSchemaObject()));
            }
            if ((this.Organization != null)) {
                schemaObject.Organization = ((ReferenceType)(this.Organization.GetSchemaObject()));
            }
            if ((this.User != null)) {
                schemaObject.User = ((ReferenceType)(this.User.GetSchemaObject()));
            }
            if ((this.TaskOwner != null)) {
                schemaObject.TaskOwner = ((ReferenceType)(this.TaskOwner.GetSchemaObject()));
            }
            return schemaObject;
        }
        
        /// <summary>
        /// Updates the view data from the server.
        /// </summary>
        public override void UpdateViewData() {
            BlockingTaskType schemaObject;
            try {
                // GetHref supplies the address, and the response is read straight into a
                // BlockingTaskType.
                schemaObject = this.Client.RestClient.GetForObject<BlockingTaskType>(this.GetHref());
            }
            catch (global::System.Exception exc) {
                // Callers receive the converted exception, not the raw transport exception.
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
            // Refreshes this same instance in place, so existing references to it see the reloaded
            // values.
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
        
        /// <summary>
        /// Builds the request body field by field from the arguments, without needing a
        /// BlockingTaskOperationParams view.
        /// </summary>
        public virtual void Abort(string message, Link[] link, string type, string href) {
            BlockingTaskOperationParamsType requestBody = new BlockingTaskOperationParamsType();
            requestBody.Message = message;
            requestBody.Link = CommonUtils.ConvertArrayToSchemaObject<Link, LinkType>(link);
            requestBody.type = type;
            requestBody.href = href;
            // The path template and this task's Href go to ComposeOperationHref together with the
            // client's base address. Abort, Fail and Resume differ only in the final action
            // segment.
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/abort");
            try {
                // The response is not turned into a view, so this object keeps its old status.
                // Call UpdateViewData afterwards to see the result.
                this.Client.RestClient.PostForMessage(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
        
        /// <summary>
        /// The view is converted with ConvertSingleObjectToSchemaObject and posted to the same
        /// abort URI as the four-argument overload.
        /// </summary>
        public virtual void Abort(EvteTo.VimAutomation.Cloud.Views.BlockingTaskOperationParams blockingTaskOperationParams) {
            BlockingTaskOperationParamsType requestBody = CommonUtils.ConvertSingleObjectToSchemaObject<BlockingTaskOperationParamsType>(blockingTaskOperationParams);
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/abort");
            try {
                this.Client.RestClient.PostForMessage(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
        
        /// <summary>
        /// Same request shape as Abort, posted to the fail action.
        /// </summary>
        public virtual void Fail(string message, Link[] link, string type, string href) {
            BlockingTaskOperationParamsType requestBody = new BlockingTaskOperationParamsType();
            requestBody.Message = message;
            requestBody.Link = CommonUtils.ConvertArrayToSchemaObject<Link, LinkType>(link);
            requestBody.type = type;
            requestBody.href = href;
            // Only the action segment differs from Abort; the URI is built the same way.
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/fail");
            try {
                this.Client.RestClient.PostForMessage(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
        
        /// <summary>
        /// Takes an existing params view instead of separate arguments and posts it to the fail
        /// action.
        /// </summary>
        public virtual void Fail(EvteTo.VimAutomation.Cloud.Views.BlockingTaskOperationParams blockingTaskOperationParams) {
            BlockingTaskOperationParamsType requestBody = CommonUtils.ConvertSingleObjectToSchemaObject<BlockingTaskOperationParamsType>(blockingTaskOperationParams);
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/fail");
            try {
                this.Client.RestClient.PostForMessage(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
        
        /// <summary>
        /// Same request shape as Abort and Fail, posted to the resume action.
        /// </summary>
        public virtual void Resume(string message, Link[] link, string type, string href) {
            BlockingTaskOperationParamsType requestBody = new BlockingTaskOperationParamsType();
            requestBody.Message = message;
            requestBody.Link = CommonUtils.ConvertArrayToSchemaObject<Link, LinkType>(link);
            requestBody.type = type;
            requestBody.href = href;
            // Uses the resume path template; the rest of the URI is built as in the other actions.
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/resume");
            try {
                this.Client.RestClient.PostForMessage(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
        
        /// <summary>
        /// Takes a params view instead of separate arguments and posts it to the resume action.
        /// </summary>
        public virtual void Resume(EvteTo.VimAutomation.Cloud.Views.BlockingTaskOperationParams blockingTaskOperationParams) {
            BlockingTaskOperationParamsType requestBody = CommonUtils.ConvertSingleObjectToSchemaObject<BlockingTaskOperationParamsType>(blockingTaskOperationParams);
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/resume");
            try {
                this.Client.RestClient.PostForMessage(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
        
        /// <summary>
        /// Unlike the other actions, this one reads the response body as a BlockingTaskType and
        /// returns it as a new view.
        /// </summary>
        public virtual EvteTo.VimAutomation.Cloud.Views.BlockingTask UpdateProgress(System.Nullable<long> timeoutValueInMilliseconds, string message, Link[] link, string type, string href) {
            BlockingTaskUpdateProgressParamsType requestBody = new BlockingTaskUpdateProgressParamsType();
            // The Specified flag follows HasValue, so a null timeout leaves the value out of the
            // request. For example, passing 30000 sets both the flag and the value; passing null
            // clears the flag and leaves the value at its default.
            requestBody.TimeoutValueInMillisecondsSpecified = timeoutValueInMilliseconds.HasValue;
            if (timeoutValueInMilliseconds.HasValue) {
                requestBody.TimeoutValueInMilliseconds = timeoutValueInMilliseconds.Value;
            }
            requestBody.Message = message;
            // The link array is converted with the same helper the other actions use.
            requestBody.Link = CommonUtils.ConvertArrayToSchemaObject<Link, LinkType>(link);
            requestBody.type = type;
            requestBody.href = href;
            BlockingTaskType schemaObject;
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/updateProgress");
            try {
                // PostForObject deserializes the server's reply, unlike PostForMessage in the
                // other actions.
                schemaObject = this.Client.RestClient.PostForObject<BlockingTaskType>(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
            // Returns a separate instance built from the response. The instance this method was
            // called on is not updated.
            return new EvteTo.VimAutomation.Cloud.Views.BlockingTask(schemaObject, this.Client);
        }
        
        /// <summary>
        /// The params view is converted with ConvertSingleObjectToSchemaObject, so its own
        /// GetSchemaObject sets the timeout's Specified flag.
        /// </summary>
        public virtual EvteTo.VimAutomation.Cloud.Views.BlockingTask UpdateProgress(EvteTo.VimAutomation.Cloud.Views.BlockingTaskUpdateProgressParams blockingTaskUpdateProgressParams) {
            BlockingTaskUpdateProgressParamsType requestBody = CommonUtils.ConvertSingleObjectToSchemaObject<BlockingTaskUpdateProgressParamsType>(blockingTaskUpdateProgressParams);
            BlockingTaskType schemaObject;
            string requestUri = CommonUtils.ComposeOperationHref(this.Client.RestClient.BaseAddress.AbsoluteUri, this.Href, "/admin/extension/blockingTask/{id}/action/updateProgress");
            try {
                // Same POST and response handling as the other UpdateProgress overload.
                schemaObject = this.Client.RestClient.PostForObject<BlockingTaskType>(requestUri, requestBody);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
            // As in the other overload, the caller gets a new view and this object is left
            // unchanged.
            return new EvteTo.VimAutomation.Cloud.Views.BlockingTask(schemaObject, this.Client);
        }
    }
}
