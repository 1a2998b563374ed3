#pragma warning disable 1591

namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class InitiateFileTransferToGuestResponse {
        
        private string returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitiateFileTransferToGuestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.InitiateFileTransferToGuestResponse InitiateFileTransferToGuestResponse;
        
        public InitiateFileTransferToGuestResponse1() {
        }
        
        public InitiateFileTransferToGuestResponse1(VsanApi_65.InitiateFileTransferToGuestResponse InitiateFileTransferToGuestResponse) {
            this.InitiateFileTransferToGuestResponse = InitiateFileTransferToGuestResponse;
        }
    }
}
namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class StartProgramInGuestResponse {
        
        private long returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListProcessesInGuestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.ListProcessesInGuestRequestType ListProcessesInGuest;
        
        public ListProcessesInGuestRequest() {
        }
        
        public ListProcessesInGuestRequest(VsanApi_65.ListProcessesInGuestRequestType ListProcessesInGuest) {
            this.ListProcessesInGuest = ListProcessesInGuest;
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListProcessesInGuestResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListProcessesInGuestResponse", Namespace="urn:vim25", Order=0)]
        public VsanApi_65.GuestProcessInfo[] ListProcessesInGuestResponse1;
        
        public ListProcessesInGuestResponse() {
        }
        
        public ListProcessesInGuestResponse(VsanApi_65.GuestProcessInfo[] ListProcessesInGuestResponse1) {
            this.ListProcessesInGuestResponse1 = ListProcessesInGuestResponse1;
        }
    }
}
namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class TerminateProcessInGuestResponse {
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TerminateProcessInGuestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.TerminateProcessInGuestRequestType TerminateProcessInGuest;
        
        public TerminateProcessInGuestRequest() {
        }
        
        public TerminateProcessInGuestRequest(VsanApi_65.TerminateProcessInGuestRequestType TerminateProcessInGuest) {
            this.TerminateProcessInGuest = TerminateProcessInGuest;
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReadEnvironmentVariableInGuestResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReadEnvironmentVariableInGuestResponse", Namespace="urn:vim25", Order=0)]
        public string[] ReadEnvironmentVariableInGuestResponse1;
        
        public ReadEnvironmentVariableInGuestResponse() {
        }
        
        public ReadEnvironmentVariableInGuestResponse(string[] ReadEnvironmentVariableInGuestResponse1) {
            this.ReadEnvironmentVariableInGuestResponse1 = ReadEnvironmentVariableInGuestResponse1;
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRegistryKeyInGuestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.CreateRegistryKeyInGuestResponse CreateRegistryKeyInGuestResponse;
        
        public CreateRegistryKeyInGuestResponse1() {
        }
        
        public CreateRegistryKeyInGuestResponse1(VsanApi_65.CreateRegistryKeyInGuestResponse CreateRegistryKeyInGuestResponse) {
            this.CreateRegistryKeyInGuestResponse = CreateRegistryKeyInGuestResponse;
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListRegistryKeysInGuestResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListRegistryKeysInGuestResponse", Namespace="urn:vim25", Order=0)]
        public VsanApi_65.GuestRegKeyRecordSpec[] ListRegistryKeysInGuestResponse1;
        
        public ListRegistryKeysInGuestResponse() {
        }
        
        public ListRegistryKeysInGuestResponse(VsanApi_65.GuestRegKeyRecordSpec[] ListRegistryKeysInGuestResponse1) {
            this.ListRegistryKeysInGuestResponse1 = ListRegistryKeysInGuestResponse1;
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteRegistryKeyInGuestResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.DeleteRegistryKeyInGuestResponse DeleteRegistryKeyInGuestResponse;
        
        public DeleteRegistryKeyInGuestResponse1() {
        }
        
        public DeleteRegistryKeyInGuestResponse1(VsanApi_65.DeleteRegistryKeyInGuestResponse DeleteRegistryKeyInGuestResponse) {
            this.DeleteRegistryKeyInGuestResponse = DeleteRegistryKeyInGuestResponse;
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListRegistryValuesInGuestResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListRegistryValuesInGuestResponse", Namespace="urn:vim25", Order=0)]
        public VsanApi_65.GuestRegValueSpec[] ListRegistryValuesInGuestResponse1;
        
        public ListRegistryValuesInGuestResponse() {
        }
        
        public ListRegistryValuesInGuestResponse(VsanApi_65.GuestRegValueSpec[] ListRegistryValuesInGuestResponse1) {
            this.ListRegistryValuesInGuestResponse1 = ListRegistryValuesInGuestResponse1;
        }
    }
}
namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class HostCreateDisk_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class HostRegisterDiskResponse {
        
        private VStorageObject returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VStorageObject returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
namespace VsanApi_65 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HostRegisterDiskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public VsanApi_65.HostRegisterDiskRequestType HostRegisterDisk;
        
        public HostRegisterDiskRequest() {
        }
        
        public HostRegisterDiskRequest(VsanApi_65.HostRegisterDiskRequestType HostRegisterDisk) {
            this.HostRegisterDisk = HostRegisterDisk;
        }
    }
}
namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class HostExtendDisk_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class HostInflateDisk_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}
namespace VsanApi_65 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class HostDeleteVStorageObject_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
}

#pragma warning restore 1591
