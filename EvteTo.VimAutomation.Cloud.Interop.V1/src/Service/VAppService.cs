/*
 * Declares vApp operations: lookups; creation from scratch, from a template, by cloning or by
 * importing a VM; edits; lease changes; power actions; start policy; and adding a VM. Most of them
 * return a TaskInterop. ModifyLease, the lookups and GetStartPolicy return objects or sequences
 * instead.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface VAppService
   {
	   System.Collections.Generic.IEnumerable<CIVAppInterop> GetCloudVApp
		   (string[] name, OrgInterop[] organization, OrgNetworkBaseInterop[] orgNetwork,
			   OrgVdcInterop[] orgVdc, CIUserInterop[] owner, CIVAppStatus[] status);
	   System.Collections.Generic.IEnumerable<CIVAppInterop> GetCloudVApp(string[] id);
		/// <summary>
		/// Both import methods take a ViCore VirtualMachineInterop and the noCopy and runAsync
		/// flags. ImportVmAsVApp also needs an org VDC, while ImportVmIntoVApp takes a
		/// CIVAppInterop instead.
		/// </summary>
		TaskInterop ImportVmAsVApp(VirtualMachineInterop vm, string computerName,
			string description, string name, string vmName, bool noCopy,
			OrgVdcInterop organizationVdc, bool runAsync);
		TaskInterop ImportVmIntoVApp(VirtualMachineInterop vm, string vmName,
			CIVAppInterop vApp, string computerName, bool noCopy, bool runAsync);
		/// <summary>
		/// Leases are nullable TimeSpans, so either can be passed as null. The same holds for
		/// NewVApp and NewVAppFromTemplate.
		/// </summary>
		TaskInterop CloneVApp(CIVAppInterop vApp, OrgVdc orgVdc, string name,
		   string description, TimeSpan? runtimeLease, TimeSpan? storageLease);
	   TaskInterop ModifyVApp
		   (CIVAppInterop vApp, string Name, string Description, CIUserInterop Owner);
	   /// <summary>
	   /// Unlike ModifyVApp, it returns a CIVAppInterop rather than a task.
	   /// </summary>
	   CIVAppInterop ModifyLease(CIVAppInterop vApp, TimeSpan? RuntimeLease, TimeSpan? StorageLease);
	   TaskInterop DiscardSuspendedState(CIVAppInterop vApp);
	   /// <summary>
	   /// Takes the CIVApp type rather than CIVAppInterop. NewVAppFromTemplate likewise takes plain
	   /// OrgVdc and CIVAppTemplate types.
	   /// </summary>
	   TaskInterop RemoveVApp(CIVApp vApp);
	   TaskInterop NewVApp
		   (string Name, OrgVdcInterop OrgVdc, string Description, TimeSpan? RuntimeLease, TimeSpan? StorageLease);
	   TaskInterop NewVAppFromTemplate
		   (string Name, OrgVdc OrgVdc, CIVAppTemplate VAppTemplate, string Description,
		   TimeSpan? RuntimeLease, TimeSpan? StorageLease);
	   TaskInterop StartVapp(CIVAppInterop vapp);

	   TaskInterop StopVapp(CIVAppInterop vapp);

	   TaskInterop RestartVapp(CIVAppInterop vapp);
	   TaskInterop RestartVappGuest(CIVAppInterop vapp);
	   TaskInterop StopVappGuest(CIVAppInterop vapp);
	   TaskInterop SuspendVapp(CIVAppInterop vapp);
	   IEnumerable<CIVAppStartRuleInterop> GetStartPolicy(CIVAppInterop[] vApp, CIVMInterop[] vm);
	   /// <summary>
	   /// Every setting is nullable, so null can be passed for any of them. The group and delays
	   /// are ushort, so they range from 0 to 65535.
	   /// </summary>
	   TaskInterop SetStartPolicy(CIVAppStartRuleInterop vAppStartPolicy, ushort? group, CIVMStartAction? startAction,
		   ushort? startDelaySecs, CIVMStopAction? stopAction, ushort? stopDelaySecs);
	   TaskInterop NewCIVM(string name, string computerName, CIVAppInterop vApp, CIVMTemplateInterop vmTemplate);
	}
}
