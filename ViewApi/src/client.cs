namespace ViewApi {
	using System.Xml.Serialization;
	using System;
	using System.Diagnostics;
	
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PodInfo : DynamicData {
		
		private PodId idField;
		
		private SiteId siteField;
		
		private string displayNameField;
		
		private string descriptionField;
		
		private bool localPodField;
		
		private PodEndpointId[] endpointsField;
		
		private GlobalEntitlementId[] activeGlobalEntitlementsField;
		
		private GlobalApplicationEntitlementId[] activeGlobalApplicationEntitlementsField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public PodId id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public SiteId site {
			get {
				return this.siteField;
			}
			set {
				this.siteField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string displayName {
			get {
				return this.displayNameField;
			}
			set {
				this.displayNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public bool localPod {
			get {
				return this.localPodField;
			}
			set {
				this.localPodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("endpoints", Order=5)]
		public PodEndpointId[] endpoints {
			get {
				return this.endpointsField;
			}
			set {
				this.endpointsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("activeGlobalEntitlements", Order=6)]
		public GlobalEntitlementId[] activeGlobalEntitlements {
			get {
				return this.activeGlobalEntitlementsField;
			}
			set {
				this.activeGlobalEntitlementsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("activeGlobalApplicationEntitlements", Order=7)]
		public GlobalApplicationEntitlementId[] activeGlobalApplicationEntitlements {
			get {
				return this.activeGlobalApplicationEntitlementsField;
			}
			set {
				this.activeGlobalApplicationEntitlementsField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class GlobalEntitlementSummaryView : DynamicData {
		
		private GlobalEntitlementId idField;
		
		private GlobalEntitlementBase baseField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public GlobalEntitlementId id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public GlobalEntitlementBase @base {
			get {
				return this.baseField;
			}
			set {
				this.baseField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PartialFailureFaultResult : DynamicData {
		
		private LocalizedMethodFault faultField;
		
		private object resultField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public LocalizedMethodFault fault {
			get {
				return this.faultField;
			}
			set {
				this.faultField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public object result {
			get {
				return this.resultField;
			}
			set {
				this.resultField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class ServerDefinition : DynamicData {
		
		private ServerSpec serverSpecField;
		
		private CertificateThumbprint certificateThumbprintField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public ServerSpec serverSpec {
			get {
				return this.serverSpecField;
			}
			set {
				this.serverSpecField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public CertificateThumbprint certificateThumbprint {
			get {
				return this.certificateThumbprintField;
			}
			set {
				this.certificateThumbprintField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class ViewComposerDomainAdministratorSpec : DynamicData {
		
		private VirtualCenterId virtualCenterField;
		
		private ViewComposerDomainAdministratorBase baseField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public VirtualCenterId virtualCenter {
			get {
				return this.virtualCenterField;
			}
			set {
				this.virtualCenterField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public ViewComposerDomainAdministratorBase @base {
			get {
				return this.baseField;
			}
			set {
				this.baseField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class InstantCloneEngineDomainAdministratorSpec : DynamicData {
		
		private InstantCloneEngineDomainAdministratorBase baseField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public InstantCloneEngineDomainAdministratorBase @base {
			get {
				return this.baseField;
			}
			set {
				this.baseField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class GlobalSessionQueryServiceCountSpec : DynamicData {
		
		private UserOrGroupId userField;
		
		private PodId podField;
		
		private PodId brokeringPodField;
		
		private DesktopId desktopField;
		
		private string clientNameField;
		
		private GlobalEntitlementId globalEntitlementField;
		
		private GlobalApplicationEntitlementId globalApplicationEntitlementField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public UserOrGroupId user {
			get {
				return this.userField;
			}
			set {
				this.userField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public PodId pod {
			get {
				return this.podField;
			}
			set {
				this.podField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public PodId brokeringPod {
			get {
				return this.brokeringPodField;
			}
			set {
				this.brokeringPodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public DesktopId desktop {
			get {
				return this.desktopField;
			}
			set {
				this.desktopField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string clientName {
			get {
				return this.clientNameField;
			}
			set {
				this.clientNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public GlobalEntitlementId globalEntitlement {
			get {
				return this.globalEntitlementField;
			}
			set {
				this.globalEntitlementField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public GlobalApplicationEntitlementId globalApplicationEntitlement {
			get {
				return this.globalApplicationEntitlementField;
			}
			set {
				this.globalApplicationEntitlementField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class GlobalSessionQueryServiceQuerySpec : DynamicData {
		
		private UserOrGroupId userField;
		
		private PodId podField;
		
		private PodId brokeringPodField;
		
		private DesktopId desktopField;
		
		private string clientNameField;
		
		private GlobalEntitlementId globalEntitlementField;
		
		private GlobalApplicationEntitlementId globalApplicationEntitlementField;
		
		private string sortByField;
		
		private bool sortDescendingField;
		
		private bool sortDescendingFieldSpecified;
		
		private int maxPageSizeField;
		
		private bool maxPageSizeFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public UserOrGroupId user {
			get {
				return this.userField;
			}
			set {
				this.userField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public PodId pod {
			get {
				return this.podField;
			}
			set {
				this.podField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public PodId brokeringPod {
			get {
				return this.brokeringPodField;
			}
			set {
				this.brokeringPodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public DesktopId desktop {
			get {
				return this.desktopField;
			}
			set {
				this.desktopField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string clientName {
			get {
				return this.clientNameField;
			}
			set {
				this.clientNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public GlobalEntitlementId globalEntitlement {
			get {
				return this.globalEntitlementField;
			}
			set {
				this.globalEntitlementField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public GlobalApplicationEntitlementId globalApplicationEntitlement {
			get {
				return this.globalApplicationEntitlementField;
			}
			set {
				this.globalApplicationEntitlementField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string sortBy {
			get {
				return this.sortByField;
			}
			set {
				this.sortByField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public bool sortDescending {
			get {
				return this.sortDescendingField;
			}
			set {
				this.sortDescendingField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool sortDescendingSpecified {
			get {
				return this.sortDescendingFieldSpecified;
			}
			set {
				this.sortDescendingFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public int maxPageSize {
			get {
				return this.maxPageSizeField;
			}
			set {
				this.maxPageSizeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool maxPageSizeSpecified {
			get {
				return this.maxPageSizeFieldSpecified;
			}
			set {
				this.maxPageSizeFieldSpecified = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class ResumeTaskSpec : DynamicData {
		
		private bool retryFailedVMsField;
		
		private bool retryFailedVMsFieldSpecified;
		
		private bool stopOnErrorField;
		
		private bool stopOnErrorFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public bool retryFailedVMs {
			get {
				return this.retryFailedVMsField;
			}
			set {
				this.retryFailedVMsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool retryFailedVMsSpecified {
			get {
				return this.retryFailedVMsFieldSpecified;
			}
			set {
				this.retryFailedVMsFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public bool stopOnError {
			get {
				return this.stopOnErrorField;
			}
			set {
				this.stopOnErrorField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool stopOnErrorSpecified {
			get {
				return this.stopOnErrorFieldSpecified;
			}
			set {
				this.stopOnErrorFieldSpecified = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class RegisteredPhysicalMachineRegisterSpec : DynamicData {
		
		private string dnsNameField;
		
		private string operatingSystemField;
		
		private string sourceField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string dnsName {
			get {
				return this.dnsNameField;
			}
			set {
				this.dnsNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string operatingSystem {
			get {
				return this.operatingSystemField;
			}
			set {
				this.operatingSystemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class RDSServerRegisterSpec : DynamicData {
		
		private string dnsNameField;
		
		private string operatingSystemField;
		
		private FarmId farmField;
		
		private string sourceField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string dnsName {
			get {
				return this.dnsNameField;
			}
			set {
				this.dnsNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string operatingSystem {
			get {
				return this.operatingSystemField;
			}
			set {
				this.operatingSystemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public FarmId farm {
			get {
				return this.farmField;
			}
			set {
				this.farmField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PersistentDiskReplaceSpec : DynamicData {
		
		private MachineId machineField;
		
		private DatastorePathId archiveDatastorePathField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public MachineId machine {
			get {
				return this.machineField;
			}
			set {
				this.machineField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public DatastorePathId archiveDatastorePath {
			get {
				return this.archiveDatastorePathField;
			}
			set {
				this.archiveDatastorePathField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PersistentDiskDetachSpec : DynamicData {
		
		private DatastorePathId archiveDatastorePathField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public DatastorePathId archiveDatastorePath {
			get {
				return this.archiveDatastorePathField;
			}
			set {
				this.archiveDatastorePathField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PersistentDiskAttachSpec : DynamicData {
		
		private MachineId machineField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public MachineId machine {
			get {
				return this.machineField;
			}
			set {
				this.machineField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PersistentDiskRecreateMachineSpec : DynamicData {
		
		private string machineNameField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string machineName {
			get {
				return this.machineNameField;
			}
			set {
				this.machineNameField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PersistentDiskDeleteSpec : DynamicData {
		
		private bool deleteFromDiskField;
		
		private bool deleteFromDiskFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public bool deleteFromDisk {
			get {
				return this.deleteFromDiskField;
			}
			set {
				this.deleteFromDiskField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool deleteFromDiskSpecified {
			get {
				return this.deleteFromDiskFieldSpecified;
			}
			set {
				this.deleteFromDiskFieldSpecified = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class PersistentDiskSpec : DynamicData {
		
		private VirtualDiskId virtualDiskField;
		
		private AccessGroupId accessGroupField;
		
		private DesktopId desktopField;
		
		private UserOrGroupId userField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public VirtualDiskId virtualDisk {
			get {
				return this.virtualDiskField;
			}
			set {
				this.virtualDiskField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public AccessGroupId accessGroup {
			get {
				return this.accessGroupField;
			}
			set {
				this.accessGroupField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public DesktopId desktop {
			get {
				return this.desktopField;
			}
			set {
				this.desktopField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public UserOrGroupId user {
			get {
				return this.userField;
			}
			set {
				this.userField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class MachineRegisterSpec : DynamicData {
		
		private string dnsNameField;
		
		private string operatingSystemField;
		
		private DesktopId desktopField;
		
		private string sourceField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string dnsName {
			get {
				return this.dnsNameField;
			}
			set {
				this.dnsNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string operatingSystem {
			get {
				return this.operatingSystemField;
			}
			set {
				this.operatingSystemField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public DesktopId desktop {
			get {
				return this.desktopField;
			}
			set {
				this.desktopField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class MachineDeleteSpec : DynamicData {
		
		private bool deleteFromDiskField;
		
		private bool deleteFromDiskFieldSpecified;
		
		private bool archivePersistentDiskField;
		
		private bool archivePersistentDiskFieldSpecified;
		
		private DatastorePathId archiveDatastorePathField;
		
		private bool allowDeleteFromMultiDesktopsField;
		
		private bool allowDeleteFromMultiDesktopsFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public bool deleteFromDisk {
			get {
				return this.deleteFromDiskField;
			}
			set {
				this.deleteFromDiskField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool deleteFromDiskSpecified {
			get {
				return this.deleteFromDiskFieldSpecified;
			}
			set {
				this.deleteFromDiskFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public bool archivePersistentDisk {
			get {
				return this.archivePersistentDiskField;
			}
			set {
				this.archivePersistentDiskField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool archivePersistentDiskSpecified {
			get {
				return this.archivePersistentDiskFieldSpecified;
			}
			set {
				this.archivePersistentDiskFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public DatastorePathId archiveDatastorePath {
			get {
				return this.archiveDatastorePathField;
			}
			set {
				this.archiveDatastorePathField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public bool allowDeleteFromMultiDesktops {
			get {
				return this.allowDeleteFromMultiDesktopsField;
			}
			set {
				this.allowDeleteFromMultiDesktopsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool allowDeleteFromMultiDesktopsSpecified {
			get {
				return this.allowDeleteFromMultiDesktopsFieldSpecified;
			}
			set {
				this.allowDeleteFromMultiDesktopsFieldSpecified = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class FarmImageMaintenanceSettings : DynamicData {
		
		private BaseImageVmId parentVmField;
		
		private BaseImageSnapshotId snapshotField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public BaseImageVmId parentVm {
			get {
				return this.parentVmField;
			}
			set {
				this.parentVmField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public BaseImageSnapshotId snapshot {
			get {
				return this.snapshotField;
			}
			set {
				this.snapshotField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class FarmMaintenanceSpec : DynamicData {
		
		private string maintenanceModeField;
		
		private System.DateTime scheduledTimeField;
		
		private bool scheduledTimeFieldSpecified;
		
		private string logoffSettingField;
		
		private bool stopOnFirstErrorField;
		
		private bool stopOnFirstErrorFieldSpecified;
		
		private FarmRecurringMaintenanceSettings recurringMaintenanceSettingsField;
		
		private FarmImageMaintenanceSettings imageMaintenanceSettingsField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string maintenanceMode {
			get {
				return this.maintenanceModeField;
			}
			set {
				this.maintenanceModeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public System.DateTime scheduledTime {
			get {
				return this.scheduledTimeField;
			}
			set {
				this.scheduledTimeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool scheduledTimeSpecified {
			get {
				return this.scheduledTimeFieldSpecified;
			}
			set {
				this.scheduledTimeFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string logoffSetting {
			get {
				return this.logoffSettingField;
			}
			set {
				this.logoffSettingField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public bool stopOnFirstError {
			get {
				return this.stopOnFirstErrorField;
			}
			set {
				this.stopOnFirstErrorField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool stopOnFirstErrorSpecified {
			get {
				return this.stopOnFirstErrorFieldSpecified;
			}
			set {
				this.stopOnFirstErrorFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public FarmRecurringMaintenanceSettings recurringMaintenanceSettings {
			get {
				return this.recurringMaintenanceSettingsField;
			}
			set {
				this.recurringMaintenanceSettingsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public FarmImageMaintenanceSettings imageMaintenanceSettings {
			get {
				return this.imageMaintenanceSettingsField;
			}
			set {
				this.imageMaintenanceSettingsField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class FarmRecomposeSpec : DynamicData {
		
		private BaseImageVmId parentVmField;
		
		private BaseImageSnapshotId snapshotField;
		
		private System.DateTime startTimeField;
		
		private bool startTimeFieldSpecified;
		
		private string logoffSettingField;
		
		private bool stopOnFirstErrorField;
		
		private RDSServerId[] rdsServersField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public BaseImageVmId parentVm {
			get {
				return this.parentVmField;
			}
			set {
				this.parentVmField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public BaseImageSnapshotId snapshot {
			get {
				return this.snapshotField;
			}
			set {
				this.snapshotField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public System.DateTime startTime {
			get {
				return this.startTimeField;
			}
			set {
				this.startTimeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool startTimeSpecified {
			get {
				return this.startTimeFieldSpecified;
			}
			set {
				this.startTimeFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string logoffSetting {
			get {
				return this.logoffSettingField;
			}
			set {
				this.logoffSettingField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public bool stopOnFirstError {
			get {
				return this.stopOnFirstErrorField;
			}
			set {
				this.stopOnFirstErrorField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("rdsServers", Order=5)]
		public RDSServerId[] rdsServers {
			get {
				return this.rdsServersField;
			}
			set {
				this.rdsServersField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class FarmManualFarmSpec : DynamicData {
		
		private RDSServerId[] rdsServersField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("rdsServers", Order=0)]
		public RDSServerId[] rdsServers {
			get {
				return this.rdsServersField;
			}
			set {
				this.rdsServersField = value;
			}
		}
	}
	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
	public class FarmRDSServerNamingSpec : DynamicData {
		
		private string namingMethodField;
		
		private FarmPatternNamingSettings patternNamingSettingsField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string namingMethod {
			get {
				return this.namingMethodField;
			}
			set {
				this.namingMethodField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public FarmPatternNamingSettings patternNamingSettings {
			get {
				return this.patternNamingSettingsField;
			}
			set {
				this.patternNamingSettingsField = value;
			}
		}
	}
}
