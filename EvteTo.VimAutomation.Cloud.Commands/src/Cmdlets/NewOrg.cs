/*
 * Creates an organization on one cloud server and writes the resulting object straight to the
 * pipeline. A validation step refuses to run without an explicit Server when more than one default
 * connection exists. After confirmation, DoWork calls the client's organization service once. It
 * hands back no task list.
 */
namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Management.Automation;
    using EvteTo.VimAutomation.Cloud.Commands.Resources;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using EvteTo.VimAutomation.ViCore.Util10;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
    using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

    #endregion

    /// <summary>
    /// Create a new Org.
    /// </summary>
    [Cmdlet(VerbsCommon.New, "Org", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
    [OutputType(new Type[] { typeof(Org), typeof(AdminOrg) })]
    public class NewOrg : CIBaseCmdlet
    {
        #region Cmdlet Parameters
        [Parameter(ValueFromPipeline = false, Mandatory = true), ValidateNotNullOrEmpty]
        public string Name { get; set; }

        [Parameter(ValueFromPipeline = false, Mandatory = true), ValidateNotNullOrEmpty]
        public string FullName { get; set; }

        [Parameter(ValueFromPipeline = false)]
        public string Description { get; set; }

        #endregion

        #region Selector

        [Parameter(ValueFromPipeline = true)]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer Server { get; set; }

        #endregion

        #region Protected members

        /// <summary>
        /// Invoke the command.
        /// </summary>
        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            // The confirmation target is the server name, and the action message carries the new
            // organization's Name.
            if (ShouldProcess(client.ConnectivityService.ServerName, string.Format(Strings.Core_NewOrg_DoWork_ShouldProcessMessage, Name)))
            {
                OrgInterop org = client.OrganizationService.NewOrg(Name, FullName, Description);
                // A null result from the service writes nothing and raises no error.
                if (org != null)
                {
                    WriteObject(org);
                }
            }

            // Returns null rather than a task list, because the org object has already been
            // written by WriteObject.
            return null;
        }

        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            // Example: with no Server and two default connections, this throws an error naming the
            // Server parameter. With zero or one default connection it passes, and an explicit
            // Server always passes.
            if (Server == null && TryGetDefaultConnectionList().Count > 1)
            {
                throw ExceptionHelper.NewInvalidArgument("Core_NewOrg_TryValidateParameterList_OnBeginProcessing_SingleServerExpected", "Server");
            }
        }
        #endregion
    }
}
