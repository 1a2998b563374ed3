namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    using Util = EvteTo.VimAutomation.Cloud.Views.Util;
    using Spring.Http;
    using Spring.Rest.Client.Support;
    using EvteTo.VimAutomation.Cloud.Schema;
    using CommonUtils = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils;
    
    
    /// <summary>
    /// Timeout action, timeout length and the list of operations that need approval. UpdateViewData
    /// reads them with a GET, and UpdateServerData writes them with a PUT to Href.
    /// </summary>
    public class BlockingTaskSettings : Resource {
        
        private string _timeoutAction;
        
        private EvteTo.VimAutomation.Cloud.Views.TaskOperationList _blockingTaskOperations;
        
        /// <summary>
        /// Not nullable, so it is always sent. A view created empty and then saved sends 0.
        /// </summary>
        private long _timeoutInMilliseconds;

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
        internal BlockingTaskSettings(BlockingTaskSettingsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            BlockingTaskSettingsType schemaObject = ((BlockingTaskSettingsType)(schemaObjectData));
            this._timeoutAction = schemaObject.TimeoutAction;
            // The operation list is converted into a nested view tied to the same client.
            this._blockingTaskOperations = SchemaConvertable.ConvertFromSchemaObject<EvteTo.VimAutomation.Cloud.Views.TaskOperationList>(schemaObject.BlockingTaskOperations, client);
            this._timeoutInMilliseconds = schemaObject.TimeoutInMilliseconds;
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
        public BlockingTaskSettings(string href, CloudClient client) : 
                base(href, client) {
        }
        
        /// <summary>
        /// 
        ///             Creates an empty view object.
        ///             
        /// </summary>
        public BlockingTaskSettings() {
        }
        
        public string TimeoutAction {
            get {
                return this._timeoutAction;
            }
            set {
                this._timeoutAction = value;
            }
        }
        
        public EvteTo.VimAutomation.Cloud.Views.TaskOperationList BlockingTaskOperations {
            get {
                return this._blockingTaskOperations;
            }
            set {
                this._blockingTaskOperations = value;
            }
        }
        
        public long TimeoutInMilliseconds {
            get {
                return this._timeoutInMilliseconds;
            }
            set {
                this._timeoutInMilliseconds = value;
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
            BlockingTaskSettingsType schemaObject = new BlockingTaskSettingsType();
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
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
            schemaObject.TimeoutAction = this.TimeoutAction;
            // A null operation list is left out of the schema object rather than sent as an empty
            // list.
            if ((this.BlockingTaskOperations != null)) {
                schemaObject.BlockingTaskOperations = ((TaskOperationListType)(this.BlockingTaskOperations.GetSchemaObject()));
            }
            // Written without a presence check, unlike the nullable timeout in the update-progress
            // params.
            schemaObject.TimeoutInMilliseconds = this.TimeoutInMilliseconds;
            return schemaObject;
        }
        
        /// <summary>
        /// Updates the view data from the server.
        /// </summary>
        public override void UpdateViewData() {
            BlockingTaskSettingsType schemaObject;
            try {
                schemaObject = this.Client.RestClient.GetForObject<BlockingTaskSettingsType>(this.GetHref());
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
            this.PopulateFromSchemaObject(schemaObject, this.Client);
        }
        
        /// <summary>
        /// Updates the server data with the view data.
        /// </summary>
        public EvteTo.VimAutomation.Cloud.Views.BlockingTaskSettings UpdateServerData() {
            // The schema object is built from the current view, and BeforeUpdateServerData sees
            // that exact object before it is serialized. Changes the hook makes are sent, but
            // changes made to the view after this line are not.
            BlockingTaskSettingsType schemaObject = ((BlockingTaskSettingsType)(this.GetSchemaObject()));
            this.BeforeUpdateServerData(schemaObject);
            // Serializes with the client's own message converters under the declared type
            // BlockingTaskSettingsType, and the reply is read back with the same converters.
            HttpEntityRequestCallback requestCallback = new HttpEntityRequestCallback(schemaObject, typeof(BlockingTaskSettingsType), this.Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<BlockingTaskSettingsType> responseExtractor = new MessageConverterResponseExtractor<BlockingTaskSettingsType>(this.Client.RestClient.MessageConverters);
            BlockingTaskSettingsType resultSchemaObject;
            try {
                resultSchemaObject = this.Client.RestClient.Execute<BlockingTaskSettingsType>(this.Href, HttpMethod.PUT, requestCallback, responseExtractor);
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
            // The server's reply becomes a new view. This instance is not refreshed.
            return new EvteTo.VimAutomation.Cloud.Views.BlockingTaskSettings(resultSchemaObject, this.Client);
        }
        
        /// <summary>
        /// Separate GET of Href plus "/operations" through Client.GetView. The cast sits inside the
        /// try block, so a view of another type also leaves through ExceptionUtil.ConvertException.
        /// </summary>
        public virtual EvteTo.VimAutomation.Cloud.Views.TaskOperationList GetOperations() {
            string requestUri = CommonUtils.BuildUrl(this.Href, "/operations");
            try {
                return ((EvteTo.VimAutomation.Cloud.Views.TaskOperationList)(this.Client.GetView(requestUri)));
            }
            catch (global::System.Exception exc) {
                throw ExceptionUtil.ConvertException(exc, this.Client);
            }
        }
    }
}
