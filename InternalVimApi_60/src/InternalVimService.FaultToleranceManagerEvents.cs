/*
 * Declares a set of completion events on the SOAP client proxy class that callers subscribe to.
 * They are grouped by area: diagnostic partitions, leases, the agent host manager, fault
 * tolerance, and firewall policy and rulesets. Each is a field-like event, so every instance holds
 * one delegate per event, and that delegate stays null until a handler is attached.
 */
namespace InternalVimApi_60 {
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;


public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Each event's handler type fixes the signature that subscribers must match.
    /// </summary>
    public event QueryPartitionCreateDescCompletedEventHandler QueryPartitionCreateDescCompleted;
    
    public event CreateDiagnosticPartitionCompletedEventHandler CreateDiagnosticPartitionCompleted;
    
    public event RenewLeaseCompletedEventHandler RenewLeaseCompleted;
    
    public event ReleaseLeaseCompletedEventHandler ReleaseLeaseCompleted;
    
    public event LeaseAllocateBlocksCompletedEventHandler LeaseAllocateBlocksCompleted;
    
    public event LeaseClearLazyZeroCompletedEventHandler LeaseClearLazyZeroCompleted;
    
    public event LeaseMapDiskRegionCompletedEventHandler LeaseMapDiskRegionCompleted;
    
    /// <summary>
    /// AcquireLeaseCompleted and AcquireLeaseExtCompleted are separate events, so a handler
    /// attached to one is never invoked through the other.
    /// </summary>
    public event AcquireLeaseCompletedEventHandler AcquireLeaseCompleted;
    
    public event AcquireLeaseExtCompletedEventHandler AcquireLeaseExtCompleted;
    
    /// <summary>
    /// RenewAllLeasesCompleted is distinct from RenewLeaseCompleted, and subscribing to the
    /// single-lease event attaches nothing here.
    /// </summary>
    public event RenewAllLeasesCompletedEventHandler RenewAllLeasesCompleted;
    
    public event EsxAgentHostManagerUpdateConfigCompletedEventHandler EsxAgentHostManagerUpdateConfigCompleted;
    
    /// <summary>
    /// Names ending in _TaskCompleted are separate events from similarly named ones without that
    /// suffix, and each keeps its own handler list.
    /// </summary>
    public event FTManagerRegisterSecondaryVM_TaskCompletedEventHandler FTManagerRegisterSecondaryVM_TaskCompleted;
    
    public event FTManagerUnregisterSecondaryVM_TaskCompletedEventHandler FTManagerUnregisterSecondaryVM_TaskCompleted;
    
    public event FTManagerMakePrimaryVM_TaskCompletedEventHandler FTManagerMakePrimaryVM_TaskCompleted;
    
    public event FTManagerGoLivePeerVMCompletedEventHandler FTManagerGoLivePeerVMCompleted;
    
    public event FTManagerTerminateFaultTolerantVM_TaskCompletedEventHandler FTManagerTerminateFaultTolerantVM_TaskCompleted;
    
    public event FTManagerDisableSecondaryVM_TaskCompletedEventHandler FTManagerDisableSecondaryVM_TaskCompleted;
    
    public event FTManagerEnableSecondaryVM_TaskCompletedEventHandler FTManagerEnableSecondaryVM_TaskCompleted;
    
    public event FTManagerStartSecondaryOnRemoteHost_TaskCompletedEventHandler FTManagerStartSecondaryOnRemoteHost_TaskCompleted;
    
    public event FTManagerUnregisterVMCompletedEventHandler FTManagerUnregisterVMCompleted;
    
    public event FTManagerSetLocalVMCompHealthCompletedEventHandler FTManagerSetLocalVMCompHealthCompleted;
    
    public event FTManagerGetPeerVMCompHealthCompletedEventHandler FTManagerGetPeerVMCompHealthCompleted;
    
    public event UpdateDefaultPolicyCompletedEventHandler UpdateDefaultPolicyCompleted;
    
    /// <summary>
    /// Enable and disable outcomes are independent events, so handling both requires subscribing to
    /// each.
    /// </summary>
    public event EnableRulesetCompletedEventHandler EnableRulesetCompleted;
    
    public event DisableRulesetCompletedEventHandler DisableRulesetCompleted;
}}
