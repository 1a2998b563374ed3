using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
    /// <summary>
    /// Reconfigures the options of a specified host module.
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "VMHostModule", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
    [OutputType(typeof(VmHostModule))]
    public class SetVMHostModule : BaseCmdlet
    {
        #region Backing Fields

        private VmHostModule[] _hostModule;

        private string _options;

        #endregion

        #region Cmdlet Parameters

        /// <summary>
        /// The VM host module to be reconfigured.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
        [ValidateNotNull]
        public VmHostModule[] HostModule
        {
            get
            {
                return _hostModule;
            }

            set
            {
                _hostModule = value;
            }
        }

        /// <summary>
        /// Mandatory option string.
        /// </summary>
        [ViParameter(Mandatory = true)]
        [Parameter(Position = 1)]
        [ValidateNotNull]
        public string Options
        {
            get
            {
                return _options;
            }

            set
            {
                _options = value;
            }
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

        /// <summary>
        /// Obtains a list of MORefs to work on from the cmdlet parameter.
        /// </summary>
        /// <param name="moList">An output parameter containing the moList. Cannot return null!</param>
        /// <param name="parameterName">An output parameter containing the parameter name from which the MoList was derived. Can be null ot empty string.</param>
        /// <param name="isServerParameterObnOnly">An output parameter containing a boolean value indicating whether the server parameter of the cmdlet should resolve OBN items only.</param>
        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = _hostModule
                .ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>()
                .ToArray();

            parameterName = "HostModule";
            // False lets modules given by name be resolved through the Server parameter in the
            // normal way, and not as object-by-name items only.
            isServerParameterObnOnly = false;
        }

        #endregion

        #region Constructor

        public SetVMHostModule()
        {
            // The operation name is fixed in the constructor and used to build the confirmation
            // message of every module.
            _opName = Strings.Core_SetVMHostModule_OperationName;
        }

        #endregion

        #region Cmdlet body

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            var actionCaption = Strings.Core_SetVMHostModule_DoWork_ActionCaption;
            foreach (var module in moList)
            {
                // Every item in moList came from the HostModule parameter, so both casts to the
                // module type hold.
                var action = string.Format(Strings.Core_SetVMHostModule_DoWork_ActionMessage, _opName, ((VmHostModule)module).Name);
                if (ShouldProcess(action, action, actionCaption))
                {
                    // The whole option string is sent as given; the updated module is written only
                    // for modules the user confirmed.
                    WriteObject(client.SystemManagementService.SetVmHostModule((VmHostModuleInterop)module, Options));
                }
            }

            // The change is made synchronously, so no tasks are returned for the base class to
            // track.
            return new List<TaskInterop>();
        }

        #endregion
    }
}
