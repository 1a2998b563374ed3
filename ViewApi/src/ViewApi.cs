namespace ViewApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuntimeFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewRuntimeFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityInUse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityAlreadyExists))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnexpectedFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewServerFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidLicense))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDomainCredentials))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityError))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartialFailureFault))]
    public class MethodFault {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InsufficientPermission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewRuntimeFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityNotFound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityInUse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityAlreadyExists))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnexpectedFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidLicense))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidDomainCredentials))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidArgument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityError))]
    public class RuntimeFault : MethodFault {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DynamicProperty {
        
        private string nameField;
        
        private object valField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object val {
            get {
                return this.valField;
            }
            set {
                this.valField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class VmTemplate_ListByDatacenterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private DatacenterId datacenterField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatacenterId datacenter {
            get {
                return this.datacenterField;
            }
            set {
                this.datacenterField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class ManagedObjectReference {
        
        private string typeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourcePoolId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RADIUSAuthenticatorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodEndpointId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodAssignmentId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersistentDiskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkLabelId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkInterfaceCardId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantCloneEngineDomainAdministratorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostOrClusterId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalEntitlementId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalApplicationEntitlementId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayAccessId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopTaskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastorePathId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatacenterId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationSpecId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOEnrollmentServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageVmId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageSnapshotId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccessGroupId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDomainId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADContainerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizedMethodFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationIconId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmTemplateId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmFolderId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartialFailureFaultResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewComposerDomainAdministratorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserOrGroupId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserHomeSiteId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEntitlementId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URLRedirectionId))]
    public partial class DynamicData {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RDSServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoleId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourcePoolId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmTemplateId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RADIUSAuthenticatorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodEndpointId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodAssignmentId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersistentDiskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PermissionId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkLabelId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkInterfaceCardId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MachineId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantCloneEngineDomainAdministratorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalEntitlementId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GlobalApplicationEntitlementId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GatewayAccessId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarmId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopTaskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DesktopId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastorePathId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatastoreId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatacenterId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomizationSpecId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOEnrollmentServerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateSSOConnectorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageVmId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseImageSnapshotId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccessGroupId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADDomainId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADContainerId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualCenterId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmFolderId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostOrClusterId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplicationIconId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SAMLAuthenticatorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViewComposerDomainAdministratorId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserOrGroupId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserHomeSiteId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserEntitlementId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(URLRedirectionId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskId))]
    public class EntityId : DynamicData {
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class DatacenterId : EntityId {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class VsanDatastoreCost : DynamicData {
        
        private int osFactorField;
        
        private bool osFactorFieldSpecified;
        
        private int replicaFactorField;
        
        private bool replicaFactorFieldSpecified;
        
        private int userDataFactorField;
        
        private bool userDataFactorFieldSpecified;
        
        private int fullCloneFactorField;
        
        private bool fullCloneFactorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int osFactor {
            get {
                return this.osFactorField;
            }
            set {
                this.osFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool osFactorSpecified {
            get {
                return this.osFactorFieldSpecified;
            }
            set {
                this.osFactorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int replicaFactor {
            get {
                return this.replicaFactorField;
            }
            set {
                this.replicaFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool replicaFactorSpecified {
            get {
                return this.replicaFactorFieldSpecified;
            }
            set {
                this.replicaFactorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int userDataFactor {
            get {
                return this.userDataFactorField;
            }
            set {
                this.userDataFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool userDataFactorSpecified {
            get {
                return this.userDataFactorFieldSpecified;
            }
            set {
                this.userDataFactorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int fullCloneFactor {
            get {
                return this.fullCloneFactorField;
            }
            set {
                this.fullCloneFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fullCloneFactorSpecified {
            get {
                return this.fullCloneFactorFieldSpecified;
            }
            set {
                this.fullCloneFactorFieldSpecified = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class CertificateData : DynamicData {
        
        private CertificateThumbprint thumbprintField;
        
        private string certificateField;
        
        private string[] invalidReasonsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateThumbprint thumbprint {
            get {
                return this.thumbprintField;
            }
            set {
                this.thumbprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("invalidReasons", Order=2)]
        public string[] invalidReasons {
            get {
                return this.invalidReasonsField;
            }
            set {
                this.invalidReasonsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class CertificateThumbprint : DynamicData {
        
        private string sslCertThumbprintField;
        
        private string sslCertThumbprintAlgorithmField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sslCertThumbprint {
            get {
                return this.sslCertThumbprintField;
            }
            set {
                this.sslCertThumbprintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string sslCertThumbprintAlgorithm {
            get {
                return this.sslCertThumbprintAlgorithmField;
            }
            set {
                this.sslCertThumbprintAlgorithmField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class SessionGlobalSummaryView : DynamicData {
        
        private SessionId idField;
        
        private SessionGlobalNamesData namesDataField;
        
        private SessionGlobalReferenceData referenceDataField;
        
        private SessionData sessionDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SessionId id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SessionGlobalNamesData namesData {
            get {
                return this.namesDataField;
            }
            set {
                this.namesDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SessionGlobalReferenceData referenceData {
            get {
                return this.referenceDataField;
            }
            set {
                this.referenceDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SessionData sessionData {
            get {
                return this.sessionDataField;
            }
            set {
                this.sessionDataField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class SessionId : EntityId {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class SessionGlobalNamesData : DynamicData {
        
        private SessionNamesData baseNamesField;
        
        private string entitlementNameField;
        
        private string[] applicationEntitlementNamesField;
        
        private string siteNameField;
        
        private string brokeringPodNameField;
        
        private string podNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SessionNamesData baseNames {
            get {
                return this.baseNamesField;
            }
            set {
                this.baseNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string entitlementName {
            get {
                return this.entitlementNameField;
            }
            set {
                this.entitlementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("applicationEntitlementNames", Order=2)]
        public string[] applicationEntitlementNames {
            get {
                return this.applicationEntitlementNamesField;
            }
            set {
                this.applicationEntitlementNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string siteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string brokeringPodName {
            get {
                return this.brokeringPodNameField;
            }
            set {
                this.brokeringPodNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string podName {
            get {
                return this.podNameField;
            }
            set {
                this.podNameField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class SessionNamesData : DynamicData {
        
        private string userNameField;
        
        private string machineOrRDSServerNameField;
        
        private string machineOrRDSServerDNSField;
        
        private string agentVersionField;
        
        private string desktopPoolCNField;
        
        private string desktopNameField;
        
        private string desktopTypeField;
        
        private string desktopSourceField;
        
        private string farmNameField;
        
        private string clientLocationIDField;
        
        private string clientAddressField;
        
        private string clientNameField;
        
        private string clientVersionField;
        
        private string securityGatewayDNSField;
        
        private string securityGatewayAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string machineOrRDSServerName {
            get {
                return this.machineOrRDSServerNameField;
            }
            set {
                this.machineOrRDSServerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string machineOrRDSServerDNS {
            get {
                return this.machineOrRDSServerDNSField;
            }
            set {
                this.machineOrRDSServerDNSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string agentVersion {
            get {
                return this.agentVersionField;
            }
            set {
                this.agentVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string desktopPoolCN {
            get {
                return this.desktopPoolCNField;
            }
            set {
                this.desktopPoolCNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string desktopName {
            get {
                return this.desktopNameField;
            }
            set {
                this.desktopNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string desktopType {
            get {
                return this.desktopTypeField;
            }
            set {
                this.desktopTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string desktopSource {
            get {
                return this.desktopSourceField;
            }
            set {
                this.desktopSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string farmName {
            get {
                return this.farmNameField;
            }
            set {
                this.farmNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string clientLocationID {
            get {
                return this.clientLocationIDField;
            }
            set {
                this.clientLocationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string clientAddress {
            get {
                return this.clientAddressField;
            }
            set {
                this.clientAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string clientName {
            get {
                return this.clientNameField;
            }
            set {
                this.clientNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string clientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string securityGatewayDNS {
            get {
                return this.securityGatewayDNSField;
            }
            set {
                this.securityGatewayDNSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string securityGatewayAddress {
            get {
                return this.securityGatewayAddressField;
            }
            set {
                this.securityGatewayAddressField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class SessionGlobalReferenceData : DynamicData {
        
        private UserOrGroupId userField;
        
        private UserOrGroupId brokerUserField;
        
        private GlobalEntitlementId globalEntitlementField;
        
        private GlobalApplicationEntitlementId globalApplicationEntitlementField;
        
        private GlobalApplicationEntitlementId[] globalApplicationEntitlementsField;
        
        private SiteId siteField;
        
        private PodId brokeringPodField;
        
        private PodId podField;
        
        private SessionLocalReferenceData localReferenceDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserOrGroupId user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UserOrGroupId brokerUser {
            get {
                return this.brokerUserField;
            }
            set {
                this.brokerUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public GlobalEntitlementId globalEntitlement {
            get {
                return this.globalEntitlementField;
            }
            set {
                this.globalEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GlobalApplicationEntitlementId globalApplicationEntitlement {
            get {
                return this.globalApplicationEntitlementField;
            }
            set {
                this.globalApplicationEntitlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("globalApplicationEntitlements", Order=4)]
        public GlobalApplicationEntitlementId[] globalApplicationEntitlements {
            get {
                return this.globalApplicationEntitlementsField;
            }
            set {
                this.globalApplicationEntitlementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SiteId site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PodId brokeringPod {
            get {
                return this.brokeringPodField;
            }
            set {
                this.brokeringPodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public PodId pod {
            get {
                return this.podField;
            }
            set {
                this.podField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SessionLocalReferenceData localReferenceData {
            get {
                return this.localReferenceDataField;
            }
            set {
                this.localReferenceDataField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class UserOrGroupId : EntityId {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class GlobalEntitlementId : EntityId {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class GlobalApplicationEntitlementId : EntityId {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class SiteId : EntityId {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    public class PodId : EntityId {
    }
}
