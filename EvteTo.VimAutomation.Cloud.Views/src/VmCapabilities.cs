/*
 * Carries a VM's MemoryHotAddEnabled and CpuHotAddEnabled flags as two optional values converted
 * to and from VmCapabilitiesType. PopulateFromSchemaObject fills the flags after the Resource base
 * has taken its fields. UpdateViewData refreshes them with a GET on GetHref, and
 * UpdateServerData_Task sends GetSchemaObject's result with a PUT to Href.
 */
using System;
using System.Threading.Tasks;
using System.Xml;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class VmCapabilities : Resource {
        private Boolean? _memoryHotAddEnabled;
        private Boolean? _cpuHotAddEnabled;

        internal VmCapabilities(VmCapabilitiesType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// A flag whose Specified marker is false leaves its field untouched, so a refresh that
        /// omits the flag keeps the earlier value.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmCapabilitiesType schemaObject = (VmCapabilitiesType) schemaObjectData; 
            if (schemaObject.MemoryHotAddEnabledSpecified) {
                _memoryHotAddEnabled = schemaObject.MemoryHotAddEnabled;
            }
            if (schemaObject.CpuHotAddEnabledSpecified) {
                _cpuHotAddEnabled = schemaObject.CpuHotAddEnabled;
            }
            AfterUpdateFromServer();
        }

        public VmCapabilities(String href, CloudClient client) : base(href, client) {
        }

        public VmCapabilities() : base() {
        }

        public Boolean? MemoryHotAddEnabled {
            get {
                return _memoryHotAddEnabled;
            }
            set {
                _memoryHotAddEnabled = value;
            }
        }

        public Boolean? CpuHotAddEnabled {
            get {
                return _cpuHotAddEnabled;
            }
            set {
                _cpuHotAddEnabled = value;
            }
        }

        /// <summary>
        /// Writes the Resource members (type, href, extensions, links) and then the two flags. A
        /// null flag clears its Specified marker, which keeps false and absent distinct:
        /// CpuHotAddEnabled = false sends false with the marker set, while null sends no value.
        /// </summary>
        internal override Object GetSchemaObject() {
            VmCapabilitiesType schemaObject = new VmCapabilitiesType();
            ((ResourceType) schemaObject).type = Type;
            ((ResourceType) schemaObject).href = Href;
            ((VCloudExtensibleType) schemaObject).AnyAttr = AnyAttr == null ? null : (XmlAttribute[]) AnyAttr;
            // Each extension and link item must be non-null, because GetSchemaObject is called on
            // every element.
            if (VCloudExtension != null) {
                ((VCloudExtensibleType) schemaObject).VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; i < VCloudExtension.Length; i++) {
                    ((VCloudExtensibleType) schemaObject).VCloudExtension[i] = (VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
                }
            }
            if (Link != null) {
                ((ResourceType) schemaObject).Link = new LinkType[Link.Length];
                for (int i = 0; i < Link.Length; i++) {
                    ((ResourceType) schemaObject).Link[i] = (LinkType) Link[i].GetSchemaObject();
                }
            }
            if (MemoryHotAddEnabled != null) {
                schemaObject.MemoryHotAddEnabled = (Boolean) MemoryHotAddEnabled;
                schemaObject.MemoryHotAddEnabledSpecified = true;
            
            }else {
                schemaObject.MemoryHotAddEnabledSpecified = false;
            }
            if (CpuHotAddEnabled != null) {
                schemaObject.CpuHotAddEnabled = (Boolean) CpuHotAddEnabled;
                schemaObject.CpuHotAddEnabledSpecified = true;
            
            }else {
                schemaObject.CpuHotAddEnabledSpecified = false;
            }
            return schemaObject;
        }

        /// <summary>
        /// Fetches a fresh copy from GetHref and repopulates this object in place. A failed GET
        /// throws the exception ExceptionUtil.ConvertException returns, and the object is left
        /// unchanged.
        /// </summary>
        public override void UpdateViewData() {
            VmCapabilitiesType schemaObject;
            try {
                schemaObject = Client.RestClient.GetForObject<VmCapabilitiesType>(GetHref());


            } catch(Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            PopulateFromSchemaObject(schemaObject, Client);
        }

        /// <summary>
        /// Same sequence as for a Vm: build the schema object, let BeforeUpdateServerData see it,
        /// PUT it to Href, then wrap the returned TaskType in a Task.
        /// </summary>
        public Task UpdateServerData_Task() {
            VmCapabilitiesType thisSchemaObject = (VmCapabilitiesType) GetSchemaObject();
            BeforeUpdateServerData(thisSchemaObject);
            Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(thisSchemaObject, typeof(VmCapabilitiesType), Client.RestClient.MessageConverters);
            Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType> responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<TaskType>(Client.RestClient.MessageConverters);
            TaskType response;
            try {
                response = (TaskType) Client.RestClient.Execute<TaskType>(Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor);


            } catch(Exception e) {
                throw ExceptionUtil.ConvertException(e, Client);
            }
            return new Task(response, Client);
        }

        /// <summary>
        /// Blocks until Wait on the Task from UpdateServerData_Task returns.
        /// </summary>
        public void UpdateServerData() {
            UpdateServerData_Task().Wait();
        }
    }
}
