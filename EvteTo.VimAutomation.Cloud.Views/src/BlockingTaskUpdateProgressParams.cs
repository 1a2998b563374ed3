namespace EvteTo.VimAutomation.Cloud.Views {
    using System;
    using Util = EvteTo.VimAutomation.Cloud.Views.Util;
    using EvteTo.VimAutomation.Cloud.Schema;
    using CommonUtils = EvteTo.VimAutomation.Cloud.Views.Util.CommonUtils;
    
    
    /// <summary>
    /// Operation params plus an optional timeout, used as the body of UpdateProgress. A null
    /// timeout means none is sent.
    /// </summary>
    public class BlockingTaskUpdateProgressParams : EvteTo.VimAutomation.Cloud.Views.BlockingTaskOperationParams {
        
        private System.Nullable<long> _timeoutValueInMilliseconds;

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
        internal BlockingTaskUpdateProgressParams(BlockingTaskUpdateProgressParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The base populate casts to BlockingTaskOperationParamsType and also calls
        /// AfterUpdateFromServer. The hook therefore runs once before the timeout is set and once
        /// after it.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            BlockingTaskUpdateProgressParamsType schemaObject = ((BlockingTaskUpdateProgressParamsType)(schemaObjectData));
            // When the flag is false, the field is left as it was and is not set to null.
            if (schemaObject.TimeoutValueInMillisecondsSpecified) {
                this._timeoutValueInMilliseconds = new System.Nullable<long>(schemaObject.TimeoutValueInMilliseconds);
            }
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
        public BlockingTaskUpdateProgressParams(string href, CloudClient client) : 
                base(href, client) {
        }
        
        /// <summary>
        /// 
        ///             Creates an empty view object.
        ///             
        /// </summary>
        public BlockingTaskUpdateProgressParams() {
        }
        
        public System.Nullable<long> TimeoutValueInMilliseconds {
            get {
                return this._timeoutValueInMilliseconds;
            }
            set {
                this._timeoutValueInMilliseconds = value;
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
            BlockingTaskUpdateProgressParamsType schemaObject = new BlockingTaskUpdateProgressParamsType();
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
            // The flag is set on both branches, so the schema object states presence explicitly. A
            // value of 0 is still marked as specified.
            if (this.TimeoutValueInMilliseconds.HasValue) {
                schemaObject.TimeoutValueInMilliseconds = this.TimeoutValueInMilliseconds.Value;
                schemaObject.TimeoutValueInMillisecondsSpecified = true;
            }
            else {
                schemaObject.TimeoutValueInMillisecondsSpecified = false;
            }
            return schemaObject;
        }
    }
}
