/*
 * Exposes completion events for the InternalVimService SOAP client, named for DRS correlation,
 * config-option, agent-info and extension-manager operations, so callers can subscribe and
 * unsubscribe. Each event has explicit add and remove accessors that only combine or detach the
 * handler on a private delegate field of the same partial class. That field, not the event, holds
 * the subscriber list. Nothing here raises an event or changes the fields in any other way.
 */
namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DrsConfigureCorrelationDetectorCompletedEventHandler DrsConfigureCorrelationDetectorCompleted {
            // Combining onto a null field yields just the new handler, so the first subscriber
            // needs no setup. Adding the same handler twice stores it twice, and it then runs
            // twice each time the field is invoked.
            add { drsConfigureCorrelationDetectorCompleted += value; }
            // Removal detaches only the last matching occurrence. Removing a handler that was
            // never added leaves the field unchanged. Removing the final handler sets the field
            // back to null, so any code invoking the field must check for null first.
            remove { drsConfigureCorrelationDetectorCompleted -= value; }
        }
        
        /// <remarks/>
        public event DrsQueryCorrelationResultCompletedEventHandler DrsQueryCorrelationResultCompleted {
            // Because these accessors are written out rather than field-like, the event name
            // cannot be invoked inside the class; raising has to go through the field
            // drsQueryCorrelationResultCompleted.
            add { drsQueryCorrelationResultCompleted += value; }
            remove { drsQueryCorrelationResultCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigOptionDescriptorCompletedEventHandler QueryConfigOptionDescriptorCompleted {
            // The add and remove accessors must name the same field; if they diverged,
            // unsubscribing would leave the handler attached while reporting no error.
            add { queryConfigOptionDescriptorCompleted += value; }
            remove { queryConfigOptionDescriptorCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigOptionCompletedEventHandler QueryConfigOptionCompleted {
            add { queryConfigOptionCompleted += value; }
            remove { queryConfigOptionCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigOptionExCompletedEventHandler QueryConfigOptionExCompleted {
            // The Ex variant has its own field, separate from QueryConfigOptionCompleted, so a
            // handler on one is not stored in the other.
            add { queryConfigOptionExCompleted += value; }
            remove { queryConfigOptionExCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigTargetCompletedEventHandler QueryConfigTargetCompleted {
            add { queryConfigTargetCompleted += value; }
            remove { queryConfigTargetCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryTargetCapabilitiesCompletedEventHandler QueryTargetCapabilitiesCompleted {
            add { queryTargetCapabilitiesCompleted += value; }
            remove { queryTargetCapabilitiesCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryProvisioningPolicyCompletedEventHandler QueryProvisioningPolicyCompleted {
            add { queryProvisioningPolicyCompleted += value; }
            remove { queryProvisioningPolicyCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAgentVmInfoCompletedEventHandler UpdateAgentVmInfoCompleted {
            // Update and query operations use separate fields, so subscribing here does not
            // register for QueryAgentVmInfoCompleted.
            add { updateAgentVmInfoCompleted += value; }
            remove { updateAgentVmInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryAgentVmInfoCompletedEventHandler QueryAgentVmInfoCompleted {
            add { queryAgentVmInfoCompleted += value; }
            remove { queryAgentVmInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateComputeResourceAgentInfoCompletedEventHandler UpdateComputeResourceAgentInfoCompleted {
            add { updateComputeResourceAgentInfoCompleted += value; }
            remove { updateComputeResourceAgentInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryComputeResourceAgentInfoCompletedEventHandler QueryComputeResourceAgentInfoCompleted {
            add { queryComputeResourceAgentInfoCompleted += value; }
            remove { queryComputeResourceAgentInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event setCustomValueCompletedEventHandler setCustomValueCompleted {
            // This backing field carries a Handlers suffix, unlike the others, which differ from
            // their event only by an initial lowercase letter. The event name
            // setCustomValueCompleted already starts lowercase, and C# forbids a field sharing a
            // member's name in the same class.
            add { setCustomValueCompletedHandlers += value; }
            // The removal must target the same suffixed field as the add accessor above. Renaming
            // one without the other would split subscribers across two fields.
            remove { setCustomValueCompletedHandlers -= value; }
        }
        
        /// <remarks/>
        public event UnregisterExtensionCompletedEventHandler UnregisterExtensionCompleted {
            add { unregisterExtensionCompleted += value; }
            remove { unregisterExtensionCompleted -= value; }
        }
        
        /// <remarks/>
        public event FindExtensionCompletedEventHandler FindExtensionCompleted {
            add { findExtensionCompleted += value; }
            remove { findExtensionCompleted -= value; }
        }
        
        /// <remarks/>
        public event RegisterExtensionCompletedEventHandler RegisterExtensionCompleted {
            // Register, update and unregister each keep their own subscriber list, so a handler
            // wanting all three must be added to each event.
            add { registerExtensionCompleted += value; }
            remove { registerExtensionCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateExtensionCompletedEventHandler UpdateExtensionCompleted {
            add { updateExtensionCompleted += value; }
            remove { updateExtensionCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPublicKeyCompletedEventHandler GetPublicKeyCompleted {
            add { getPublicKeyCompleted += value; }
            remove { getPublicKeyCompleted -= value; }
        }
        
        /// <remarks/>
        public event SetPublicKeyCompletedEventHandler SetPublicKeyCompleted {
            // GetPublicKeyCompleted and SetPublicKeyCompleted are separate events, each with its
            // own backing field.
            add { setPublicKeyCompleted += value; }
            remove { setPublicKeyCompleted -= value; }
        }
        
        /// <remarks/>
        public event SetExtensionCertificateCompletedEventHandler SetExtensionCertificateCompleted {
            add { setExtensionCertificateCompleted += value; }
            remove { setExtensionCertificateCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateExtensionDataCompletedEventHandler UpdateExtensionDataCompleted {
            add { updateExtensionDataCompleted += value; }
            remove { updateExtensionDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionDataCompletedEventHandler QueryExtensionDataCompleted {
            add { queryExtensionDataCompleted += value; }
            remove { queryExtensionDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionDataKeysCompletedEventHandler QueryExtensionDataKeysCompleted {
            add { queryExtensionDataKeysCompleted += value; }
            remove { queryExtensionDataKeysCompleted -= value; }
        }
        
        /// <remarks/>
        public event ClearExtensionDataCompletedEventHandler ClearExtensionDataCompleted {
            add { clearExtensionDataCompleted += value; }
            remove { clearExtensionDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionDataUsageCompletedEventHandler QueryExtensionDataUsageCompleted {
            add { queryExtensionDataUsageCompleted += value; }
            remove { queryExtensionDataUsageCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryManagedByCompletedEventHandler QueryManagedByCompleted {
            add { queryManagedByCompleted += value; }
            remove { queryManagedByCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionIpAllocationUsageCompletedEventHandler QueryExtensionIpAllocationUsageCompleted {
            // As with every event above, the handler is stored as given. The delegate type
            // QueryExtensionIpAllocationUsageCompletedEventHandler fixes the signature a
            // subscriber must match.
            add { queryExtensionIpAllocationUsageCompleted += value; }
            remove { queryExtensionIpAllocationUsageCompleted -= value; }
        }
    }
}
