/*
 * Changes the name, full name, description and enabled state of organizations. Validation first
 * requires at least one change. For each organization, DoWork then builds a confirmation message
 * listing the requested values, calls the organization service's SetOrg and writes the returned
 * organization. Server and permission errors on one organization go to the shared error service
 * and the loop continues; any other VimException is rethrown and ends the run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
using EvteTo.VimAutomation.Cloud.Types.V1.Exceptions;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;

    [Cmdlet(VerbsCommon.Set, "Org", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true),
     OutputType(typeof(Org), typeof(AdminOrg))]
    public class SetOrg : CIBaseCmdlet
    {
        [Parameter(ValueFromPipeline = true, Mandatory = true, Position = 0)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(Org))]
        public Org[] Org { get; set; }

        [Parameter, ValidateNotNullOrEmpty]
        public string Name { get; set; }
        [Parameter, ValidateNotNullOrEmpty]
        public string FullName { get; set; }

        [Parameter, ValidateNotNull]
        public string Description { get; set; }

        private bool _enabled;

        /// <summary>
        /// A bool cannot be null, so this flag tells -Enabled:$false apart from -Enabled not given;
        /// the setter sets it only when the parameter is bound.
        /// </summary>
        private bool _enabledSpecified;

        [Parameter]
        public Boolean Enabled
        {
            [DebuggerStepThrough]
            get
            {
                return _enabled;
            }

            set
            {
                _enabled = value;
                _enabledSpecified = true;
            }
        }

        [Parameter, ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        public SetOrg()
        {
            // Enabled goes on the backup helper's skip list; its setter also sets
            // _enabledSpecified.
            _parameterBackupHelper.SetPropertySkipList(new string[] {"Enabled"});
        }

        #region ProcessRecord Workflow

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                             out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Org);
            parameterName = "Org";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            foreach (OrgInterop org in moList)
            {
                // The message depends only on the parameters, so it is the same for every
                // organization.
                string actionMsg = BuildShouldProcessMessage();

                if (ShouldProcess("Organization " + org.Name, actionMsg))
                {
                    OrgInterop orgInterop = null;

                    try
                    {
                        // Enabled is passed as a nullable bool: null when not given, otherwise its
                        // bound value.
                        orgInterop = client.OrganizationService.SetOrg(org, Name, FullName, Description, _enabledSpecified ? Enabled : (bool?)null);
                    }
                    catch (VimException vex)
                    {
                        if (vex is CIServerException || vex is NoPermission)
                        {
                            // If the exception is one of the above, process it and write it to the output.
                            // Otherwise we are not sure what the exception is - so just rethrow it.
                            EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vex);
                        }
                        else
                        {
                            throw;
                        }
                    }

                    // orgInterop stays null after a handled server or permission error, so nothing
                    // is written for that organization.
                    if (orgInterop != null)
                    {
                        WriteObject(orgInterop);
                    }
                }
            }

            return null;
        }

        #endregion

        #region Parameter validation

        /// <summary>
        /// Appends one formatted piece per given property, in the order Name, FullName,
        /// Description, Enabled, with a comma after each of the first three. For example, -Name
        /// Sales -Enabled $true yields the prefix, the Name piece, a comma, then the Enabled piece.
        /// </summary>
        private string BuildShouldProcessMessage()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(Strings.Core_SetOrg_DoWork_ChangingProperties);

            if (Name != null)
            {
                stringBuilder.Append(string.Format(Strings.Core_SetOrg_DoWork_PropertiesChanged, "Name", Name));
                stringBuilder.Append(',');
            }

            if (FullName != null)
            {
                stringBuilder.Append(string.Format(Strings.Core_SetOrg_DoWork_PropertiesChanged, "FullName", FullName));
                stringBuilder.Append(',');
            }

            if (Description != null)
            {
                stringBuilder.Append(string.Format(Strings.Core_SetOrg_DoWork_PropertiesChanged, "Description", Description));
                stringBuilder.Append(',');
            }

            if (_enabledSpecified)
            {
                stringBuilder.Append(string.Format(Strings.Core_SetOrg_DoWork_PropertiesChanged, "Enabled", Enabled));
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Can be overriden by derived classes to provide additional validation of the parameter list.
        /// </summary>
        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            // Name and FullName reject null and empty values at binding, so null means not given.
            // Description accepts an empty string, and "" counts as a change. With nothing given,
            // a distributed terminating error naming the Org parameter stops the cmdlet.
            if (Name == null && FullName == null && Description == null && !_enabledSpecified)
            {
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(
                    EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                        "Core_SetOrg_TryValidateParameterList_OnProcessRecord_ParameterRequired",
                        "Org"));
            }

            return true;
        }

        #endregion
    }
}
