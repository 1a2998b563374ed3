/*
 * Represents a virtual machine as an editable view that converts both ways with the VmType wire
 * object. Data arrives through PopulateFromSchemaObject, which the schema constructor runs and
 * which first lets AbstractVApp fill the shared fields. GetSchemaObject rebuilds a fresh VmType
 * from the current properties, and UpdateServerData_Task sends that object with an HTTP PUT to
 * Href. GetVIView is a separate path: it looks for an embedded VmVimInfo extension element and
 * resolves its object reference to a view through InteropUtil.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;

using EvteTo.VimAutomation.ViCore.Types.V1;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    /// <summary>
    /// Nullable fields hold values the server may omit. Null means "not specified", and
    /// GetSchemaObject turns null back into a cleared Specified flag rather than sending false.
    /// </summary>
    public class Vm : AbstractVApp, ViewBaseMirroredObject {
        private Boolean? _needsCustomization;
        private Boolean? _nestedHypervisorEnabled;
        private String _vAppScopedLocalId;
        private OvfEnvironment _environment;
        private VmCapabilities _vmCapabilities;
        private Reference _storageProfile;

        internal Vm(VmType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Casts the incoming object to VmType, so any other type throws InvalidCastException. The
        /// base call runs first, so inherited fields are in place before the VM fields are set and
        /// AfterUpdateFromServer runs.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmType schemaObject = (VmType) schemaObjectData; 
            // Optional booleans are copied only when their Specified flag is set. When the flag is
            // false the field keeps what it held before, which is null for a newly built object.
            if (schemaObject.needsCustomizationSpecified) {
                _needsCustomization = schemaObject.needsCustomization;
            }
            if (schemaObject.nestedHypervisorEnabledSpecified) {
                _nestedHypervisorEnabled = schemaObject.nestedHypervisorEnabled;
            }
            _vAppScopedLocalId = schemaObject.VAppScopedLocalId;
            // Nested parts are converted into their view classes and given the same client as this
            // object.
            _environment = SchemaConvertable.ConvertFromSchemaObject<OvfEnvironment>(schemaObject.Environment, client);
            _vmCapabilities = SchemaConvertable.ConvertFromSchemaObject<VmCapabilities>(schemaObject.VmCapabilities, client);
            _storageProfile = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.StorageProfile, client);
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Creates a view that knows only its address; the VM-specific fields stay null until
        /// PopulateFromSchemaObject runs.
        /// </summary>
        public Vm(String href, CloudClient client) : base(href, client) {
        }

        public Vm() : base() {
        }

        /// <summary>
        /// Indicates whether the VM needs customization.
        /// </summary>
        public Boolean? NeedsCustomization {
            get {
                return _needsCustomization;
            }
            set {
                _needsCustomization = value;
            }
        }

        /// <summary>
        /// True if the virtual machine supports having a hypervisor inside it.
        /// </summary>
        public Boolean? NestedHypervisorEnabled {
            get {
                return _nestedHypervisorEnabled;
            }
            set {
                _nestedHypervisorEnabled = value;
            }
        }

        public String VAppScopedLocalId {
            get {
                return _vAppScopedLocalId;
            }
            set {
                _vAppScopedLocalId = value;
            }
        }

        public OvfEnvironment Environment {
            get {
                return _environment;
            }
            set {
                _environment = value;
            }
        }

        public VmCapabilities VmCapabilities {
            get {
                return _vmCapabilities;
            }
            set {
                _vmCapabilities = value;
            }
        }

        /// <summary>
        /// Storage profile to use for the Vm.
        /// </summary>
        public Reference StorageProfile {
            get {
                return _storageProfile;
            }
            set {
                _storageProfile = value;
            }
        }

        /// <summary>
        /// Builds a new VmType on each call, so only what the properties hold now is sent.
        /// Inherited members are written through casts to the base schema types that declare them.
        /// For example, NeedsCustomization = true gives needsCustomization true and
        /// needsCustomizationSpecified true, while null gives needsCustomizationSpecified false
        /// with the value left at its default.
        /// </summary>
        internal override Object GetSchemaObject() {
            VmType schemaObject = new VmType();
            ((IdentifiableResourceType) schemaObject).id = Id;
            if (NeedsCustomization != null) {
                schemaObject.needsCustomization = (Boolean) NeedsCustomization;
                schemaObject.needsCustomizationSpecified = true;
            
            }else {
                schemaObject.needsCustomizationSpecified = false;
            }
            if (Status != null) {
                ((ResourceEntityType) schemaObject).status = (Int32) Status;
                ((ResourceEntityType) schemaObject).statusSpecified = true;
            
            }else {
                ((ResourceEntityType) schemaObject).statusSpecified = false;
            }
            ((EntityType) schemaObject).name = Name;
            if (Deployed != null) {
                ((AbstractVAppType) schemaObject).deployed = (Boolean) Deployed;
                ((AbstractVAppType) schemaObject).deployedSpecified = true;
            
            }else {
                ((AbstractVAppType) schemaObject).deployedSpecified = false;
            }
            if (NestedHypervisorEnabled != null) {
                schemaObject.nestedHypervisorEnabled = (Boolean) NestedHypervisorEnabled;
                schemaObject.nestedHypervisorEnabledSpecified = true;
            
            }else {
                schemaObject.nestedHypervisorEnabledSpecified = false;
            }
            ((ResourceType) schemaObject).type = Type;
            ((IdentifiableResourceType) schemaObject).operationKey = OperationKey;
            ((ResourceType) schemaObject).href = Href;
            ((VCloudExtensibleType) schemaObject).AnyAttr = AnyAttr == null ? null : (XmlAttribute[]) AnyAttr;
            // Arrays are converted item by item into new schema arrays of the same length. A null
            // array is left unset, and each item must be non-null because GetSchemaObject is
            // called on it.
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
            ((EntityType) schemaObject).Description = Description;
            if (Tasks != null) {
                ((EntityType) schemaObject).Tasks = (TasksInProgressType) Tasks.GetSchemaObject();
            }
            if (Files != null) {
                ((ResourceEntityType) schemaObject).Files = (FilesListType) Files.GetSchemaObject();
            }
            if (VAppParent != null) {
                ((AbstractVAppType) schemaObject).VAppParent = (ReferenceType) VAppParent.GetSchemaObject();
            }
            if (Section != null) {
                ((AbstractVAppType) schemaObject).Items = new Section_Type[Section.Length];
                for (int i = 0; i < Section.Length; i++) {
                    ((AbstractVAppType) schemaObject).Items[i] = (Section_Type) Section[i].GetSchemaObject();
                }
            }
            if (DateCreated != null) {
                ((AbstractVAppType) schemaObject).DateCreated = (DateTime) DateCreated;
                ((AbstractVAppType) schemaObject).DateCreatedSpecified = true;
            
            }else {
                ((AbstractVAppType) schemaObject).DateCreatedSpecified = false;
            }
            // VAppScopedLocalId is copied even when null, while the three nested objects are set
            // only when present.
            schemaObject.VAppScopedLocalId = VAppScopedLocalId;
            if (Environment != null) {
                schemaObject.Environment = (Environment_Type) Environment.GetSchemaObject();
            }
            if (VmCapabilities != null) {
                schemaObject.VmCapabilities = (VmCapabilitiesType) VmCapabilities.GetSchemaObject();
            }
            if (StorageProfile != null) {
                schemaObject.StorageProfile = (ReferenceType) StorageProfile.GetSchemaObject();
            }
            return schemaObject;
        }

        /// <summary>
        /// Sends the current state as a PUT to Href and returns the server's TaskType reply wrapped
        /// in a Task bound to the client. BeforeUpdateServerData sees the outgoing object before
        /// the request callback is built around it. Any exception from the call goes through
        /// ExceptionUtil.ConvertException, and the converted exception is the one thrown.
        /// </summary>
        public Task UpdateServerData_Task() {
            VmType thisSchemaObject = (VmType) GetSchemaObject();
            BeforeUpdateServerData(thisSchemaObject);
            Spring.Rest.Client.Support.HttpEntityRequestCallback requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(thisSchemaObject, typeof(VmType), Client.RestClient.MessageConverters);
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
        /// Blocking form of UpdateServerData_Task; it returns only after Wait on the returned Task
        /// returns.
        /// </summary>
        public void UpdateServerData() {
            UpdateServerData_Task().Wait();
        }

        /// <summary>
        /// Explicit interface member, so it can be called only through a ViewBaseMirroredObject
        /// reference. Returns null when there are no extensions, no VmVimInfo element, or no object
        /// reference in it. If several matching elements carry a reference, the last one found
        /// wins, because the loops never stop early.
        /// </summary>
        Object ViewBaseMirroredObject.GetVIView(string[] properties) {
            Object view = null;
            if(this.VCloudExtension != null) {
                foreach(VCloudExtension extension in this.VCloudExtension) {
                    // Every extension must have a non-null Any collection, since the foreach would
                    // otherwise throw.
                    foreach(XmlElement xmlElement in extension.Any) {
                        // Elements are matched by local name against the VmVimInfo class name,
                        // ignoring namespace. A match is re-read from its outer XML and
                        // deserialized as VmVimInfoType.
                        if(xmlElement.LocalName == typeof(VmVimInfo).Name) {
                            XmlReader reader = XmlReader.Create(new System.IO.StringReader(xmlElement.OuterXml));
                            var schemaObject = Client.XmlSerializableHttpMessageConverter.ConvertFromXml<VmVimInfoType>(reader);
                            if(schemaObject != null) {
                                var vminfo = new VmVimInfo(schemaObject, Client);
                                if(vminfo.VmVimObjectRef != null) {
                                    view = EvteTo.VimAutomation.Cloud.Views.Util.InteropUtil.GetViewByRef(vminfo.VmVimObjectRef, Client, properties);
                                }
                            }
                        }
                    }
                }
            }
            return view;
        }
    }
}
