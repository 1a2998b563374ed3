using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;

using BaseCmdlets = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10.ComponentModel;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   #region new-snapshot
   /// <summary>
   /// <para type="synopsis">Creates a new snapshot for a virtual machine.</para>
   /// <para type="description">Creates a new snapshot for a virtual machine.</para>
   /// 
   ///	<para type="link">Add-VMHost</para>
   ///	<para type="link">Add-VMHostNtpServer</para>
   /// <para type="link">Connect-VIServer</para>
   /// <para type="link">Copy-VMHostProfile</para>
   /// <para type="link">Export-VMHostProfile</para>
   /// <para type="link">Get-Cluster</para>
   /// <para type="link">Get-Folder</para>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">Move-VMHost</para>
   /// <para type="link">Move-VMHostProfile</para>
   /// <para type="link">Move-VIServer</para>
   /// <para type="link">New-VIServer</para>
   /// <para type="link">Restart-VMHost</para>
   /// <para type="link">Remove-VMHost</para>
   /// <para type="link">Remove-VMHostNetworkAdapter</para>
   /// <para type="link">Remove-VMHostNtpServer</para>
   /// <para type="link">Remove-VMHostProfile</para>
   /// <para type="link">Remove-VMHostRoute</para>
   /// <para type="link">Set-VMHost</para>
   /// <para type="link">Set-VMHostAdvancedConfiguration</para>
   /// <para type="link">Set-VMHostNetwork</para>
   /// <para type="link">Set-VMHostNetworkAdapter</para>
   /// <para type="link">Set-VMHostTimeZone</para>
   /// 
   /// <para type="link">Get-Datacenter</para>
   /// <para type="link">New-Datacenter</para>
   /// <para type="link">Remove-Datacenter</para>
   /// <para type="link">Set-Datacenter</para>
   /// 
   /// <para type="link">New-ResourcePool</para>
   /// <para type="link">New-VApp</para>
   /// <para type="link">Remove-ResourcePool</para>
   /// <para type="link">Remove-VApp</para>
   /// <para type="link">Set-Content</para>
   /// <para type="link">Set-ResourcePool</para>
   /// <para type="link">Set-VApp</para>
   /// <para type="link">Get-Stat</para>
   /// <para type="link">Get-StatType</para>
   /// </summary>
   [Cmdlet(VerbsCommon.New, "Snapshot", ConfirmImpact = ConfirmImpact.Medium, SupportsShouldProcess = true)]
   [OutputType(typeof(Snapshot))]
   public class NewSnapshot : BaseCmdlet
   {
      #region parameters
      /// <summary>
      /// <para type="description">The virtual machine for which to create the snapshot.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ProviderContext(SearchUp = false, AcceptableType = typeof(VirtualMachine))]
      [BaseCmdlets.ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [BaseCmdlets.ObnArgumentTransformation(typeof(VirtualMachine))]
      [ValidateNotDeprecatedArray]
      public VirtualMachine VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// The default VM stands in until binding or the provider context supplies the real one.
      /// </summary>
      private VirtualMachine _vm = Framework.DefaultValue.DefaultVmValue.Instance;

      /// <summary>
      /// <para type="description">The name of the snaphot that is going to be created.</para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 1)]
      [ValidateNotNull]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }
      private string _name;

      /// <summary>
      /// <para type="description">The description of the snapshot to be created.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      public string Description
      {
         get { return _description; }
         set { _description = value; }
      }
      private string _description;

      /// <summary>
      /// <para type="description">If this parameter is specified the memory state of the virtual machine is also snapshotted.
       /// Without this parameter it snapshots everything but the memory state of the virtual machine.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Memory
      {
         get { return _memory; }
         set { _memory = value; }
      }
      private bool _memory;

      /// <summary>
      /// <para type="description">Creates a consistent snapshot by quiescing the file system. Requires EvteTo Tools to be installed.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Quiesce
      {
         get { return _quiesce; }
         set { _quiesce = value; }
      }
      private bool _quiesce;

      /// <summary>
      /// <para type="description">
      /// Servers on which to create the snapshot.
      /// </para>
      /// </summary>
      [Parameter]
      [BaseCmdlets.ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }

         set { _server = value; }
      }
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">
      /// Deffered execution.
      /// </para>
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         [DebuggerHidden]
         get { return _runAsync; }
         [DebuggerHidden]
         set { _runAsync = value; }
      }
      private bool _runAsync;

      #endregion

      #region Overrides

      /// <summary>
      /// Lets the base class decide whether to wait on the snapshot task or return it at once.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         moList = new List<VIObjectCoreInterop>();
         // Exactly one VM is placed in the list, which is why DoWork can use Single().
         moList.Add(MoHelper.ConvertToVersion<VirtualMachineInterop>(_vm));
         parameterName = "VM";
         // Server only resolves names; the snapshot is taken on the server that owns the VM.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Contains valitdation logic that can be evaluated after 
      /// connections have been resolved
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // Validate Snapshot name length
         SharedParameterHelper.TryValidateInventoryItemNameLength(_name);

         return true;
      }

      protected override Type[] AffectedObjectTypes { get { return new[] { typeof(Snapshot) }; } }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList)
      {
         List<TaskInterop> tasks = new List<TaskInterop>();

         // Single() throws if the base class ever passes anything other than one object per
         // record.
         VirtualMachineInterop vmInterop = (VirtualMachineInterop)moList.Single();
         // Description may be null when not given, so the message shows an empty slot for it.
         string actionMessageText = string.Format(ResourceHelper.ResourceService.GetString("Core_NewSnapshot_DoWork_ActionMessage"),
            Name, Description, Memory, Quiesce);

         if (ShouldProcess(vmInterop.Id, actionMessageText))
         {
            try
            {
               // The task is returned so the base class can wait for it or hand it back when
               // RunAsync is set.
               tasks.Add(client.VmService.CreateSnapshot(vmInterop, Name, Description, Memory, Quiesce, ShouldRunAsync));
            }
            
            catch (VimException e)
            {
               // Server faults are reported without a connection id; other errors carry it so the
               // failing server can be identified.
               this._messageHelper.WriteNonTerminatingError(e);
            }
            
            catch (Exception e)
            {
               this.MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
         }
         
         // Empty when the user declines or the call fails, so the run goes on to the next VM.
         return tasks;
      }
      #endregion
   }
   #endregion
}
