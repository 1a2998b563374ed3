namespace EvteTo.VimAutomation.Cloud.Impl.V1.Tasks
{
    /// <summary>
    /// Operation names as they appear on platform tasks. Matching is by exact string, so changing a
    /// value stops the tasks with that operation from being recognized. VappUndeployPowerOff and
    /// VappPowerOff are separate operations that share the summary "power off", and the same holds
    /// for VappUndeploySuspend and VappSuspend; only the value tells them apart. OrgNetworkCreate
    /// has the value "networkCreateOrgNetwork", which does not follow its constant name, so search
    /// by the value rather than the name.
    /// </summary>
    public static class TaskOperationName
    {
        /// <summary>
        /// The VApp update vm task operation name
        /// </summary>
        public const string VappUpdateVm = "vappUpdateVm";

        #region VDC

        /// <summary>
        /// The OrgVdc create task operation name
        /// </summary>
        public const string VdcCreateVdc = "vdcCreateVdc";

        /// <summary>
        /// The OrgVdc update task operation name
        /// </summary>
        public const string VdcUpdateVdc = "vdcUpdateVdc";

        /// <summary>
        /// The OrgVdc delete task operation name
        /// </summary>
        public const string VdcDeleteVdc = "vdcDeleteVdc";

        /// <summary>
        /// The OrgVdc template deletion task operation name
        /// </summary>
        public const string VdcDeleteTemplate = "vdcDeleteTemplate";

        /// <summary>
        /// The stand-alone VM import operation name
        /// </summary>
        public const string ImportSingletonTemplate = "importSingletonTemplate";

        /// <summary>
        /// Import vm into existing vApp operation name
        /// </summary>
        public const string ImportIntoExistingVapp = "importIntoExistingVapp";
        
        /// <summary>
        /// Import standalone vApp
        /// </summary>
        public const string ImportSingletonVapp = "importSingletonVapp"; 

        /// <summary>
        /// vDC copy vApp operation name
        /// </summary>
        public const string VdcCopyVapp = "vdcCopyVapp";

        /// <summary>
        /// vDC update vApp operation name
        /// </summary>
        public const string VdcUpdateVapp = "vdcUpdateVapp";

        /// <summary>
        /// vDC instantiate vApp template task operation name
        /// </summary>
        public const string VdcInstantiateVapp = "vdcInstantiateVapp";
        
        /// <summary>
        /// vDC compose vApp task operation name
        /// </summary>
        public const string VdcComposeVapp = "vdcComposeVapp";
        
        /// <summary>
        /// vDC template creation task operation name
        /// </summary>
        public const string VdcCaptureTemplate = "vdcCaptureTemplate";
        #endregion

        #region VAPP
        /// <summary>
        /// vApp deployment task operation name
        /// </summary>
        public const string VappDeploy = "vappDeploy";

        /// <summary>
        /// vApp suspend task operation name
        /// </summary>
        public const string VappUndeploySuspend = "vappUndeploySuspend";

        /// <summary>
        /// vApp shutdown task operation name
        /// </summary>
        public const string VappUndeployShutdown = "vappUndeployShutdown";

        /// <summary>
        /// vApp power off task operation name
        /// </summary>
        public const string VappUndeployPowerOff = "vappUndeployPowerOff";

        /// <summary>
        /// vApp reset task operation name
        /// </summary>
        public const string VappReset = "vappReset";

        /// <summary>
        /// vApp power off task operation name
        /// </summary>
        public const string VappPowerOff = "vappPowerOff";

        /// <summary>
        /// vApp suspend task operation name
        /// </summary>
        public const string VappSuspend = "vappSuspend";

        /// <summary>
        /// vApp reboot guest task operation name
        /// </summary>
        public const string VappRebootGuest = "vappRebootGuest";

        /// <summary>
        /// vApp shutdown guest task operation name
        /// </summary>
        public const string VappShutdownGuest = "vappShutdownGuest";
        /// <summary>
        /// vApp discard suspended state task operation name
        /// </summary>
        public const string VappDiscardSuspendedState = "vappDiscardSuspendedState";
        #endregion

        #region ORGNETWORK

        /// <summary>
        /// OrgVcd network create task operation name 
        /// </summary>
        public const string OrgNetworkCreate = "networkCreateOrgNetwork"; 
        #endregion
    }
}
