namespace InternalVimApi_60 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class InternalVimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event AnswerVMCompletedEventHandler AnswerVMCompleted;
        
        /// <remarks/>
        public event CustomizeVM_TaskCompletedEventHandler CustomizeVM_TaskCompleted;
        
        /// <remarks/>
        public event CheckCustomizationSpecCompletedEventHandler CheckCustomizationSpecCompleted;
        
        /// <remarks/>
        public event MigrateVM_TaskCompletedEventHandler MigrateVM_TaskCompleted;
        
        /// <remarks/>
        public event RelocateVM_TaskCompletedEventHandler RelocateVM_TaskCompleted;
        
        /// <remarks/>
        public event CloneVM_TaskCompletedEventHandler CloneVM_TaskCompleted;
        
        /// <remarks/>
        public event CreateForkChild_TaskCompletedEventHandler CreateForkChild_TaskCompleted;
        
        /// <remarks/>
        public event EnableForkParent_TaskCompletedEventHandler EnableForkParent_TaskCompleted;
        
        /// <remarks/>
        public event DisableForkParent_TaskCompletedEventHandler DisableForkParent_TaskCompleted;
        
        /// <remarks/>
        public event RetrieveForkChildren_TaskCompletedEventHandler RetrieveForkChildren_TaskCompleted;
        
        /// <remarks/>
        public event RetrieveForkParent_TaskCompletedEventHandler RetrieveForkParent_TaskCompleted;
        
        /// <remarks/>
        public event ExportVmCompletedEventHandler ExportVmCompleted;
        
        /// <remarks/>
        public event MarkAsTemplateCompletedEventHandler MarkAsTemplateCompleted;
        
        /// <remarks/>
        public event MarkAsVirtualMachineCompletedEventHandler MarkAsVirtualMachineCompleted;
        
        /// <remarks/>
        public event UnregisterVMCompletedEventHandler UnregisterVMCompleted;
        
        /// <remarks/>
        public event ResetGuestInformationCompletedEventHandler ResetGuestInformationCompleted;
        
        /// <remarks/>
        public event MountToolsInstallerCompletedEventHandler MountToolsInstallerCompleted;
        
        /// <remarks/>
        public event UnmountToolsInstallerCompletedEventHandler UnmountToolsInstallerCompleted;
        
        /// <remarks/>
        public event UpgradeTools_TaskCompletedEventHandler UpgradeTools_TaskCompleted;
        
        /// <remarks/>
        public event AcquireMksTicketCompletedEventHandler AcquireMksTicketCompleted;
        
        /// <remarks/>
        public event AcquireTicketCompletedEventHandler AcquireTicketCompleted;
        
        /// <remarks/>
        public event SetScreenResolutionCompletedEventHandler SetScreenResolutionCompleted;
        
        /// <remarks/>
        public event DefragmentAllDisksCompletedEventHandler DefragmentAllDisksCompleted;
        
        /// <remarks/>
        public event CreateSecondaryVM_TaskCompletedEventHandler CreateSecondaryVM_TaskCompleted;
        
        /// <remarks/>
        public event CreateSecondaryVMEx_TaskCompletedEventHandler CreateSecondaryVMEx_TaskCompleted;
        
        /// <remarks/>
        public event TurnOffFaultToleranceForVM_TaskCompletedEventHandler TurnOffFaultToleranceForVM_TaskCompleted;
        
        /// <remarks/>
        public event MakePrimaryVM_TaskCompletedEventHandler MakePrimaryVM_TaskCompleted;
    }
}
