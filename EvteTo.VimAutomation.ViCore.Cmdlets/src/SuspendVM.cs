namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   /// <summary>
   /// <para type="synopsis">The Suspend-VM cmdlet suspends a virtual machine.</para>
   /// <para type="description">
   /// The virtual machine must be running in order to suspend.
   /// </para>
   /// <example>
   /// <maml:title>Example 1</maml:title>
   /// <maml:paragraph>
   ///   <maml:introText>Suspend the virtual machine named TestVM:</maml:introText>
   ///     <maml:codeLine>PS C:\> Get-VM -Name TestVM | Suspend-VM</maml:codeLine>
   /// </maml:paragraph>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Suspend, "VM", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VirtualMachine))]
   public class SuspendVM : VMTaskBaseCmdlet
   {
      #region Constructors

      public SuspendVM()
      {
         // The localized operation name is loaded once, when the cmdlet is created, and used for
         // every virtual machine.
         _opName = ResourceHelper.ResourceService.GetString(ResourceHelper.Strings.Core_SuspendVm_Ctor_OperationName);
      }

      #endregion

      #region Parameters

      /// <summary>
      /// Returns without waiting for the task to complete.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }
      private bool _runAsync;

      #endregion

      #region Overrides of BaseParallelInteropProccessingCmdlet

      /// <summary>
      /// Returns without waiting for the suspend tasks when RunAsync is given. Otherwise the base
      /// class waits for them to finish.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         return DoWorkOnEachVM(moList, vm => client.VmService.SuspendVM(vm, ShouldRunAsync));
      }

      /// <summary>
      /// Tells the base class which object type these tasks change, so it knows what to refresh and
      /// output when they complete.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return new[] { typeof(VirtualMachine) };
         }
      }

      #endregion
   }
}
