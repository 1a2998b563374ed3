namespace InternalVimApi_60 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateFeatureInUseCompletedEventHandler UpdateFeatureInUseCompleted {
            // The accessors forward to a private delegate field, so every subscriber lands in that
            // field's invocation list. Adding the same handler twice makes it run twice per
            // completion.
            add { this.updateFeatureInUseCompleted += value; }
            // Removing a handler that was never added leaves the list unchanged. Removing the last
            // handler sets the field back to null.
            remove { this.updateFeatureInUseCompleted -= value; }
        }
        
        /// <remarks/>
        public event RegisterEntityCompletedEventHandler RegisterEntityCompleted {
            // Adding a null handler changes nothing, because combining a delegate with null yields
            // the other operand.
            add { this.registerEntityCompleted += value; }
            remove { this.registerEntityCompleted -= value; }
        }
        
        /// <remarks/>
        public event UnregisterEntityCompletedEventHandler UnregisterEntityCompleted {
            // Handlers run in the order they were added. If one throws, the handlers after it do
            // not run for that completion.
            add { this.unregisterEntityCompleted += value; }
            remove { this.unregisterEntityCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateUsageCompletedEventHandler UpdateUsageCompleted {
            // Subscribe before starting the matching asynchronous call. The event is raised only
            // to handlers present when the completion is delivered.
            add { this.updateUsageCompleted += value; }
            remove { this.updateUsageCompleted -= value; }
        }
        
        /// <remarks/>
        public event UploadLicenseFileCompletedEventHandler UploadLicenseFileCompleted {
            // Subscriptions stay on this instance across calls. A handler added before each call
            // without being removed accumulates and then runs once for every time it was added.
            add { this.uploadLicenseFileCompleted += value; }
            remove { this.uploadLicenseFileCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryAssignedLicensesExCompletedEventHandler QueryAssignedLicensesExCompleted {
            add { this.queryAssignedLicensesExCompleted += value; }
            remove { this.queryAssignedLicensesExCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateEntityCompletedEventHandler UpdateEntityCompleted {
            add { this.updateEntityCompleted += value; }
            remove { this.updateEntityCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateEntitiesPropertiesCompletedEventHandler UpdateEntitiesPropertiesCompleted {
            add { this.updateEntitiesPropertiesCompleted += value; }
            remove { this.updateEntitiesPropertiesCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryEntityLicenseDataCompletedEventHandler QueryEntityLicenseDataCompleted {
            add { this.queryEntityLicenseDataCompleted += value; }
            remove { this.queryEntityLicenseDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryAssociatedLicenseDataCompletedEventHandler QueryAssociatedLicenseDataCompleted {
            add { this.queryAssociatedLicenseDataCompleted += value; }
            remove { this.queryAssociatedLicenseDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateAssociatedLicenseDataCompletedEventHandler UpdateAssociatedLicenseDataCompleted {
            add { this.updateAssociatedLicenseDataCompleted += value; }
            remove { this.updateAssociatedLicenseDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event ApplyAssociatedLicenseDataCompletedEventHandler ApplyAssociatedLicenseDataCompleted {
            add { this.applyAssociatedLicenseDataCompleted += value; }
            remove { this.applyAssociatedLicenseDataCompleted -= value; }
        }
        
        /// <remarks/>
        public event QuerySupportedFeaturesCompletedEventHandler QuerySupportedFeaturesCompleted {
            add { this.querySupportedFeaturesCompleted += value; }
            remove { this.querySupportedFeaturesCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryLicenseSourceAvailabilityCompletedEventHandler QueryLicenseSourceAvailabilityCompleted {
            add { this.queryLicenseSourceAvailabilityCompleted += value; }
            remove { this.queryLicenseSourceAvailabilityCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryLicenseUsageCompletedEventHandler QueryLicenseUsageCompleted {
            add { this.queryLicenseUsageCompleted += value; }
            remove { this.queryLicenseUsageCompleted -= value; }
        }
        
        /// <remarks/>
        public event SetLicenseEditionCompletedEventHandler SetLicenseEditionCompleted {
            add { this.setLicenseEditionCompleted += value; }
            remove { this.setLicenseEditionCompleted -= value; }
        }
        
        /// <remarks/>
        public event CheckLicenseFeatureCompletedEventHandler CheckLicenseFeatureCompleted {
            add { this.checkLicenseFeatureCompleted += value; }
            remove { this.checkLicenseFeatureCompleted -= value; }
        }
        
        /// <remarks/>
        public event EnableFeatureCompletedEventHandler EnableFeatureCompleted {
            add { this.enableFeatureCompleted += value; }
            remove { this.enableFeatureCompleted -= value; }
        }
        
        /// <remarks/>
        public event DisableFeatureCompletedEventHandler DisableFeatureCompleted {
            add { this.disableFeatureCompleted += value; }
            remove { this.disableFeatureCompleted -= value; }
        }
        
        /// <remarks/>
        public event ConfigureLicenseSourceCompletedEventHandler ConfigureLicenseSourceCompleted {
            add { this.configureLicenseSourceCompleted += value; }
            remove { this.configureLicenseSourceCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateLicenseCompletedEventHandler UpdateLicenseCompleted {
            add { this.updateLicenseCompleted += value; }
            remove { this.updateLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event AddLicenseCompletedEventHandler AddLicenseCompleted {
            add { this.addLicenseCompleted += value; }
            remove { this.addLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event RemoveLicenseCompletedEventHandler RemoveLicenseCompleted {
            add { this.removeLicenseCompleted += value; }
            remove { this.removeLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event DecodeLicenseCompletedEventHandler DecodeLicenseCompleted {
            add { this.decodeLicenseCompleted += value; }
            remove { this.decodeLicenseCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateLicenseLabelCompletedEventHandler UpdateLicenseLabelCompleted {
            add { this.updateLicenseLabelCompleted += value; }
            remove { this.updateLicenseLabelCompleted -= value; }
        }
        
        /// <remarks/>
        public event RemoveLicenseLabelCompletedEventHandler RemoveLicenseLabelCompleted {
            add { this.removeLicenseLabelCompleted += value; }
            remove { this.removeLicenseLabelCompleted -= value; }
        }
        
        /// <remarks/>
        public event QueryLicenseDataManagerCompletedEventHandler QueryLicenseDataManagerCompleted {
            add { this.queryLicenseDataManagerCompleted += value; }
            remove { this.queryLicenseDataManagerCompleted -= value; }
        }
    }
}
