/*
 * Removes NIC mappings from OS customization specs. A validation hook sorts the bound mappings in
 * place by descending Position. DoWork then confirms each mapping by its spec id and removes it
 * through ViCoreService. Errors are written as non-terminating errors, and the cmdlet always
 * returns an empty task list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Validation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ProxyFactory;
using EvteTo.VimAutomation.Sdk.Util10.Validation.Validator;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
	[Cmdlet(VerbsCommon.Remove, "OSCustomizationNicMapping",
		 SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High), OutputType(typeof(void))]
	public class RemoveOSCustomizationNicMapping : BaseCmdlet
	{

		/// <summary>
		/// Has no default value. The parameter is Mandatory, so PowerShell must bind it.
		/// </summary>
		private OSCustomizationNicMapping[] _osCustomizationNicMapping;

		[Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
		public OSCustomizationNicMapping[] OSCustomizationNicMapping
		{
			 get { return _osCustomizationNicMapping; }
			 set { _osCustomizationNicMapping = value; }
		}

		/// <summary>
		/// Returns null, so no affected object types are reported for this cmdlet.
		/// </summary>
		protected override Type[] AffectedObjectTypes => null;

		protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
			moList = MoHelper.ConvertToVersion<OSCustomizationNicMappingInterop>(_osCustomizationNicMapping).ToArray();
			// The reported parameter name is OSCustomizationSpec, not the property name.
			parameterName = "OSCustomizationSpec";
			isServerParameterObnOnly = false;
		}

		/// <summary>
		/// The comparer returns 1 when a.Position is smaller, so positions 1, 3, 2 become 3, 2, 1.
		/// A one-element array is left as it is.
		/// </summary>
		protected override bool TryValidateParameterListEx_OnProcessRecord() {
			if (_osCustomizationNicMapping.Length > 1) {
				Array.Sort(_osCustomizationNicMapping, (a, b) => a.Position < b.Position ? 1 : a.Position > b.Position ? -1 : 0);
			}
			// Always returns true, so this hook never fails validation.
			return true;
		}

		protected override List<TaskInterop> DoWork(VIAutomation client,
								 List<VIObjectCoreInterop> moList)
		{
			var actionCaption = Resources.Strings.Core_RemoveOSCustomizationNicMapping_DoWork_ActionCaption;
			// Each element is cast to OSCustomizationNicMappingInterop when the loop reads it.
			foreach (OSCustomizationNicMappingInterop entity in moList) {
				// The prompt names the owning spec's id, not the mapping itself.
				var actionMessage = string.Format(Resources.Strings.Core_RemoveOSCustomizationNicMapping_DoWork_ActionMessage, entity.SpecId);
				if (ShouldProcess(actionMessage,actionMessage,actionCaption)) {
					try {
						ViCoreServiceFactory.ViCoreService.RemoveOSCustomizationNicMapping(entity);
					} catch(Sdk.Types.V1.ErrorHandling.VimException.VimException e) {
						// The failure is reported, and the remaining mappings are still tried.
						_messageHelper.WriteNonTerminatingError(e);
					}
				}
			}
			// Removal produces no tasks, so callers always get an empty list.
			return new List<TaskInterop>();
		}
	}
}
