namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    using Util = EvteTo.VimAutomation.Cloud.Views.Util;
    using EvteTo.VimAutomation.Cloud.Schema;
    using CommonUtils = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils;
    
    
    /// <summary>
    /// Request body for the abort, fail and resume actions. It carries a message plus the type,
    /// href, links and extensions inherited from Resource.
    /// </summary>
    public class BlockingTaskOperationParams : Resource {
        
        private string _message;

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
        internal BlockingTaskOperationParams(BlockingTaskOperationParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base populate runs first, then Message, and AfterUpdateFromServer last, so the hook
        /// sees every field set.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            BlockingTaskOperationParamsType schemaObject = ((BlockingTaskOperationParamsType)(schemaObjectData));
            this._message = schemaObject.Message;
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
        public BlockingTaskOperationParams(string href, CloudClient client) : 
                base(href, client) {
        }
        
        /// <summary>
        /// 
        ///             Creates an empty view object.
        ///             
        /// </summary>
        public BlockingTaskOperationParams() {
        }
        
        public string Message {
            get {
                return this._message;
            }
            set {
                this._message = value;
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
            // Null Link or VCloudExtension arrays stay null. Each element must be non-null,
            // because its own GetSchemaObject is called to convert it.
            BlockingTaskOperationParamsType schemaObject = new BlockingTaskOperationParamsType();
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
            schemaObject.Message = this.Message;
            return schemaObject;
        }
    }
}
