using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
    /// <summary>
    /// <para type="synopsis">
    /// Changes the properties of a host's start policy.
    /// </para>
    /// <para type="description">
    /// The Set-VMHostStartPolicy cmdlet changes the properties of a host's start policy.
    /// </para>
    /// <example>
    /// <para type="description">
    /// Example 1 shows how to change the Enabled property in the start policy of host 10.23.112.234.
    /// </para>
    /// <code>PS C:\> Get-VMHostStartPolicy -VMHost (Get-VMhost "10.23.112.234") | Set-VMHostStartPolicy -Enabled $true</code>
    /// </example>
    /// <example>
    /// <para type="description">
    /// To change the start policy for more than one host, use this form of the command.
    /// Example 2 shows how to set the StopDelay property of the start policies for the three ESXi 10.23.112.234 to 10.23.112.236 to 42.
    /// </para>
    /// <code>PS C:\> $policies = Get-VMhost "10.23.112.234","10.23.112.235","10.23.112.236" | Get-VMHostStartPolicy
    /// PS C:\> Set-VMHostStartPolicy -VMHostStartPolicy $policies -StopDelay 42</code>
    /// </example>
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "VMHostStartPolicy", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
    [OutputType(new[] { typeof(VMHostStartPolicy) })]
    public class SetVMHostStartPolicy : VMStartPolicyBaseCmdlet
    {
        #region Parameters

        #region VMHostStartPolicy

        /// <summary>
        /// <para type="description">
        /// The VMHostStartPolicy parameter specifies the host start policy to operate on.
        /// You can get this policy using the <see cref="EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.GetVMHostStartPolicy"/> cmdlet.
        /// </para>
        /// <para type="Link">
        /// (<see cref="ViCore.Types.V1.Host.VMStartPolicy.VMHostStartPolicy"/> object.)
        /// </para>
        /// </summary>
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
        [ValidateNotNullOrEmpty]
        public VMHostStartPolicy[] VMHostStartPolicy
        {
            get { return this._vmHostStartPolicy; }

            set
            {
                this._vmHostStartPolicy = value;
            }
        }
        private VMHostStartPolicy[] _vmHostStartPolicy;

        #endregion

        #region Enabled

        /// <summary>
        /// <para type="description">
        /// The Enabled parameter specifies if the start policy is enabled.
        /// </para>
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        public bool Enabled
        {
            get { return this._enabled; }

            set
            {
                this._enabled = value;
                // The flag separates an explicit false from an omitted parameter, so DoWork sends
                // null and keeps the host's current setting.
                this._enabledSpecified = true;
            }
        }

        private bool _enabled;
        private bool _enabledSpecified;

        #endregion

        #endregion

        #region Constructor

        public SetVMHostStartPolicy()
        {
            _opName = ResourceHelper.ResourceService.GetString("Core_SetVMHostStartPolicy_Ctor_OperationName");
            // The skip list names only Enabled and StartDelay; the other optional values still
            // decide through their own Specified flags.
            _parameterBackupHelper.SetPropertySkipList(new[] { "Enabled", "StartDelay" });
        }

        #endregion

        #region BaseCmdlet implementation

        /// <summary>
        /// Gets the ManagedObject list from the main list instead of cmdlet parameter
        /// </summary>
        /// <param name="moList"><see cref="IList"/> containing the involved <see cref="ManagedObjectInterop"/></param>
        /// <param name="parameterName">Name of the cmdlet parameter used to construct the complete mo list.</param>
        /// <param name="isServerParameterObnOnly">The server parameter is with ObnSupportAttribute.Obn.Only</param>
        protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName, out bool isServerParameterObnOnly)
        {
            // The list comes from VMHostStartPolicy, but the parameter name reported to the base
            // class is VMHost.
            parameterName = "VMHost";
            // ToArray copies the converted sequence into a concrete list before the base class
            // uses it.
            moList = MoHelper.ConvertToVersion<VMHostStartPolicyInterop>(_vmHostStartPolicy).ToArray();
            isServerParameterObnOnly = false;
        }

        /// <summary>
        /// Cmdlet main logic
        /// </summary>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            // The message is built once outside the loop, so it names the operation but no
            // particular host.
            string actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_SetVMHostStartPolicy_DoWork_ActionMessage"), _opName);
            string actionCaption = ResourceHelper.ResourceService.GetString("Core_SetVMHostStartPolicy_DoWork_ActionCaption");

            foreach (VMHostStartPolicyInterop policy in moList)
            {
                // Confirmation is asked once per policy, so a declined policy is skipped and the
                // others go on.
                if (ShouldProcess(actionMessage, actionMessage, actionCaption))
                {
                    // Each value is sent only if its Specified flag is set, otherwise null, so
                    // omitted settings stay as they are; the flags other than Enabled's come from
                    // VMStartPolicyBaseCmdlet.
                    WriteObject(client.VmService.SetVmHostStartPolicy(policy,
                        _enabledSpecified ? (bool?)Enabled : null,
                        _startDelaySpecified ? (int?)StartDelay : null,
                        _stopActionSpecified ? (VmStopAction?)StopAction : null,
                        _stopDelaySpecified ? (int?)StopDelay : null,
                        _waitForHeartBeatSpecified ? (bool?)WaitForHeartBeat : null)); 

                }
            }
            // The change is synchronous and there are no tasks to return.
            return new List<TaskInterop>();
        }

        #endregion

    }
}
