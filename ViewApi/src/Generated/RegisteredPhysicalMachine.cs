#pragma warning disable 1591

namespace ViewApi {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachineBase : DynamicData {
        
        private string nameField;
        
        private string dnsNameField;
        
        private string operatingSystemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string dnsName {
            get {
                return this.dnsNameField;
            }
            set {
                this.dnsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string operatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachineInfo : DynamicData {
        
        private MachineId idField;
        
        private RegisteredPhysicalMachineBase machineBaseField;
        
        private RegisteredPhysicalMachineMessageSecurityData messageSecurityDataField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RegisteredPhysicalMachineBase machineBase {
            get {
                return this.machineBaseField;
            }
            set {
                this.machineBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RegisteredPhysicalMachineMessageSecurityData messageSecurityData {
            get {
                return this.messageSecurityDataField;
            }
            set {
                this.messageSecurityDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachineMessageSecurityData : DynamicData {
        
        private string messageSecurityModeField;
        
        private bool messageSecurityEnhancedModeSupportedField;
        
        private bool messageSecurityEnhancedModeSupportedFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string messageSecurityMode {
            get {
                return this.messageSecurityModeField;
            }
            set {
                this.messageSecurityModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool messageSecurityEnhancedModeSupported {
            get {
                return this.messageSecurityEnhancedModeSupportedField;
            }
            set {
                this.messageSecurityEnhancedModeSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageSecurityEnhancedModeSupportedSpecified {
            get {
                return this.messageSecurityEnhancedModeSupportedFieldSpecified;
            }
            set {
                this.messageSecurityEnhancedModeSupportedFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachineRegisterResult : DynamicData {
        
        private MachineId idField;
        
        private string pairingTokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string pairingToken {
            get {
                return this.pairingTokenField;
            }
            set {
                this.pairingTokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachine_GetRequestType {
        
        private ManagedObjectReference _thisField;
        
        private MachineId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisteredPhysicalMachine_GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RegisteredPhysicalMachine_GetRequestType RegisteredPhysicalMachine_Get;
        
        public RegisteredPhysicalMachine_GetRequest() {
        }
        
        public RegisteredPhysicalMachine_GetRequest(ViewApi.RegisteredPhysicalMachine_GetRequestType RegisteredPhysicalMachine_Get) {
            this.RegisteredPhysicalMachine_Get = RegisteredPhysicalMachine_Get;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachine_GetResponse {
        
        private RegisteredPhysicalMachineInfo returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RegisteredPhysicalMachineInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisteredPhysicalMachine_GetResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RegisteredPhysicalMachine_GetResponse RegisteredPhysicalMachine_GetResponse;
        
        public RegisteredPhysicalMachine_GetResponse1() {
        }
        
        public RegisteredPhysicalMachine_GetResponse1(ViewApi.RegisteredPhysicalMachine_GetResponse RegisteredPhysicalMachine_GetResponse) {
            this.RegisteredPhysicalMachine_GetResponse = RegisteredPhysicalMachine_GetResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachine_DeleteRequestType {
        
        private ManagedObjectReference _thisField;
        
        private MachineId idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public MachineId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisteredPhysicalMachine_DeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RegisteredPhysicalMachine_DeleteRequestType RegisteredPhysicalMachine_Delete;
        
        public RegisteredPhysicalMachine_DeleteRequest() {
        }
        
        public RegisteredPhysicalMachine_DeleteRequest(ViewApi.RegisteredPhysicalMachine_DeleteRequestType RegisteredPhysicalMachine_Delete) {
            this.RegisteredPhysicalMachine_Delete = RegisteredPhysicalMachine_Delete;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachine_DeleteResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisteredPhysicalMachine_DeleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RegisteredPhysicalMachine_DeleteResponse RegisteredPhysicalMachine_DeleteResponse;
        
        public RegisteredPhysicalMachine_DeleteResponse1() {
        }
        
        public RegisteredPhysicalMachine_DeleteResponse1(ViewApi.RegisteredPhysicalMachine_DeleteResponse RegisteredPhysicalMachine_DeleteResponse) {
            this.RegisteredPhysicalMachine_DeleteResponse = RegisteredPhysicalMachine_DeleteResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachine_RegisterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private RegisteredPhysicalMachineRegisterSpec specField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RegisteredPhysicalMachineRegisterSpec spec {
            get {
                return this.specField;
            }
            set {
                this.specField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisteredPhysicalMachine_RegisterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RegisteredPhysicalMachine_RegisterRequestType RegisteredPhysicalMachine_Register;
        
        public RegisteredPhysicalMachine_RegisterRequest() {
        }
        
        public RegisteredPhysicalMachine_RegisterRequest(ViewApi.RegisteredPhysicalMachine_RegisterRequestType RegisteredPhysicalMachine_Register) {
            this.RegisteredPhysicalMachine_Register = RegisteredPhysicalMachine_Register;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class RegisteredPhysicalMachine_RegisterResponse {
        
        private RegisteredPhysicalMachineRegisterResult returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RegisteredPhysicalMachineRegisterResult returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RegisteredPhysicalMachine_RegisterResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RegisteredPhysicalMachine_RegisterResponse RegisteredPhysicalMachine_RegisterResponse;
        
        public RegisteredPhysicalMachine_RegisterResponse1() {
        }
        
        public RegisteredPhysicalMachine_RegisterResponse1(ViewApi.RegisteredPhysicalMachine_RegisterResponse RegisteredPhysicalMachine_RegisterResponse) {
            this.RegisteredPhysicalMachine_RegisterResponse = RegisteredPhysicalMachine_RegisterResponse;
        }
    }
}
