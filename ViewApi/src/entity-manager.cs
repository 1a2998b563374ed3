using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ViewApi {
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SAMLAuthenticator_GetResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SAMLAuthenticator_GetResponse SAMLAuthenticator_GetResponse;
        
        public SAMLAuthenticator_GetResponse1() {
        }
        
        public SAMLAuthenticator_GetResponse1(ViewApi.SAMLAuthenticator_GetResponse SAMLAuthenticator_GetResponse) {
            this.SAMLAuthenticator_GetResponse = SAMLAuthenticator_GetResponse;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SAMLAuthenticator_CreateResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.SAMLAuthenticator_CreateResponse SAMLAuthenticator_CreateResponse;
        
        public SAMLAuthenticator_CreateResponse1() {
        }
        
        public SAMLAuthenticator_CreateResponse1(ViewApi.SAMLAuthenticator_CreateResponse SAMLAuthenticator_CreateResponse) {
            this.SAMLAuthenticator_CreateResponse = SAMLAuthenticator_CreateResponse;
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class SAMLAuthenticator_GetResponse {
        
        private SAMLAuthenticatorInfo returnvalField;
        
        [XmlElementAttribute(Order=0)]
        public SAMLAuthenticatorInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class SAMLAuthenticator_DeleteResponse {
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class NetworkProxyConfiguration_GetResponse {
        
        private NetworkProxyConfigurationDetail returnvalField;
        
        [XmlElementAttribute(Order=0)]
        public NetworkProxyConfigurationDetail returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class RADIUSAuthenticator_CreateResponse {
        
        private RADIUSAuthenticatorId returnvalField;
        
        [XmlElementAttribute(Order=0)]
        public RADIUSAuthenticatorId returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RADIUSAuthenticator_ListResponse {
        
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMemberAttribute(Name="RADIUSAuthenticator_ListResponse", Namespace="urn:vdi", Order=0)]
        public ViewApi.RADIUSAuthenticatorInfo[] RADIUSAuthenticator_ListResponse1;
        
        public RADIUSAuthenticator_ListResponse() {
        }
        
        public RADIUSAuthenticator_ListResponse(ViewApi.RADIUSAuthenticatorInfo[] RADIUSAuthenticator_ListResponse1) {
            this.RADIUSAuthenticator_ListResponse1 = RADIUSAuthenticator_ListResponse1;
        }
    }
    
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class RADIUSAuthenticator_GetResponse {
        
        private RADIUSAuthenticatorInfo returnvalField;
        
        [XmlElementAttribute(Order=0)]
        public RADIUSAuthenticatorInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class RADIUSAuthenticator_UpdateResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RADIUSAuthenticator_UpdateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RADIUSAuthenticator_UpdateRequestType RADIUSAuthenticator_Update;
        
        public RADIUSAuthenticator_UpdateRequest() {
        }
        
        public RADIUSAuthenticator_UpdateRequest(ViewApi.RADIUSAuthenticator_UpdateRequestType RADIUSAuthenticator_Update) {
            this.RADIUSAuthenticator_Update = RADIUSAuthenticator_Update;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RADIUSAuthenticator_UpdateResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RADIUSAuthenticator_UpdateResponse RADIUSAuthenticator_UpdateResponse;
        
        public RADIUSAuthenticator_UpdateResponse1() {
        }
        
        public RADIUSAuthenticator_UpdateResponse1(ViewApi.RADIUSAuthenticator_UpdateResponse RADIUSAuthenticator_UpdateResponse) {
            this.RADIUSAuthenticator_UpdateResponse = RADIUSAuthenticator_UpdateResponse;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RADIUSAuthenticator_DeleteRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.RADIUSAuthenticator_DeleteRequestType RADIUSAuthenticator_Delete;
        
        public RADIUSAuthenticator_DeleteRequest() {
        }
        
        public RADIUSAuthenticator_DeleteRequest(ViewApi.RADIUSAuthenticator_DeleteRequestType RADIUSAuthenticator_Delete) {
            this.RADIUSAuthenticator_Delete = RADIUSAuthenticator_Delete;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GlobalSettings_GetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSettings_GetRequestType GlobalSettings_Get;
        
        public GlobalSettings_GetRequest() {
        }
        
        public GlobalSettings_GetRequest(ViewApi.GlobalSettings_GetRequestType GlobalSettings_Get) {
            this.GlobalSettings_Get = GlobalSettings_Get;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GlobalSettings_UpdateResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSettings_UpdateResponse GlobalSettings_UpdateResponse;
        
        public GlobalSettings_UpdateResponse1() {
        }
        
        public GlobalSettings_UpdateResponse1(ViewApi.GlobalSettings_UpdateResponse GlobalSettings_UpdateResponse) {
            this.GlobalSettings_UpdateResponse = GlobalSettings_UpdateResponse;
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GlobalSettings_UpdateRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.GlobalSettings_UpdateRequestType GlobalSettings_Update;
        
        public GlobalSettings_UpdateRequest() {
        }
        
        public GlobalSettings_UpdateRequest(ViewApi.GlobalSettings_UpdateRequestType GlobalSettings_Update) {
            this.GlobalSettings_Update = GlobalSettings_Update;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class JwtToken_GenerateResponse {
        
        private JwtTokenInfo returnvalField;
        
        [XmlElementAttribute(Order=0)]
        public JwtTokenInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class JwtToken_GetPublicKeysResponse {
        
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMemberAttribute(Name="JwtToken_GetPublicKeysResponse", Namespace="urn:vdi", Order=0)]
        public ViewApi.JwtPublicKeyInfo[] JwtToken_GetPublicKeysResponse1;
        
        public JwtToken_GetPublicKeysResponse() {
        }
        
        public JwtToken_GetPublicKeysResponse(ViewApi.JwtPublicKeyInfo[] JwtToken_GetPublicKeysResponse1) {
            this.JwtToken_GetPublicKeysResponse1 = JwtToken_GetPublicKeysResponse1;
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class License_GetResponse {
        
        private LicenseInfo returnvalField;
        
        [XmlElementAttribute(Order=0)]
        public LicenseInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }

    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vdi")]
    public partial class License_SetResponse {
    }
    
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(IsWrapped=false)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class License_SetRequest {
        
        [MessageBodyMemberAttribute(Namespace="urn:vdi", Order=0)]
        public ViewApi.License_SetRequestType License_Set;
        
        public License_SetRequest() {
        }
        
        public License_SetRequest(ViewApi.License_SetRequestType License_Set) {
            this.License_Set = License_Set;
        }
    }
}
