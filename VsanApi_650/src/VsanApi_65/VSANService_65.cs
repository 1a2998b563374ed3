using System.Diagnostics;
using System.Xml.Serialization;

namespace VsanApi_65 {
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryPolicyMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryPolicyMetadataResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ProfilePolicyMetadata[] QueryPolicyMetadataResponse1;
        
        public QueryPolicyMetadataResponse() {
        }
        
        public QueryPolicyMetadataResponse(ProfilePolicyMetadata[] QueryPolicyMetadataResponse1) {
            this.QueryPolicyMetadataResponse1 = QueryPolicyMetadataResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindAssociatedProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public FindAssociatedProfileRequestType FindAssociatedProfile;
        
        public FindAssociatedProfileRequest() {
        }
        
        public FindAssociatedProfileRequest(FindAssociatedProfileRequestType FindAssociatedProfile) {
            this.FindAssociatedProfile = FindAssociatedProfile;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindAssociatedProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindAssociatedProfileResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ManagedObjectReference[] FindAssociatedProfileResponse1;
        
        public FindAssociatedProfileResponse() {
        }
        
        public FindAssociatedProfileResponse(ManagedObjectReference[] FindAssociatedProfileResponse1) {
            this.FindAssociatedProfileResponse1 = FindAssociatedProfileResponse1;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class UpdateReferenceHostResponse {
        
        public UpdateReferenceHostResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateReferenceHostRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdateReferenceHostRequestType UpdateReferenceHost;
        
        public UpdateReferenceHostRequest() {
        }
        
        public UpdateReferenceHostRequest(UpdateReferenceHostRequestType UpdateReferenceHost) {
            this.UpdateReferenceHost = UpdateReferenceHost;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateHostProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdateHostProfileRequestType UpdateHostProfile;
        
        public UpdateHostProfileRequest() {
        }
        
        public UpdateHostProfileRequest(UpdateHostProfileRequestType UpdateHostProfile) {
            this.UpdateHostProfile = UpdateHostProfile;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateHostProfileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdateHostProfileResponse UpdateHostProfileResponse;
        
        public UpdateHostProfileResponse1() {
        }
        
        public UpdateHostProfileResponse1(UpdateHostProfileResponse UpdateHostProfileResponse) {
            this.UpdateHostProfileResponse = UpdateHostProfileResponse;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class ExecuteHostProfileResponse {
        
        private ProfileExecuteResult returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProfileExecuteResult returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
        
        public ExecuteHostProfileResponse() {
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class UpdateHostSpecificationResponse {
        
        public UpdateHostSpecificationResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateHostSpecificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdateHostSpecificationRequestType UpdateHostSpecification;
        
        public UpdateHostSpecificationRequest() {
        }
        
        public UpdateHostSpecificationRequest(UpdateHostSpecificationRequestType UpdateHostSpecification) {
            this.UpdateHostSpecification = UpdateHostSpecification;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateHostSpecificationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdateHostSpecificationResponse UpdateHostSpecificationResponse;
        
        public UpdateHostSpecificationResponse1() {
        }
        
        public UpdateHostSpecificationResponse1(UpdateHostSpecificationResponse UpdateHostSpecificationResponse) {
            this.UpdateHostSpecificationResponse = UpdateHostSpecificationResponse;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class RetrieveHostSpecificationResponse {
        
        private HostSpecification returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HostSpecification returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
        
        public RetrieveHostSpecificationResponse() {
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class DeleteHostSubSpecificationResponse {
        
        public DeleteHostSubSpecificationResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteHostSpecificationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public DeleteHostSpecificationRequestType DeleteHostSpecification;
        
        public DeleteHostSpecificationRequest() {
        }
        
        public DeleteHostSpecificationRequest(DeleteHostSpecificationRequestType DeleteHostSpecification) {
            this.DeleteHostSpecification = DeleteHostSpecification;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HostSpecGetUpdatedHostsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HostSpecGetUpdatedHostsResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ManagedObjectReference[] HostSpecGetUpdatedHostsResponse1;
        
        public HostSpecGetUpdatedHostsResponse() {
        }
        
        public HostSpecGetUpdatedHostsResponse(ManagedObjectReference[] HostSpecGetUpdatedHostsResponse1) {
            this.HostSpecGetUpdatedHostsResponse1 = HostSpecGetUpdatedHostsResponse1;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class ApplyHostConfig_TaskResponse {
        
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
        
        public ApplyHostConfig_TaskResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ApplyHostConfig_TaskRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public ApplyHostConfigRequestType ApplyHostConfig_Task;
        
        public ApplyHostConfig_TaskRequest() {
        }
        
        public ApplyHostConfig_TaskRequest(ApplyHostConfigRequestType ApplyHostConfig_Task) {
            this.ApplyHostConfig_Task = ApplyHostConfig_Task;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class GenerateConfigTaskListResponse {
        
        private HostProfileManagerConfigTaskList returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HostProfileManagerConfigTaskList returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
        
        public GenerateConfigTaskListResponse() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateConfigTaskListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public GenerateConfigTaskListRequestType GenerateConfigTaskList;
        
        public GenerateConfigTaskListRequest() {
        }
        
        public GenerateConfigTaskListRequest(GenerateConfigTaskListRequestType GenerateConfigTaskList) {
            this.GenerateConfigTaskList = GenerateConfigTaskList;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GenerateConfigTaskListResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public GenerateConfigTaskListResponse GenerateConfigTaskListResponse;
        
        public GenerateConfigTaskListResponse1() {
        }
        
        public GenerateConfigTaskListResponse1(GenerateConfigTaskListResponse GenerateConfigTaskListResponse) {
            this.GenerateConfigTaskListResponse = GenerateConfigTaskListResponse;
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class GenerateHostProfileTaskList_TaskResponse {
        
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
        
        public GenerateHostProfileTaskList_TaskResponse() {
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryHostProfileMetadataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryHostProfileMetadataResponse", Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        public ProfileMetadata[] QueryHostProfileMetadataResponse1;
        
        public QueryHostProfileMetadataResponse() {
        }
        
        public QueryHostProfileMetadataResponse(ProfileMetadata[] QueryHostProfileMetadataResponse1) {
            this.QueryHostProfileMetadataResponse1 = QueryHostProfileMetadataResponse1;
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class QueryProfileStructureResponse {
        
        private ProfileProfileStructure returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProfileProfileStructure returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
        
        public QueryProfileStructureResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryProfileStructureRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public QueryProfileStructureRequestType QueryProfileStructure;
        
        public QueryProfileStructureRequest() {
        }
        
        public QueryProfileStructureRequest(QueryProfileStructureRequestType QueryProfileStructure) {
            this.QueryProfileStructure = QueryProfileStructure;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryProfileStructureResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public QueryProfileStructureResponse QueryProfileStructureResponse;
        
        public QueryProfileStructureResponse1() {
        }
        
        public QueryProfileStructureResponse1(QueryProfileStructureResponse QueryProfileStructureResponse) {
            this.QueryProfileStructureResponse = QueryProfileStructureResponse;
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public partial class CreateDefaultProfileResponse {
        
        private ApplyProfile returnvalField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplyProfile returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
        
        public CreateDefaultProfileResponse() {
        }
    }
}
