/*
 * Exposes an organization network as an editable view that moves data between a generated schema
 * object and plain properties. Data from the server arrives through UpdateViewData or the internal
 * constructor, and both lead into PopulateFromSchemaObject. Edits go back through GetSchemaObject,
 * which rebuilds a fresh schema object from the current properties, and through
 * UpdateServerData_Task, which sends it with PUT to Href and wraps the task the server returns.
 * REST failures are passed through ExceptionUtil.ConvertException with the same client before
 * being thrown. Related subresources are reached by appending a path to Href and asking the client
 * for a view.
 */
using System;
using System.Xml;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Rest.Client.Support;

using EvteTo.VimAutomation.Cloud.Views.Util;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class OrgNetwork : Network {

        private Reference _networkPool;
        private IpAddresses _allowedExternalIpAddresses;

        /// <summary>
        /// Used when a schema object is already in hand. After the base constructor runs, the
        /// override below also copies the network-specific fields.
        /// </summary>
        internal OrgNetwork(OrgNetworkType schemaObject, CloudClient client) :
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Base fields are filled first, then NetworkPool and AllowedExternalIpAddresses are
        /// converted from their schema types. Both are assigned on every call, so a refresh
        /// replaces them. AfterUpdateFromServer runs last, once every field holds the new data.
        /// </summary>
        internal override void PopulateFromSchemaObject(
                 object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            OrgNetworkType obj = (OrgNetworkType) schemaObjectData;
            _networkPool = SchemaConvertable.ConvertFromSchemaObject<Reference>(obj.NetworkPool, client);
            _allowedExternalIpAddresses = SchemaConvertable.ConvertFromSchemaObject<IpAddresses>(obj.AllowedExternalIpAddresses, client);
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Takes only the address and client; UpdateViewData later uses that address to load the
        /// network's data.
        /// </summary>
        public OrgNetwork(String href, CloudClient client) : base(href, client) { }

        public OrgNetwork() : base() { }
        
        public Reference NetworkPool {
            get {
                return _networkPool;
            }
            set {
                _networkPool = value;
            }
        }
        
        public IpAddresses AllowedExternalIpAddresses {
            get {
                return _allowedExternalIpAddresses;
            }
            set {
                _allowedExternalIpAddresses = value;
            }
        }
        

        /// <summary>
        /// Builds a new OrgNetworkType on each call instead of reusing the one received, so the
        /// values held in the properties are what get sent. Child views are converted through their
        /// own GetSchemaObject: extensions, links, tasks, configuration, pool and allowed
        /// addresses. A null child or array is left unset in the result.
        /// </summary>
        internal override object GetSchemaObject() {
            OrgNetworkType schemaObject = new OrgNetworkType();
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.type = this.Type;
            schemaObject.operationKey = this.OperationKey;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.VCloudExtension != null) {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++) {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null) {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++) {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            schemaObject.Description = this.Description;
            if (this.Tasks != null) {
                schemaObject.Tasks = (TasksInProgressType)(this.Tasks.GetSchemaObject());
            }
            if (this.Configuration != null) {
                schemaObject.Configuration = (NetworkConfigurationType)(this.Configuration.GetSchemaObject());
            }
            if (this.NetworkPool != null) {
                schemaObject.NetworkPool = (ReferenceType)(this.NetworkPool.GetSchemaObject());
            }
            if (this.AllowedExternalIpAddresses != null) {
                schemaObject.AllowedExternalIpAddresses = (IpAddressesType)(this.AllowedExternalIpAddresses.GetSchemaObject());
            }
            return schemaObject;
        }

        /// <summary>
        /// Replaces the view's data with a fresh GET of GetHref(). Populating happens outside the
        /// try, so only exceptions from the request itself are converted here.
        /// </summary>
        public override void UpdateViewData() {
            OrgNetworkType rt;
            try {
                rt = Client.RestClient.GetForObject<OrgNetworkType>(this.GetHref());
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(rt, Client);
        }

        /// <summary>
        /// Returns a path template that holds an {id} placeholder rather than a finished address.
        /// </summary>
        protected internal override String GetRetrievalMetaUri() {
            return "/network/{id}";
        }

        /// <summary>
        /// Emits a client-side deprecation warning, then serializes the current properties and
        /// sends them with PUT to Href. BeforeUpdateServerData sees the schema object before it is
        /// wrapped in the request callback. The server answers with a TaskType, which is wrapped in
        /// a Task view and not applied to this object, so this view's fields are not refreshed
        /// here.
        /// </summary>
        public Task UpdateServerData_Task() {
            DeprecationWarningWriter.SendWarningClientSide("This operation is obsolete. It will be removed in a future release. For alternatives compatible with future releases, check PowerCLI documentations and vCloud API documentation.", true);
            OrgNetworkType schemaObject = (OrgNetworkType) this.GetSchemaObject();
            this.BeforeUpdateServerData(schemaObject);
            HttpEntityRequestCallback cb =
                new HttpEntityRequestCallback(schemaObject, typeof(OrgNetworkType),
                Client.RestClient.MessageConverters);
            MessageConverterResponseExtractor<TaskType> extractor = 
                new MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType rt;
            try {
                rt = Client.RestClient.Execute<TaskType>(
                        this.Href, HttpMethod.PUT, cb, extractor);
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            return new Task(rt, Client);
        }

        /// <summary>
        /// Synchronous form of UpdateServerData_Task: it returns only after Wait on the returned
        /// Task returns.
        /// </summary>
        public void UpdateServerData() {
            UpdateServerData_Task().Wait();
        }

        /// <summary>
        /// Appends /allocatedAddresses to Href and loads that view. The cast is inside the try, so
        /// a view of another type also comes out as a converted exception.
        /// </summary>
        public virtual AllocatedIpAddresses GetAllocatedAddresses() {
            string href = CommonUtils.BuildUrl(this.Href, "/allocatedAddresses");
            try {
                return (AllocatedIpAddresses)this.Client.GetView(href);
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }

        /// <summary>
        /// Follows the same pattern with /metadata. The metadata is fetched as its own view on each
        /// call and is not cached on this object.
        /// </summary>
        public virtual Metadata GetMetadata() {
            string href = CommonUtils.BuildUrl(this.Href, "/metadata");
            try {
                return (Metadata)this.Client.GetView(href);
            } catch (Exception e) {
                throw ExceptionUtil.ConvertException(e, this.Client);
            }
        }

    }
}
