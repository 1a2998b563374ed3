namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DrsConfigureCorrelationDetectorCompletedEventHandler DrsConfigureCorrelationDetectorCompleted {
            // Custom accessors replace the compiler's default event storage, so a handler attached
            // here lands wherever the rest of the proxy reads when it raises this completion.
            // Adding the same handler twice means it runs twice per completion. Adding null
            // changes nothing.
            add { eo += value; }
            // Removal takes out the last matching occurrence only, so a handler added twice needs
            // two removals. Removing a handler that was never added does nothing and does not
            // throw.
            remove { eo -= value; }
        }
        
        /// <remarks/>
        public event DrsQueryCorrelationResultCompletedEventHandler DrsQueryCorrelationResultCompleted {
            // Each event keeps its own separate storage, so a handler on one operation's
            // completion never fires for another.
            add { ep += value; }
            remove { ep -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigOptionDescriptorCompletedEventHandler QueryConfigOptionDescriptorCompleted {
            add { eq += value; }
            remove { eq -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigOptionCompletedEventHandler QueryConfigOptionCompleted {
            // Subscribe before starting the matching asynchronous call. A completion that arrives
            // first reaches only the handlers attached at that moment.
            add { er += value; }
            remove { er -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigOptionExCompletedEventHandler QueryConfigOptionExCompleted {
            add { es += value; }
            remove { es -= value; }
        }
        
        /// <remarks/>
        public event QueryConfigTargetCompletedEventHandler QueryConfigTargetCompleted {
            add { et += value; }
            remove { et -= value; }
        }
        
        /// <remarks/>
        public event QueryTargetCapabilitiesCompletedEventHandler QueryTargetCapabilitiesCompleted {
            add { eu += value; }
            remove { eu -= value; }
        }
        
        /// <remarks/>
        public event QueryProvisioningPolicyCompletedEventHandler QueryProvisioningPolicyCompleted {
            add { ev += value; }
            remove { ev -= value; }
        }
        
        /// <remarks/>
        public event UpdateAgentVmInfoCompletedEventHandler UpdateAgentVmInfoCompleted {
            // Handlers stay attached after a call completes, so one subscription serves every
            // later call of the same operation on this proxy instance.
            add { ew += value; }
            remove { ew -= value; }
        }
        
        /// <remarks/>
        public event QueryAgentVmInfoCompletedEventHandler QueryAgentVmInfoCompleted {
            add { ex += value; }
            remove { ex -= value; }
        }
        
        /// <remarks/>
        public event UpdateComputeResourceAgentInfoCompletedEventHandler UpdateComputeResourceAgentInfoCompleted {
            add { ey += value; }
            remove { ey -= value; }
        }
        
        /// <remarks/>
        public event QueryComputeResourceAgentInfoCompletedEventHandler QueryComputeResourceAgentInfoCompleted {
            add { ez += value; }
            remove { ez -= value; }
        }
        
        /// <remarks/>
        public event setCustomValueCompletedEventHandler setCustomValueCompleted {
            // The lowercase event name follows the operation name as it stands. Renaming it would
            // break any code that subscribes by this name.
            add { fa += value; }
            remove { fa -= value; }
        }
        
        /// <remarks/>
        public event UnregisterExtensionCompletedEventHandler UnregisterExtensionCompleted {
            add { fb += value; }
            remove { fb -= value; }
        }
        
        /// <remarks/>
        public event FindExtensionCompletedEventHandler FindExtensionCompleted {
            add { fc += value; }
            remove { fc -= value; }
        }
        
        /// <remarks/>
        public event RegisterExtensionCompletedEventHandler RegisterExtensionCompleted {
            // Register, update and unregister report through three distinct events. A caller
            // chaining these calls must listen on each one.
            add { fd += value; }
            remove { fd -= value; }
        }
        
        /// <remarks/>
        public event UpdateExtensionCompletedEventHandler UpdateExtensionCompleted {
            add { fe += value; }
            remove { fe -= value; }
        }
        
        /// <remarks/>
        public event GetPublicKeyCompletedEventHandler GetPublicKeyCompleted {
            add { ff += value; }
            remove { ff -= value; }
        }
        
        /// <remarks/>
        public event SetPublicKeyCompletedEventHandler SetPublicKeyCompleted {
            add { fg += value; }
            remove { fg -= value; }
        }
        
        /// <remarks/>
        public event SetExtensionCertificateCompletedEventHandler SetExtensionCertificateCompleted {
            add { fh += value; }
            remove { fh -= value; }
        }
        
        /// <remarks/>
        public event UpdateExtensionDataCompletedEventHandler UpdateExtensionDataCompleted {
            // Update, query, keys, clear and usage for extension data each complete on their own
            // event, even when they are issued back to back.
            add { fi += value; }
            remove { fi -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionDataCompletedEventHandler QueryExtensionDataCompleted {
            add { fj += value; }
            remove { fj -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionDataKeysCompletedEventHandler QueryExtensionDataKeysCompleted {
            add { fk += value; }
            remove { fk -= value; }
        }
        
        /// <remarks/>
        public event ClearExtensionDataCompletedEventHandler ClearExtensionDataCompleted {
            add { fl += value; }
            remove { fl -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionDataUsageCompletedEventHandler QueryExtensionDataUsageCompleted {
            add { fm += value; }
            remove { fm -= value; }
        }
        
        /// <remarks/>
        public event QueryManagedByCompletedEventHandler QueryManagedByCompleted {
            add { fn += value; }
            remove { fn -= value; }
        }
        
        /// <remarks/>
        public event QueryExtensionIpAllocationUsageCompletedEventHandler QueryExtensionIpAllocationUsageCompleted {
            // This is the last completion event here. Any new event needs its own distinct storage
            // rather than reusing one of the above.
            add { fo += value; }
            remove { fo -= value; }
        }
    }
}
