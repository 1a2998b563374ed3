/*
 * Changes cloud vApp templates either by name and description (Default set) or by storage lease
 * (StorageLease set). GetMoListFromCmdletParameter supplies the templates, and DoWork calls the
 * template service for each template the user confirms and writes the returned object to the
 * pipeline. DoWork returns null, so no tasks are handed back to the base cmdlet.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Commands.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps.ParameterValidation;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets
{
    /// <summary>
    /// With DefaultParameterSetName set, a call that binds neither Name/Description nor
    /// StorageLease resolves to the Default set.
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "CIVAppTemplate", ConfirmImpact = ConfirmImpact.Medium,
        SupportsShouldProcess = true, DefaultParameterSetName = DEFAULT_PARAMETERSET_NAME),
        OutputType(typeof(CIVAppTemplate))]
    public class SetCIVAppTemplate : CIBaseCmdlet
    {
        #region Strings

        private const string DEFAULT_PARAMETERSET_NAME = "Default";

        private const string STORAGE_LEASE_PARAMETERSET_NAME = "StorageLease";

        #endregion

        #region Parameters

        [Parameter(ValueFromPipeline = true, Position = 0), ObnArgumentTransformation(typeof(CIVAppTemplate))]
        [ViParameter(Mandatory = true)]
        public CIVAppTemplate[] VAppTemplate { get; set; }

        [Parameter, ObnArgumentTransformation(typeof(CIServer), Critical = true)]
        public CIServer[] Server { get; set; }

        [Parameter(ParameterSetName = DEFAULT_PARAMETERSET_NAME)]
        public string Name { get; set; }

        [Parameter(ParameterSetName = DEFAULT_PARAMETERSET_NAME)]
        public string Description { get; set; }

        private TimeSpan? _storageLease;

        /// <summary>
        /// Records whether StorageLease was bound at all, because a bound $null and an omitted
        /// parameter both leave _storageLease null.
        /// </summary>
        private bool _isStorageLeaseSpecified;

        [Parameter(ParameterSetName = STORAGE_LEASE_PARAMETERSET_NAME), ValidatePositive(true)]
        public TimeSpan? StorageLease
        {
            get
            {
                return _storageLease;
            }

            set
            {
                // The setter runs only when PowerShell binds the parameter, so the flag is set
                // even for an explicit $null.
                _storageLease = value;
                _isStorageLeaseSpecified = true;
            }
        }

        #endregion

        protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                             out string parameterName, out bool isServerParameterObnOnly)
        {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VAppTemplate);
            parameterName = "VAppTemplate";
            isServerParameterObnOnly = true;
        }

        protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
        {
            // One confirmation message serves both parameter sets.
            string actionMsg = Strings.Core_SetVAppTemplate_Action;

            foreach (CIVAppTemplate vTemplate in moList)
            {
                if (ShouldProcess(vTemplate.Name, actionMsg))
                {
                    // Exactly one branch runs for each confirmed template, because the cmdlet
                    // declares only these two sets.
                    if(ParameterSetName == DEFAULT_PARAMETERSET_NAME)
                    {
                        WriteObject(client.VAppTemplateService.ModifyVAppTemplate(vTemplate, Name, Description));
                    }
                    else if(ParameterSetName == STORAGE_LEASE_PARAMETERSET_NAME)
                    {
                        // Both the lease value and the was-it-given flag are passed, so the
                        // service can tell an explicit $null from an omitted lease.
                        WriteObject(client.VAppTemplateService.UpdateVAppTemplateStorageLease(vTemplate, StorageLease,_isStorageLeaseSpecified));
                    }
                }
            }

            // Results were already written per template, so the base cmdlet gets no task list.
            return null;
        }
    }
}
