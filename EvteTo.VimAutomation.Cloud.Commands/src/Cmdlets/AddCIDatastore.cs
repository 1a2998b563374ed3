using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using System.Management.Automation;    
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using DatastoreManagementTypes = EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using DatastoreManagementInterop = EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// Low impact means the confirmation prompt only appears by default when the session's confirm
    /// preference is Low, or when -Confirm or -WhatIf is passed.
    /// </summary>
    [Cmdlet(VerbsCommon.Add, "CIDatastore",
        ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
    [OutputType(typeof(CIDatastore))]
    public class AddCIDatastore : CIBaseCmdlet
    {
        #region Parameters

        /// <summary>
        ///   <para>
        ///     Specifies the datastores which will be added.
        ///   </para>
        /// </summary>
        [Parameter(ValueFromPipeline = true)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        public DatastoreManagementTypes.Datastore[] Datastore { get; set; }

        /// <summary>
        ///   <para>
        ///     Specifies the provider VDC to which the datastores will be added.
        ///   </para>
        /// </summary>
        [Parameter(Position = 0)]
        [ViParameter(Mandatory = true)]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(ProviderVdc))]
        public ProviderVdc ProviderVdc { get; set; }

        /// <summary>
        ///   <para>
        ///     Specifies the cloud server on which to perform the operation.
        ///   </para>
        /// </summary>
        [Parameter]
        [ValidateNotNullOrEmpty]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        #endregion

        #region BaseCmdlet Overrides

        /// <summary>
        /// Only ProviderVdc decides which server the command runs against; the datastores are not
        /// checked against that server here.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(new[] { ProviderVdc });
            parameterName = "ProviderVdc";
            // Server selection comes from the ProviderVdc object, so a Server given by name alone
            // is resolved against it rather than used directly.
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            // ShouldProcess filters the objects that should be processed and returns the ones tha have passed the 
            // Should processing phase. This way we make sure we are processing the correct scope of objects.
            List<DatastoreManagementInterop.DatastoreInterop> dsList = 
                new List<DatastoreManagementInterop.DatastoreInterop>();
            // Each datastore gets its own confirmation prompt, so the user can accept some and
            // decline others in one call.
            foreach (DatastoreManagementTypes.Datastore datastore in Datastore)
            {
                string target = string.Format(Resources.Strings.Cloud_AddCIDatastore_DoWork_Target,
                     datastore.Name);
                string action = string.Format(Resources.Strings.Cloud_AddCIDatastore_DoWork_Action, 
                    datastore.Name, ProviderVdc.Name);
                if (ShouldProcess(target, action))
                {
                    dsList.Add(MoHelper.ConvertToVersion<DatastoreManagementInterop.DatastoreInterop>(
                      datastore));
                }
            }

            // If every datastore was declined or -WhatIf was used, no call is made to the server
            // and nothing is written to the pipeline.
            if (dsList.Count > 0)
            {
                var addedDatastores = client.DatastoreService.AddCIDatastore(
                  MoHelper.ConvertToVersion<ProviderVdcInterop>(
                    ProviderVdc), dsList);

                // Passing true enumerates the result, so each added datastore goes down the
                // pipeline as its own object rather than as one collection. The service adds as it
                // is enumerated and WriteObject enumerates twice (to track the items, then to write
                // them), so the datastores are added once, into a list, first.
                WriteObject(new List<CIDatastoreInterop>(addedDatastores), true);
            }
            
            // Returning null means there are no tasks for the base class to wait on; the add call
            // finishes before this point.
            return null;
        }

        #endregion
    }
}
