/*
 * Backs up, resets or restores a host's firmware configuration, one host at a time, choosing the
 * operation by the bound parameter set. Parameters are checked in two stages. At begin processing,
 * Restore reconciles host credentials when a source path is given and Backup registers an obsolete
 * warning. At process-record time, Backup requires an existing destination directory. DoWork then
 * asks ShouldProcess for each host, calls the matching SystemManagementService method and writes
 * the result to the pipeline, while GetSourcePath turns a restore folder into a per-host bundle
 * file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Security;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10Ps.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
    /// <summary>
    /// SupportsShouldProcess enables -WhatIf and -Confirm, which the ShouldProcess call in DoWork
    /// honours for each host.
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "VMHostFirmware", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(typeof(HostFirmwareBundle), ParameterSetName = new[] { BACKUP_PARAMETER_SET })]
    [OutputType(typeof(HostFirmware), ParameterSetName = new[] { RESET_PARAMETER_SET, RESTORE_PARAMETER_SET })]
    public class SetVMHostFirmware : BaseCmdlet
    {
        #region Constants

        // These names are both the ParameterSetName values in the attributes and the cases
        // switched on in DoWork and GetOperationName, so all of them must stay in step.
        private const string BACKUP_PARAMETER_SET = "Backup";
        private const string RESET_PARAMETER_SET = "Reset";
        private const string RESTORE_PARAMETER_SET = "Restore";

        #endregion

        #region Backing fields

        private bool _backupConfiguration;
        private string _destinationPath;

        private bool _resetToDefaults;
        private bool _restore;
        private bool _force;
        private string _sourcePath;
        private string _hostUser;
        private SecureString _hostPassword;
        private PSCredential _hostCredential;
        private VIServer[] _server;
        // Starts from a framework default rather than being left unset;
        // GetMoListFromCmdletParameter converts whatever array is held here.
        private VMHost[] _vmHost = Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;

        #endregion

        #region Cmdlet Parameters

        // No ParameterSetName is given, so this parameter belongs to all three sets and can be
        // passed by position or piped in.
        [Parameter(Position = 0, ValueFromPipeline = true)]
        [ValidateNotNull]
        [Alias("Host")]
        [ProviderContext(SearchUp = true, AcceptableType = typeof(VMHost))]
        [VmHostContextParameter]
        [ObnArgumentTransformationAttribute(typeof(VMHost))]
        [ViParameter(Mandatory = true)]
        public VMHost[] VMHost
        {
            get { return _vmHost; }
            set { _vmHost = value; }
        }

        [Parameter(ParameterSetName = BACKUP_PARAMETER_SET)]
        [Obsolete("The functionality is moved to Get-VMHostFirmware.")]
        public SwitchParameter BackupConfiguration
        {
            get { return _backupConfiguration; }
            set { _backupConfiguration = value; }
        }

        // Mandatory only within the Backup set, so choosing Backup always requires a destination.
        [Parameter(Mandatory = true, ParameterSetName = BACKUP_PARAMETER_SET)]
        [ValidateNotNullOrEmpty]
        [Obsolete("The functionality is moved to Get-VMHostFirmware.")]
        public string DestinationPath
        {
            get { return _destinationPath; }
            set { _destinationPath = value; }
        }

        [Parameter(ParameterSetName = RESET_PARAMETER_SET)]
        public SwitchParameter ResetToDefaults
        {
            get { return _resetToDefaults; }
            set { _resetToDefaults = value; }
        }

        [Parameter(ParameterSetName = RESTORE_PARAMETER_SET)]
        public SwitchParameter Restore
        {
            get { return _restore; }
            set { _restore = value; }
        }

        // Optional within Restore; when it is null or empty, DoWork passes a null path to
        // RestoreVmHostFirmware.
        [Parameter(ParameterSetName = RESTORE_PARAMETER_SET)]
        [ValidateNotNullOrEmpty]
        public string SourcePath
        {
            get { return _sourcePath; }
            set { _sourcePath = value; }
        }

        [Parameter(ParameterSetName = RESTORE_PARAMETER_SET)]
        public SwitchParameter Force
        {
            get { return _force; }
            set { _force = value; }
        }

        // HostCredential, HostUser and HostPassword are alternative ways to give host login
        // details, reconciled at begin processing.
        [Parameter(ParameterSetName = RESTORE_PARAMETER_SET)]
        [ValidateNotNullOrEmpty]
        public PSCredential HostCredential
        {
            get { return _hostCredential; }
            set { _hostCredential = value; }
        }

        [Parameter(ParameterSetName = RESTORE_PARAMETER_SET)]
        [ValidateNotNullOrEmpty]
        public string HostUser
        {
            get { return _hostUser; }
            set { _hostUser = value; }
        }

        /// <summary>
        /// The password for the host user account.        
        /// </summary>
        [Parameter(ParameterSetName = RESTORE_PARAMETER_SET)]
        [SecureStringArgumentTransformation]
        public SecureString HostPassword
        {
            get { return _hostPassword; }
            set { _hostPassword = value; }
        }

        /// <summary>
        /// Parameter to specify a connection to the server on which the inventory object should be obtained.
        /// A null value will indicate using a default connection from the global connection storage.
        /// Provide the connection you would like to use for the operation when you
        /// connect to multiple servers in Multiple Server Mode.
        /// </summary>
        [Parameter]
        [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
        public VIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }

        #endregion

        #region BaseCmdlet implementations

        /// <summary>
        /// The types of the objects that will be affected by the operation. This property is used to request SupportsShouldProcess capability from the framework.
        /// If null is returned the SupportsShouldProcess capability will not be requested.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            get { return null; }
        }

        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // Converts each host to the core interop type required by the out list, keeping the
            // original order.
            moList = _vmHost
                .ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>()
                .ToArray();

            parameterName = "VMHost";
            isServerParameterObnOnly = true;
        }

        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            // Credentials are reconciled only when a source path is given; otherwise HostUser and
            // HostPassword reach the restore call exactly as bound.
            if (ParameterSetName == RESTORE_PARAMETER_SET)
            {
                if (!string.IsNullOrEmpty(_sourcePath))
                {
                    // The user and password fields are passed by ref, so the helper may replace
                    // them, and DoWork later reads those same fields through HostUser and
                    // HostPassword.
                    SharedParameterHelper.TryValidateCredential(_hostCredential, ref _hostUser, ref _hostPassword, "host", true, Host.UI);
                }
            }
            else if (ParameterSetName == BACKUP_PARAMETER_SET)
            {
                RegisterObsoleteWarning(Strings.Core_SetVMHostFirmware_Backup_Obsolete, false);
            }
        }

        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            if (ParameterSetName == BACKUP_PARAMETER_SET)
            {
                // DirectoryInfo.Exists is false for a missing folder and also for a path to a
                // file, so a path naming an existing .tgz file is rejected here.
                if (!new DirectoryInfo(_destinationPath).Exists)
                {
                    throw ExceptionHelper.NewInvalidArgument("Core_SetVmHostFirmware_TryValidateParameterList_NonExistingDestinationPath", nameof(DestinationPath), new string[0]);
                }
            }

            return true;
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            // Computed once, because the parameter set cannot change during one invocation.
            var operationName = GetOperationName();

            foreach (var obj in moList)
            {
                // The cast relies on every item coming from the VMHost conversion in
                // GetMoListFromCmdletParameter.
                var vmHost = (VMHostInterop)obj;

                var action = string.Format(Strings.Core_SetVmHostFirmware_DoWork_ActionMessage, operationName, ((VIObject)vmHost).Name);
                var actionCaption = Strings.Core_SetVmHostFirmware_DoWork_ActionCaption;

                // Under -WhatIf, or when confirmation is declined, the host is skipped and nothing
                // is written for it.
                if (ShouldProcess(action, action, actionCaption))
                {
                    object result = null;
                    // If no case matches, result stays null and null is written.
                    switch (ParameterSetName)
                    {
                        case BACKUP_PARAMETER_SET: result = client.SystemManagementService.BackupVmHostFirmware(vmHost, _destinationPath); break;
                        case RESET_PARAMETER_SET: result = client.SystemManagementService.ResetVmHostFirmware(vmHost); break;
                        case RESTORE_PARAMETER_SET:
                            // Resolved per host, because a folder path yields a different bundle
                            // file name for each host.
                            var sourcePath = string.IsNullOrEmpty(_sourcePath) ? null : GetSourcePath(vmHost);
                            result = client.SystemManagementService.RestoreVmHostFirmware(vmHost, Force, sourcePath, HostUser, HostPassword);
                            break;
                    }

                    // Results go straight to the pipeline instead of being returned as tasks.
                    WriteObject(result);
                }
            }

            // Always empty, because every operation's result has already been written inside the
            // loop.
            return new List<TaskInterop>();
        }

        private string GetOperationName()
        {
            // Starts empty, so an unmatched parameter set produces an empty operation name in the
            // action message.
            var operationName = "";
            switch (ParameterSetName)
            {
                case BACKUP_PARAMETER_SET: operationName = Strings.Core_SetVmHostFirmware_OperationName_Backup; break;
                case RESET_PARAMETER_SET: operationName = Strings.Core_SetVmHostFirmware_OperationName_Reset; break;
                case RESTORE_PARAMETER_SET: operationName = Strings.Core_SetVmHostFirmware_OperationName_Restore; break;
            }

            return operationName;
        }

        /// <summary>
        /// Builds the restore source path based on the user input.
        /// Checks whether this path is valid.
        /// </summary>
        /// <param name="vmHost">VM Host object.</param>
        /// <returns>A valid source path.</returns>
        private string GetSourcePath(VMHostInterop vmHost)
        {
            var sourcePath = _sourcePath;
            // A directory is treated as a folder of bundles named per host, and any other value is
            // used as a file path.
            if (Directory.Exists(_sourcePath))
            {
                var client = ((VIObjectCoreInterop)vmHost).GetClient();
                // Through vCenter the host's inventory name identifies the bundle, while a direct
                // connection uses the server address; for example, folder C:\bundles and address
                // host01 give C:\bundles\configBundle-host01.tgz.
                var serverId = client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter ? ((VIObject)vmHost).Name : client.ConnectivityService.ServerAddress;
                sourcePath = Path.Combine(_sourcePath, string.Format("configBundle-{0}.tgz", serverId));
            }

            // The error reports the user's original SourcePath value rather than the combined file
            // path that was actually checked.
            if (!File.Exists(sourcePath))
                throw ExceptionHelper.NewInvalidArgument("Core_SetVMHostFirmware_TryValidateParameterLis_FileNotFound", nameof(SourcePath), new[] { _sourcePath });

            return sourcePath;
        }

        #endregion
    }
}
