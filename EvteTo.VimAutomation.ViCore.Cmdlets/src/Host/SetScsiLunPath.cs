/*
 * Sets the state of each given SCSI LUN path through the client's storage service. The base cmdlet
 * receives the paths as interop objects via GetMoListFromCmdletParameter and then calls DoWork
 * with them. For each path, DoWork asks for confirmation, calls StorageService.SetScsiLunPath with
 * the optional active state and the preferred flag, and writes the result straight to the
 * pipeline. Active carries a separate specified flag, so omitting it passes null rather than
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
    /// <summary>
    /// Sets the state of a SCSI LUN path to active/inactive and can mark it as preferred.
    /// 
    /// </summary>
    [Cmdlet(VerbsCommon.Set, "ScsiLunPath", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
    [OutputType(new Type[] { typeof(ScsiLunPath) })]
    public class SetScsiLunPath : BaseCmdlet
    {
        #region Parameters

        /// <summary>
        /// Specifies a SCSI device path.
        /// 
        /// </summary>
        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = true)]
        [ValidateNotNull]
        public ScsiLunPath[] ScsiLunPath
        {
            get
            {
                return _scsiLunPath;
            }
            set
            {
                _scsiLunPath = value;
            }
        }
        private ScsiLunPath[] _scsiLunPath;

        /// <summary>
        /// Specifies an active state for the LUN device.
        /// 
        /// </summary>
        [Parameter(Position = 0)]
        [ValidateNotNullOrEmpty]
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
                // Recording that Active was set lets DoWork tell an explicit false from an omitted
                // parameter, since both leave _active false.
                _activeSpecified = true;
            }
        }
        private bool _active;
        private bool _activeSpecified;

        /// <summary>
        /// Specifies the selected path as a preferred one.
        /// 
        /// </summary>
        [Parameter]
        public SwitchParameter Preferred
        {
            get
            {
                return _preferred;
            }
            set
            {
                _preferred = value;
            }
        }
        private bool _preferred;
        #endregion

        public SetScsiLunPath()
            : base()
        {
            _opName = Strings.Core_SetScsiLunPath_OperationName;
            _parameterBackupHelper.SetPropertySkipList(new string[] { "Active" });
        }

        protected override Type[] AffectedObjectTypes
        {
            get
            {
                return null;
            }
        }

        protected override void GetMoListFromCmdletParameter(
          out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
        {
            // The paths are converted to their interop form, and the parameter name travels with
            // them so the base cmdlet knows which parameter supplied the objects.
            moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_scsiLunPath).ToArray();
            parameterName = "ScsiLunPath";
            isServerParameterObnOnly = false;
        }

        protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
        {
            foreach (ScsiLunPathInterop scsiPath in moList)
            {
                string descr = String.Format(Strings.Core_SetScsiLunPath_DoWork_ActionMessage, _opName, scsiPath.Name);
                string descrCaption = Strings.Core_SetScsiLunPath_DoWork_ActionCaption;
                // A declined confirmation, or -WhatIf, skips only this path, and the loop
                // continues with the remaining paths.
                if (!ShouldProcess(descr, descr, descrCaption)) continue;

                StorageService service = client.StorageService;
                ScsiLunPathInterop objPath = scsiPath;
                // For example, -Active:$false passes false and omitting Active passes null, while
                // _preferred is always passed, so omitting -Preferred sends false.
                bool? active = _activeSpecified ? (bool?)_active : (bool?)null;
                var result = service.SetScsiLunPath(objPath, active, _preferred);
                WriteObject(result);
            }

            // Each result has already been written inside the loop, so an empty task list is
            // returned to the base cmdlet.
            return new List<TaskInterop>();
        }
    }
}
