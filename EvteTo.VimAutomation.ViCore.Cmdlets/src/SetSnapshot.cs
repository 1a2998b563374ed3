using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
    /// <summary>
    /// Renames a snapshot of a virtual machine, changes its description or both.
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "Snapshot", ConfirmImpact = ConfirmImpact.Low,
        SupportsShouldProcess = true)]
    [OutputType(typeof(Snapshot))]
    public class SetSnapshot : BaseCmdlet
    {
        private string _description;
        private string _name;
        private Types.V1.VM.Snapshot[] _snapshot;

        #region Public Parameters

        /// <summary>
        /// Specifies the snapshot or snapshots on which the cmdlet should operate.
        /// </summary>
        [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
        public Types.V1.VM.Snapshot[] Snapshot
        {
            get { return _snapshot; }
            set { _snapshot = value; }
        }

        /// <summary>
        /// Specifies the name of the snapshot.
        /// </summary>
        [Parameter]
        [ValidateNotNull]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Specifies the description of the snapshot.
        /// </summary>
        [Parameter]
        [ValidateNotNull]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        #endregion

        #region Overriden methods

        /// <summary>
        /// Validate common parameter combinations and throws exception if they are incompatible.
        /// </summary>
        protected override void TryValidateParameterList_OnBeginProcessing()
        {
            // the length of a snapshot name is limited
            SharedParameterHelper.TryValidateInventoryItemNameLength(_name);
        }

        /// <summary>
        /// Batch cmdlets have array parameters (for example, the -VM parameter) as input. This property 
        /// specifies the type of the popular property of the array parameter.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            get { return new[] { typeof(Types.V1.VM.Snapshot) }; }
        }
        /// <summary>
        /// Binds the inventory path of the objects.
        /// Actual MOs will be retrieved after the server is connected.
        /// </summary>
        /// <param name="moList">List of MOs. MOs will be added there.</param>
        /// <param name="parameterName">The name of the parameter in the correct case.</param>
        /// <param name="isServerParameterObnOnly">TRUE if only primary server aliases are supported.</param>
        protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
            out string parameterName,
            out bool isServerParameterObnOnly)
        {
           moList =MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(Snapshot).ToArray();
           parameterName = "Snapshot";
           isServerParameterObnOnly = false;
       }
        /// <summary>
        /// This part of the cmdlet implements the renaming of the snapshot.
        /// </summary>
        /// <param name="client">The client back-end object.</param>
        /// <param name="moList">The list of snapshots to process.</param>
        /// <returns>The list of Task Ids. In this case - no tasks are returened.</returns>
        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            // At least one of Name or Description must be passed; otherwise there is nothing to
            // change and the call is rejected before any snapshot is touched.
            if (Name == null && Description == null)
            {
                throw ExceptionHelper.CreateClientSideException("Core_SetSnapshot_DoWork_NoParameterSpecified",
                    ErrorCategory.InvalidArgument, null, null, typeof (ViError), ResourceHelper.ResourceService,
                    client.ConnectionId);
            }

            // loop around all snapshots
            foreach (SnapshotInterop snapshot in moList)
            {
                // Builds the confirmation text from the parts that were passed, for example "name
                // X, description Y"; the comma appears only when both are present.
                string actionMessage =
                    string.Format("{0}{1}{2}",
                        Name != null
                        ? string.Format(
                            ResourceHelper.ResourceService.GetString("Core_SetSnapshot_DoWork_ActionMessage_Name"),
                            Name)
                        : null,
                        (Name != null && Description != null) ? ", " : null,
                        Description != null
                        ? string.Format(
                            ResourceHelper.ResourceService.GetString("Core_SetSnapshot_DoWork_ActionMessage_Description"),
                            Description)
                        : null);
                try
                {
                    // ask for confirmation
                    if (ShouldProcess(snapshot.Id, actionMessage))
                    {
                        // do the real work - update the attributes
                        SnapshotInterop renamedSnapshot;
                        // The scope makes errors from the rename terminate as VimException, so
                        // they reach the catch below and are reported for this snapshot only.
                        using (new ErrorCallbackScope(
                            new StandardErrorCallback(null).
                                SetTerminatingType(typeof (VimException))))
                        {
                            // make a call to the internl method in the VmService
                            renamedSnapshot = client.VmService.RenameSnapshot(snapshot, Name, Description);
                        }
                        // write the result
                        WriteObject(renamedSnapshot);
                    }
                }
                catch (VimException ex)
                {
                    // Reported as non-terminating, so the loop goes on to the next snapshot.
                    MessageHelper.WriteNonTerminatingError(ex);
                }
                catch (Exception ex)
                {
                    MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                }
            }

            // always return an empty list
            return new List<TaskInterop>();
        }

        #endregion

    }
}
