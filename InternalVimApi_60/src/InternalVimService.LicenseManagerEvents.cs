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
            add { this.jv += value; }
            remove { this.jv -= value; }
        }
        
        /// <remarks/>
        public event RegisterEntityCompletedEventHandler RegisterEntityCompleted {
            add { this.jw += value; }
            remove { this.jw -= value; }
        }
        
        /// <remarks/>
        public event UnregisterEntityCompletedEventHandler UnregisterEntityCompleted {
            add { this.jx += value; }
            remove { this.jx -= value; }
        }
        
        /// <remarks/>
        public event UpdateUsageCompletedEventHandler UpdateUsageCompleted {
            add { this.jy += value; }
            remove { this.jy -= value; }
        }
        
        /// <remarks/>
        public event UploadLicenseFileCompletedEventHandler UploadLicenseFileCompleted {
            add { this.jz += value; }
            remove { this.jz -= value; }
        }
        
        /// <remarks/>
        public event QueryAssignedLicensesExCompletedEventHandler QueryAssignedLicensesExCompleted {
            add { this.ka += value; }
            remove { this.ka -= value; }
        }
        
        /// <remarks/>
        public event UpdateEntityCompletedEventHandler UpdateEntityCompleted {
            add { this.kb += value; }
            remove { this.kb -= value; }
        }
        
        /// <remarks/>
        public event UpdateEntitiesPropertiesCompletedEventHandler UpdateEntitiesPropertiesCompleted {
            add { this.kc += value; }
            remove { this.kc -= value; }
        }
        
        /// <remarks/>
        public event QueryEntityLicenseDataCompletedEventHandler QueryEntityLicenseDataCompleted {
            add { this.kd += value; }
            remove { this.kd -= value; }
        }
        
        /// <remarks/>
        public event QueryAssociatedLicenseDataCompletedEventHandler QueryAssociatedLicenseDataCompleted {
            add { this.ke += value; }
            remove { this.ke -= value; }
        }
        
        /// <remarks/>
        public event UpdateAssociatedLicenseDataCompletedEventHandler UpdateAssociatedLicenseDataCompleted {
            add { this.kf += value; }
            remove { this.kf -= value; }
        }
        
        /// <remarks/>
        public event ApplyAssociatedLicenseDataCompletedEventHandler ApplyAssociatedLicenseDataCompleted {
            add { this.kg += value; }
            remove { this.kg -= value; }
        }
        
        /// <remarks/>
        public event QuerySupportedFeaturesCompletedEventHandler QuerySupportedFeaturesCompleted {
            add { this.kh += value; }
            remove { this.kh -= value; }
        }
        
        /// <remarks/>
        public event QueryLicenseSourceAvailabilityCompletedEventHandler QueryLicenseSourceAvailabilityCompleted {
            add { this.ki += value; }
            remove { this.ki -= value; }
        }
        
        /// <remarks/>
        public event QueryLicenseUsageCompletedEventHandler QueryLicenseUsageCompleted {
            add { this.kj += value; }
            remove { this.kj -= value; }
        }
        
        /// <remarks/>
        public event SetLicenseEditionCompletedEventHandler SetLicenseEditionCompleted {
            add { this.kk += value; }
            remove { this.kk -= value; }
        }
        
        /// <remarks/>
        public event CheckLicenseFeatureCompletedEventHandler CheckLicenseFeatureCompleted {
            add { this.kl += value; }
            remove { this.kl -= value; }
        }
        
        /// <remarks/>
        public event EnableFeatureCompletedEventHandler EnableFeatureCompleted {
            add { this.km += value; }
            remove { this.km -= value; }
        }
        
        /// <remarks/>
        public event DisableFeatureCompletedEventHandler DisableFeatureCompleted {
            add { this.kn += value; }
            remove { this.kn -= value; }
        }
        
        /// <remarks/>
        public event ConfigureLicenseSourceCompletedEventHandler ConfigureLicenseSourceCompleted {
            add { this.ko += value; }
            remove { this.ko -= value; }
        }
        
        /// <remarks/>
        public event UpdateLicenseCompletedEventHandler UpdateLicenseCompleted {
            add { this.kp += value; }
            remove { this.kp -= value; }
        }
        
        /// <remarks/>
        public event AddLicenseCompletedEventHandler AddLicenseCompleted {
            add { this.kq += value; }
            remove { this.kq -= value; }
        }
        
        /// <remarks/>
        public event RemoveLicenseCompletedEventHandler RemoveLicenseCompleted {
            add { this.kr += value; }
            remove { this.kr -= value; }
        }
        
        /// <remarks/>
        public event DecodeLicenseCompletedEventHandler DecodeLicenseCompleted {
            add { this.ks += value; }
            remove { this.ks -= value; }
        }
        
        /// <remarks/>
        public event UpdateLicenseLabelCompletedEventHandler UpdateLicenseLabelCompleted {
            add { this.kt += value; }
            remove { this.kt -= value; }
        }
        
        /// <remarks/>
        public event RemoveLicenseLabelCompletedEventHandler RemoveLicenseLabelCompleted {
            add { this.ku += value; }
            remove { this.ku -= value; }
        }
        
        /// <remarks/>
        public event QueryLicenseDataManagerCompletedEventHandler QueryLicenseDataManagerCompleted {
            add { this.kv += value; }
            remove { this.kv -= value; }
        }
    }
}
