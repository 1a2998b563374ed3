using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace VsanApi_65 {
   /////////////////////////////////////////////////////////////////////////
   ///
   /// class HostImageConfigGetAcceptanceResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class HostImageConfigGetAcceptanceResponse {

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

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class HostImageConfigGetAcceptanceResponse1
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class HostImageConfigGetAcceptanceResponse1 {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.HostImageConfigGetAcceptanceResponse HostImageConfigGetAcceptanceResponse;

      public HostImageConfigGetAcceptanceResponse1() {
      }
      
      public HostImageConfigGetAcceptanceResponse1(VsanApi_65.HostImageConfigGetAcceptanceResponse HostImageConfigGetAcceptanceResponse) {
         this.HostImageConfigGetAcceptanceResponse = HostImageConfigGetAcceptanceResponse;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class HostImageConfigGetProfileResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class HostImageConfigGetProfileResponse {

      private VsanApi_65.HostImageProfileSummary returnvalField;

      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public VsanApi_65.HostImageProfileSummary returnval {
         get {
            return this.returnvalField;
         }
         set {
            this.returnvalField = value;
         }
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class HostImageConfigGetProfileRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class HostImageConfigGetProfileRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.HostImageConfigGetProfileRequestType HostImageConfigGetProfile;

      public HostImageConfigGetProfileRequest() {
      }
      
      public HostImageConfigGetProfileRequest(VsanApi_65.HostImageConfigGetProfileRequestType HostImageConfigGetProfile) {
         this.HostImageConfigGetProfile = HostImageConfigGetProfile;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class UpdateHostImageAcceptanceLevelResponse1
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class UpdateHostImageAcceptanceLevelResponse1 {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.UpdateHostImageAcceptanceLevelResponse UpdateHostImageAcceptanceLevelResponse;

      public UpdateHostImageAcceptanceLevelResponse1() {
      }
      
      public UpdateHostImageAcceptanceLevelResponse1(VsanApi_65.UpdateHostImageAcceptanceLevelResponse UpdateHostImageAcceptanceLevelResponse) {
         this.UpdateHostImageAcceptanceLevelResponse = UpdateHostImageAcceptanceLevelResponse;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class fetchSoftwarePackagesResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class fetchSoftwarePackagesResponse {

      [System.ServiceModel.MessageBodyMemberAttribute(Name="fetchSoftwarePackagesResponse", Namespace="urn:vim25", Order=0)]
      [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
      public VsanApi_65.SoftwarePackage[] fetchSoftwarePackagesResponse1;

      public fetchSoftwarePackagesResponse() {
      }
      
      public fetchSoftwarePackagesResponse(VsanApi_65.SoftwarePackage[] fetchSoftwarePackagesResponse1) {
         this.fetchSoftwarePackagesResponse1 = fetchSoftwarePackagesResponse1;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class installDateResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class installDateResponse {

      private System.DateTime returnvalField;

      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public System.DateTime returnval {
         get {
            return this.returnvalField;
         }
         set {
            this.returnvalField = value;
         }
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class installDateRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class installDateRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.installDateRequestType installDate;

      public installDateRequest() {
      }
      
      public installDateRequest(VsanApi_65.installDateRequestType installDate) {
         this.installDate = installDate;
      }
   }
   /////////////////////////////////////////////////////////////////////////
   ///
   /// class installDateResponse1
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class installDateResponse1 {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.installDateResponse installDateResponse;

      public installDateResponse1() {
      }
      
      public installDateResponse1(VsanApi_65.installDateResponse installDateResponse) {
         this.installDateResponse = installDateResponse;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryVnicStatusResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class QueryVnicStatusResponse {

      private VsanApi_65.IscsiStatus returnvalField;

      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public VsanApi_65.IscsiStatus returnval {
         get {
            return this.returnvalField;
         }
         set {
            this.returnvalField = value;
         }
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryPnicStatusResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class QueryPnicStatusResponse {

      private VsanApi_65.IscsiStatus returnvalField;

      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public VsanApi_65.IscsiStatus returnval {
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
   public class QueryBoundVnicsRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.QueryBoundVnicsRequestType QueryBoundVnics;

      public QueryBoundVnicsRequest() {
      }
      
      public QueryBoundVnicsRequest(VsanApi_65.QueryBoundVnicsRequestType QueryBoundVnics) {
         this.QueryBoundVnics = QueryBoundVnics;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryBoundVnicsResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class QueryBoundVnicsResponse {

      [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryBoundVnicsResponse", Namespace="urn:vim25", Order=0)]
      [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
      public VsanApi_65.IscsiPortInfo[] QueryBoundVnicsResponse1;
      public QueryBoundVnicsResponse() {
      }
      
      public QueryBoundVnicsResponse(VsanApi_65.IscsiPortInfo[] QueryBoundVnicsResponse1) {
         this.QueryBoundVnicsResponse1 = QueryBoundVnicsResponse1;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryCandidateNicsResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class QueryCandidateNicsResponse {

      [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryCandidateNicsResponse", Namespace="urn:vim25", Order=0)]
      [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
      public VsanApi_65.IscsiPortInfo[] QueryCandidateNicsResponse1;
      public QueryCandidateNicsResponse() {
      }
      
      public QueryCandidateNicsResponse(VsanApi_65.IscsiPortInfo[] QueryCandidateNicsResponse1) {
         this.QueryCandidateNicsResponse1 = QueryCandidateNicsResponse1;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class BindVnicResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class BindVnicResponse {
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class BindVnicRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class BindVnicRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.BindVnicRequestType BindVnic;

      public BindVnicRequest() {
      }
      
      public BindVnicRequest(VsanApi_65.BindVnicRequestType BindVnic) {
         this.BindVnic = BindVnic;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class BindVnicResponse1
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class BindVnicResponse1 {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.BindVnicResponse BindVnicResponse;

      public BindVnicResponse1() {
      }
      
      public BindVnicResponse1(VsanApi_65.BindVnicResponse BindVnicResponse) {
         this.BindVnicResponse = BindVnicResponse;
      }
   }
   /////////////////////////////////////////////////////////////////////////
   ///
   /// class UnbindVnicRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class UnbindVnicRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.UnbindVnicRequestType UnbindVnic;

      public UnbindVnicRequest() {
      }
      
      public UnbindVnicRequest(VsanApi_65.UnbindVnicRequestType UnbindVnic) {
         this.UnbindVnic = UnbindVnic;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryMigrationDependenciesResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class QueryMigrationDependenciesResponse {

      private VsanApi_65.IscsiMigrationDependency returnvalField;

      [System.Xml.Serialization.XmlElementAttribute(Order=0)]
      public VsanApi_65.IscsiMigrationDependency returnval {
         get {
            return this.returnvalField;
         }
         set {
            this.returnvalField = value;
         }
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryMigrationDependenciesRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class QueryMigrationDependenciesRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.QueryMigrationDependenciesRequestType QueryMigrationDependencies;

      public QueryMigrationDependenciesRequest() {
      }
      
      public QueryMigrationDependenciesRequest(VsanApi_65.QueryMigrationDependenciesRequestType QueryMigrationDependencies) {
         this.QueryMigrationDependencies = QueryMigrationDependencies;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryModulesRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class QueryModulesRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.QueryModulesRequestType QueryModules;

      public QueryModulesRequest() {
      }
      
      public QueryModulesRequest(VsanApi_65.QueryModulesRequestType QueryModules) {
         this.QueryModules = QueryModules;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryModulesResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class QueryModulesResponse {

      [System.ServiceModel.MessageBodyMemberAttribute(Name="QueryModulesResponse", Namespace="urn:vim25", Order=0)]
      [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
      public VsanApi_65.KernelModuleInfo[] QueryModulesResponse1;
      public QueryModulesResponse() {
      }
      
      public QueryModulesResponse(VsanApi_65.KernelModuleInfo[] QueryModulesResponse1) {
         this.QueryModulesResponse1 = QueryModulesResponse1;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class UpdateModuleOptionStringResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class UpdateModuleOptionStringResponse {
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class UpdateModuleOptionStringRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class UpdateModuleOptionStringRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.UpdateModuleOptionStringRequestType UpdateModuleOptionString;

      public UpdateModuleOptionStringRequest() {
      }
      
      public UpdateModuleOptionStringRequest(VsanApi_65.UpdateModuleOptionStringRequestType UpdateModuleOptionString) {
         this.UpdateModuleOptionString = UpdateModuleOptionString;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class UpdateModuleOptionStringResponse1
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class UpdateModuleOptionStringResponse1 {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.UpdateModuleOptionStringResponse UpdateModuleOptionStringResponse;

      public UpdateModuleOptionStringResponse1() {
      }
      
      public UpdateModuleOptionStringResponse1(VsanApi_65.UpdateModuleOptionStringResponse UpdateModuleOptionStringResponse) {
         this.UpdateModuleOptionStringResponse = UpdateModuleOptionStringResponse;
      }
   }

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryConfiguredModuleOptionStringResponse
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public class QueryConfiguredModuleOptionStringResponse {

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

   /////////////////////////////////////////////////////////////////////////
   ///
   /// class QueryConfiguredModuleOptionStringRequest
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class QueryConfiguredModuleOptionStringRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.QueryConfiguredModuleOptionStringRequestType QueryConfiguredModuleOptionString;

      public QueryConfiguredModuleOptionStringRequest() {
      }
      
      public QueryConfiguredModuleOptionStringRequest(VsanApi_65.QueryConfiguredModuleOptionStringRequestType QueryConfiguredModuleOptionString) {
         this.QueryConfiguredModuleOptionString = QueryConfiguredModuleOptionString;
      }
   }

   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class CreateUserRequest {

      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.CreateUserRequestType CreateUser;

      public CreateUserRequest() {
      }
      
      public CreateUserRequest(VsanApi_65.CreateUserRequestType CreateUser) {
         this.CreateUser = CreateUser;
      }
   }


   /////////////////////////////////////////////////////////////////////////
   ///
   /// class CreateUserResponse1
   ///
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
   public class CreateUserResponse1 {
      [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
      public VsanApi_65.CreateUserResponse CreateUserResponse;

      public CreateUserResponse1() {
      }

      public CreateUserResponse1(VsanApi_65.CreateUserResponse CreateUserResponse) {
         this.CreateUserResponse = CreateUserResponse;
      }
   }
}
