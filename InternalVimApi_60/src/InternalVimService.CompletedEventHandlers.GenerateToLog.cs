namespace InternalVimApi_60 {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GenerateCertificateSigningRequestByDnCompletedEventHandler(object sender, GenerateCertificateSigningRequestByDnCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GenerateCertificateSigningRequestCompletedEventHandler(object sender, GenerateCertificateSigningRequestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GenerateConfigTaskListCompletedEventHandler(object sender, GenerateConfigTaskListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GenerateDrmBundle_TaskCompletedEventHandler(object sender, GenerateDrmBundle_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GenerateHostProfileTaskList_TaskCompletedEventHandler(object sender, GenerateHostProfileTaskList_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GenerateLogBundles_TaskCompletedEventHandler(object sender, GenerateLogBundles_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GenerateReportCompletedEventHandler(object sender, GenerateReportCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetAlarmCompletedEventHandler(object sender, GetAlarmCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetAlarmStateCompletedEventHandler(object sender, GetAlarmStateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetAllVRPIdsCompletedEventHandler(object sender, GetAllVRPIdsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetChildRPforHubCompletedEventHandler(object sender, GetChildRPforHubCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetCustomizationSpecCompletedEventHandler(object sender, GetCustomizationSpecCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetDefaultComplianceCompletedEventHandler(object sender, GetDefaultComplianceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetPublicKeyCompletedEventHandler(object sender, GetPublicKeyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetRPSettingsCompletedEventHandler(object sender, GetRPSettingsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetResourceUsageCompletedEventHandler(object sender, GetResourceUsageCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetStorageIORMDeviceModelCompletedEventHandler(object sender, GetStorageIORMDeviceModelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetVRPSettingsCompletedEventHandler(object sender, GetVRPSettingsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetVRPUsageCompletedEventHandler(object sender, GetVRPUsageCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetVRPofVMCompletedEventHandler(object sender, GetVRPofVMCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void GetVsanObjExtAttrsCompletedEventHandler(object sender, GetVsanObjExtAttrsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HasPrivilegeOnEntitiesCompletedEventHandler(object sender, HasPrivilegeOnEntitiesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HasPrivilegeOnEntityCompletedEventHandler(object sender, HasPrivilegeOnEntityCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrCreateInstance_TaskCompletedEventHandler(object sender, HbrCreateInstance_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrDisableReplication_TaskCompletedEventHandler(object sender, HbrDisableReplication_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrEnableReplication_TaskCompletedEventHandler(object sender, HbrEnableReplication_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrFullSync_TaskCompletedEventHandler(object sender, HbrFullSync_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrPauseReplication_TaskCompletedEventHandler(object sender, HbrPauseReplication_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrQueryReplicationCapabilitiesCompletedEventHandler(object sender, HbrQueryReplicationCapabilitiesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrQueryReplicationStateCompletedEventHandler(object sender, HbrQueryReplicationStateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrReconfigureReplication_TaskCompletedEventHandler(object sender, HbrReconfigureReplication_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrResumeReplication_TaskCompletedEventHandler(object sender, HbrResumeReplication_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrRetrieveReplicationConfigCompletedEventHandler(object sender, HbrRetrieveReplicationConfigCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrStartOfflineInstance_TaskCompletedEventHandler(object sender, HbrStartOfflineInstance_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HbrStopOfflineInstanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Specifies the allowed mode access.
    ///             See HostAccessControlEntry.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostAccessMode {
        
        /// <summary>
        /// Denial of access.
        ///             This is treated as missing entry.
        ///         </summary>
        accessNone,
        
        /// <remarks/>
        accessAdmin,
        
        /// <remarks/>
        accessNoAccess,
        
        /// <remarks/>
        accessReadOnly,
        
        /// <summary>
        /// Significance depends on context.
        ///         </summary>
        accessOther,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostConfigVFlashCacheCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostConfigureVFlashResourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSClonePortCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSCreateDVSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSDeletePortsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSGetPortStateCompletedEventHandler(object sender, HostDVSGetPortStateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSReconfigureCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSRemoveDVSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSSetDVPortgroupsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSSetDVSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSSetDVSListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSSetDvpgListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSSetDvportListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSSetPortsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSUpdateDVPortgroupsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostDVSUpdatePortsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostExecuteOpaqueCommandCompletedEventHandler(object sender, HostExecuteOpaqueCommandCompletedEventArgs e);

    /// <summary>
    /// Direction enumeration for HostFirewallRule object set.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostFirewallRuleDirection {
        
        /// <summary>
        /// Inbound direction to host.
        ///         </summary>
        inbound,
        
        /// <summary>
        /// Outbound direction to host.
        ///         </summary>
        outbound,
    }

    /// <summary>
    /// Port type in the specified firewall rule.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostFirewallRulePortType {
        
        /// <summary>
        /// Source port.
        ///         </summary>
        src,
        
        /// <summary>
        /// Destination port.
        ///         </summary>
        dst,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostGetVFlashModuleDefaultConfigCompletedEventHandler(object sender, HostGetVFlashModuleDefaultConfigCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostImageConfigGetAcceptanceCompletedEventHandler(object sender, HostImageConfigGetAcceptanceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostImageConfigGetProfileCompletedEventHandler(object sender, HostImageConfigGetProfileCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostInternetScsiHbaNetworkBindingSupportType {
        
        /// <remarks/>
        notsupported,
        
        /// <summary>
        /// Host can be multi-homed and network bindings are optional.
        ///            </summary>
        optional,
        
        /// <summary>
        /// Host can be multi-homed and at least one virtual network adapter
        ///            must be port bound to the software initiator HBA in order to enable
        ///            network connectivity.
        ///            </summary>
        required,
    }

    /// <summary>
    /// Lockdown modes of host
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostLockdownMode {
        
        /// <remarks/>
        lockdownDisabled,
        
        /// <summary>
        /// Normal mode.
        ///               The host can be reached via vCenter or via the
        ///               Direct Console User Interface.
        ///             </summary>
        lockdownNormal,
        
        /// <summary>
        /// Strict mode.
        ///             </summary>
        lockdownStrict,
    }

    /// <summary>
    /// Specifies the type of power operation to perform 
    ///         on a host power operation.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostPowerOperationType {
        
        /// <summary>
        /// Power on the host.
        ///         </summary>
        powerOn,
        
        /// <summary>
        /// Power off the host.
        ///         </summary>
        powerOff,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostRemoveVFlashResourceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The capability enumeration of the SnmpAgent.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostSnmpAgentCapability {
        
        /// <summary>
        /// Capable of receiving all v1 and v2c SNMP requests.
        ///         </summary>
        COMPLETE,
        
        /// <summary>
        /// Capable of receiving SNMP requests
        ///          which only retrieve read-only diagnostic variables.
        ///         </summary>
        DIAGNOSTICS,
        
        /// <summary>
        /// Capable of receiving SNMP requests
        ///          which create and delete SNMP notification targets and
        ///          retrieve diagnostic variables.
        ///         </summary>
        CONFIGURATION,
    }

    /// <summary>
    /// Current connection status for host / cluster.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostSystemConnectionState {
        
        /// <summary>
        /// The host/cluster is connected to vCenter.
        ///            </summary>
        connected,
        
        /// <summary>
        /// Vcenter cannot communicate with the host/cluster.
        ///            </summary>
        notResponding,
        
        /// <summary>
        /// The host is disconnected from vCenter by user.
        ///            </summary>
        disconnected,
    }

    /// <summary>
    /// The runtime power status of a host or virtual machine.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum HostSystemPowerState {
        
        /// <summary>
        /// The host is powered on.
        ///             When the host is suspended or has been put into standby by
        ///             DPM (Distributed Power Management),
        ///             it is considered powered off.
        ///         </summary>
        poweredOn,
        
        /// <remarks/>
        poweredOff,
        
        /// <summary>
        /// The host is in standby by DPM (Distributed Power Management).
        ///         </summary>
        standBy,
        
        /// <summary>
        /// The host is unavailable, so it is not known whether
        ///             it is powered off, suspended, or powered on.
        ///         </summary>
        unknown,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdApplyHostConfig_TaskCompletedEventHandler(object sender, HostdApplyHostConfig_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdCreateDefaultProfileCompletedEventHandler(object sender, HostdCreateDefaultProfileCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdGenerateHostProfileTaskList_TaskCompletedEventHandler(object sender, HostdGenerateHostProfileTaskList_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdQueryExpressionMetadataCompletedEventHandler(object sender, HostdQueryExpressionMetadataCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdQueryPolicyMetadataCompletedEventHandler(object sender, HostdQueryPolicyMetadataCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdQueryProfileCategoryMetadataCompletedEventHandler(object sender, HostdQueryProfileCategoryMetadataCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdQueryProfileComponentMetadataCompletedEventHandler(object sender, HostdQueryProfileComponentMetadataCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HostdQueryProfileStructureCompletedEventHandler(object sender, HostdQueryProfileStructureCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HttpNfcLeaseAbortCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HttpNfcLeaseCompleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HttpNfcLeaseGetManifestCompletedEventHandler(object sender, HttpNfcLeaseGetManifestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void HttpNfcLeaseProgressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ImpersonateUserCompletedEventHandler(object sender, ImpersonateUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ImportCertificateForCAM_TaskCompletedEventHandler(object sender, ImportCertificateForCAM_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ImportLibraryMedia_TaskCompletedEventHandler(object sender, ImportLibraryMedia_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ImportOvfAtUrl_TaskCompletedEventHandler(object sender, ImportOvfAtUrl_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ImportUnmanagedSnapshotCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ImportVAppCompletedEventHandler(object sender, ImportVAppCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InflateVirtualDisk_TaskCompletedEventHandler(object sender, InflateVirtualDisk_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InitializeDisks_TaskCompletedEventHandler(object sender, InitializeDisks_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InitiateDestinationCompletedEventHandler(object sender, InitiateDestinationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InitiateFileTransferFromGuestCompletedEventHandler(object sender, InitiateFileTransferFromGuestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InitiateFileTransferToGuestCompletedEventHandler(object sender, InitiateFileTransferToGuestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InitiateSourceEx_TaskCompletedEventHandler(object sender, InitiateSourceEx_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InitiateSource_TaskCompletedEventHandler(object sender, InitiateSource_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InjectOvfEnvironmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InstallHostPatchV2_TaskCompletedEventHandler(object sender, InstallHostPatchV2_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InstallHostPatch_TaskCompletedEventHandler(object sender, InstallHostPatch_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InstallIoFilter_TaskCompletedEventHandler(object sender, InstallIoFilter_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InstallServerCertificateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InstallSmartCardTrustAnchorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InternalQueryLatestVmStatsCompletedEventHandler(object sender, InternalQueryLatestVmStatsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InvokeFSR_TaskCompletedEventHandler(object sender, InvokeFSR_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void InvokeHostNetworkTransactionCallCompletedEventHandler(object sender, InvokeHostNetworkTransactionCallCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void IsDatastoreNativeCloneCapableCompletedEventHandler(object sender, IsDatastoreNativeCloneCapableCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void IsFeatureAvailableCompletedEventHandler(object sender, IsFeatureAvailableCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void IsNativeSnapshotCapableCompletedEventHandler(object sender, IsNativeSnapshotCapableCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void IsSharedGraphicsActiveCompletedEventHandler(object sender, IsSharedGraphicsActiveCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void JoinDomainWithCAM_TaskCompletedEventHandler(object sender, JoinDomainWithCAM_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void JoinDomain_TaskCompletedEventHandler(object sender, JoinDomain_TaskCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LLPMReconfigVM_TaskCompletedEventHandler(object sender, LLPMReconfigVM_TaskCompletedEventArgs e);

    /// <summary>
    /// The available discrete sensitivity levels for the
    ///       latency-sensitivity.
    ///
    ///             Note that the numerical values of these enumerated constants
    ///             establish a total order on the set of sensitivity levels.
    ///
    ///             Any comparison "CMP" with operators {==, !=, &lt;, &gt;, &lt;=, &gt;=} between enumerated constants {S1, S2}
    ///             is equivalent to the comparison "(V1 CMP V2)" between the selected values {V1, V2}.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum LatencySensitivitySensitivityLevel {
        
        /// <remarks/>
        low,
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        medium,
        
        /// <remarks/>
        high,
        
        /// <summary>
        /// Indicates that the LatencySensitivity.weight and/or
        ///             LatencySensitivity.requirement properties should specify values.
        ///         </summary>
        custom,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LeaseAllocateBlocksCompletedEventHandler(object sender, LeaseAllocateBlocksCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LeaseClearLazyZeroCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LeaseMapDiskRegionCompletedEventHandler(object sender, LeaseMapDiskRegionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LeaveCurrentDomain_TaskCompletedEventHandler(object sender, LeaveCurrentDomain_TaskCompletedEventArgs e);

    /// <summary>
    /// The LicenseFeatureInfoState data object type defines the license state.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum LicenseFeatureInfoState {
        
        /// <summary>
        /// The feature is enabled
        ///         </summary>
        enabled,
        
        /// <summary>
        /// The feature is disabled
        ///         </summary>
        disabled,
        
        /// <summary>
        /// The feature is optional
        ///         </summary>
        optional,
    }

    /// <summary>
    /// Value indicates the health of the licensing system. Currently, the
    ///          values define the following states: normal (1) indicates
    ///          the mode in which license audits suceeds if given sufficient
    ///          licensed entitlements; marginal (2) indicates that for at least
    ///          one license audit failed; fault (3) indicates
    ///          that the license system will not function because license source
    ///          is not rated for at least one license audit.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum LicenseManagerState {
        
        /// <summary>
        /// licensing subsystem is initializing
        ///            </summary>
        initializing,
        
        /// <summary>
        /// all license audits have succeeded
        ///            </summary>
        normal,
        
        /// <summary>
        /// at least one license audit has failed during most recent licensing operation; however, the
        ///            license source is rated for at least one license audit iteration
        ///            </summary>
        marginal,
        
        /// <summary>
        /// licensing subsystem is not operational because license source is not rated for at least one license audit
        ///            </summary>
        fault,
    }

    /// <summary>
    /// The LicenseReservationInfoState data object type defines the
    ///             state of the license reservation for a product.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum LicenseReservationInfoState {
        
        /// <summary>
        /// No license has been required, none configured.
        ///            </summary>
        notUsed,
        
        /// <summary>
        /// A license is needed, but no license is configured
        ///            </summary>
        noLicense,
        
        /// <summary>
        /// A license is needed, and a non-licensed server is used, e.g. evaluation license
        ///            </summary>
        unlicensedUse,
        
        /// <summary>
        /// A license is needed and found
        ///            </summary>
        licensed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListCACertificateRevocationListsCompletedEventHandler(object sender, ListCACertificateRevocationListsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListCACertificatesCompletedEventHandler(object sender, ListCACertificatesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListFilesInGuestCompletedEventHandler(object sender, ListFilesInGuestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListGuestAliasesCompletedEventHandler(object sender, ListGuestAliasesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListGuestMappedAliasesCompletedEventHandler(object sender, ListGuestMappedAliasesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListNamespacesCompletedEventHandler(object sender, ListNamespacesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListProcessesInGuestCompletedEventHandler(object sender, ListProcessesInGuestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListRegistryKeysInGuestCompletedEventHandler(object sender, ListRegistryKeysInGuestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListRegistryValuesInGuestCompletedEventHandler(object sender, ListRegistryValuesInGuestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void ListSmartCardTrustAnchorsCompletedEventHandler(object sender, ListSmartCardTrustAnchorsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LoadDVPortCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Specifies what type of lock required for VM.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:internalvim25")]
    public enum LockRequirementSpecLockType {
        
        /// <remarks/>
        shared,
        
        /// <remarks/>
        exclusive,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LocksExpiredCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LocksReleasedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void LogUserEventCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
