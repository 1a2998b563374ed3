/*
 * Creates a virtual machine inside a cloud vApp from a VM template, as a PowerShell cmdlet built
 * on CIBaseCmdlet. The vApp is handed to the base class as the single managed object, and a
 * validation step checks that the vApp and the template come from one client connection. DoWork
 * then asks that client's vApp service for one new-VM task. Errors from the service call go to the
 * shared error service rather than being thrown, so a failure returns an empty task list.
 */
namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    #region Usings

    using System.Collections.Generic;
    using System.Management.Automation;

    using EvteTo.VimAutomation.Cloud.Commands.Resources;
    using EvteTo.VimAutomation.Cloud.Interop.V1;
    using EvteTo.VimAutomation.Cloud.Types.V1;
    using EvteTo.VimAutomation.Cloud.Views;
    using EvteTo.VimAutomation.Sdk.Interop.V1;
    using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
    using EvteTo.VimAutomation.Sdk.Util10;
    using EvteTo.VimAutomation.Sdk.Util10Ps;
    using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.ViCore.Util10;

    using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
    using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
    using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
    using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

    #endregion

    [Cmdlet(VerbsCommon.New, "CIVM", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
    [OutputType(new[] { typeof(CIVM) })]
    public class NewCIVM : CIBaseCmdlet
    {
        #region Cmdlet Parameters

        [Parameter(ValueFromPipeline = true, Mandatory = true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(CIVApp))]
        public CIVApp VApp { get; set; }

        [Parameter(ValueFromPipeline = true, Mandatory = true)]
        [ViParameter(Mandatory = true)]
        [ObnArgumentTransformation(typeof(CIVMTemplate))]
        public CIVMTemplate VMTemplate { get; set; }

        // Optional. When it is null or empty, DoWork uses the template's name in the confirmation
        // text, but the service call still receives Name exactly as given.
        [Parameter(Position = 0)]
        public string Name { get; set; }

        [Parameter]
        public string ComputerName { get; set; }

        #endregion

        #region Common Parameters

        [Parameter]
        public SwitchParameter RunAsync { get; set; }

        protected override bool ShouldRunAsync
        {
            // Reports the RunAsync switch unchanged, which is false when the switch is absent.
            get { return RunAsync; }
        }

        #endregion

        #region Dynamic Parameters

        #region Selector

        [Parameter]
        [ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        #endregion

        #region Piped Paramaters

        protected override bool TryValidateParameterListEx_OnProcessRecord()
        {
            var civapp = MoHelper.ConvertToVersion<CIVAppInterop>(VApp);
            var civmtemplate = MoHelper.ConvertToVersion<CIVMTemplateInterop>(VMTemplate);

            // Throws InvalidArgument when the vApp and the template came from different client
            // connections, and returns true otherwise. Casting both to object makes this a
            // reference comparison, so two distinct client instances count as different even if
            // they would compare equal.
            if ((object)civapp.GetClient() != (object)civmtemplate.GetClient())
            {
                throw new InvalidArgument("Cloud_NewCIVM_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer",
                    VimErrorCategory.InvalidArgument,
                    Cloud.Commands.Resources.Strings.Cloud_NewCIVM_TryValidateParameterList_OnProcessRecord_PraramsFromDifferentServer,
                    VimExceptionSeverity.Error);
            }

            return true;
        }

        #endregion

        #endregion

        #region Protected members

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            var tasks = new List<TaskInterop>();
            // Example: with Name empty and a template named "Base", the action text is formatted
            // with "Base"; with Name "Web01" it is formatted with "Web01".
            string target = string.Format(Strings.Core_NewCIVM_Action, string.IsNullOrEmpty(Name) ? VMTemplate.Name : Name);

            // The vApp's name is the confirmation target. Under -WhatIf, or when the prompt is
            // declined, the method returns the empty list without calling the service.
            if (this.ShouldProcess(VApp.Name, target))
            {
                try
                {
                    // The call uses the VApp and VMTemplate properties directly and ignores
                    // moList.
                    tasks.Add(client.VAppService.NewCIVM(Name, ComputerName, MoHelper.ConvertToVersion<CIVAppInterop>(VApp), MoHelper.ConvertToVersion<CIVMTemplateInterop>(VMTemplate)));
                }
                catch (Sdk.Types.V1.ErrorHandling.VimException.VimException exception)
                {
                    // The exception is reported and not rethrown, so the method still returns
                    // normally with no task added.
                    CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
                }
            }

            return tasks;
        }

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            var list = new List<VIObjectCoreInterop>();
            // Only the vApp goes into the managed-object list. The template is left out, so its
            // connection is checked only by the validation above.
            list.Add(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VApp));

            parameterName = "VApp";
            moList = list.ToArray();
            isServerParameterObnOnly = false;
        }

        #endregion
    }
}
