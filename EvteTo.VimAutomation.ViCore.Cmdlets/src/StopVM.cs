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
   /// <para type="synopsis">The Stop-VM cmdlet shuts down a virtual machine.</para>
   /// <para type="description">
   /// When you run Stop-VM against a virtual machine that has EvteTo Tools running,
   /// Stop-VM attempts to shut down the guest operating system. When Stop-VM is run against a virtual machine that does not have EvteTo Tools running,
   /// it is similar to disconnecting the power on a physical computer, which can corrupt your disk.
   /// Run Stop-VM with the optional Kill parameter to force the shutdown of a virtual machine without EvteTo Tools.
   /// This parameter has no effect on virtual machines with EvteTo Tools running.
   /// </para>
   /// <example>
   /// <maml:title>Example 1</maml:title>
   /// <maml:paragraph>
   ///   <maml:introText>Shut down the virtual machine named TestVM:</maml:introText>
   ///     <maml:codeLine>PS C:\> Get-VM -Name TestVM | Stop-VM</maml:codeLine>
   /// </maml:paragraph>
   /// </example>
   /// <example>
   /// <maml:title>Example 2</maml:title>
   /// <maml:paragraph>
   ///   <maml:introText>Shut down all of the virtual machines on a host:</maml:introText>
   ///   <maml:codeLine>PS C:\>Get-VMHost | Get-VM | Stop-VM  -kill</maml:codeLine>
   ///   <maml:codeLine>This command forces the shutdown of all the virtual machines on a host.</maml:codeLine>
   /// </maml:paragraph>
   /// </example>
   /// <example>
   /// <maml:title>Example 3</maml:title>
   /// <maml:paragraph>
   ///   <maml:introText>You can use the RunAsync parameter to stop the virtual machines asynchronously:</maml:introText>
   ///     <maml:codeLine>C:\PS> Get-VM -Name TestVM | Stop-VM -RunAsync</maml:codeLine>
   /// </maml:paragraph>
   /// </example>
   /// </summary>
   [Cmdlet(VerbsLifecycle.Stop, "VM", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(VirtualMachine))]
   public class StopVM : VMTaskBaseCmdlet
   {
      #region Constructors

      /// <summary>
      /// The localized operation name is loaded once, when the cmdlet is created, and reused for
      /// every virtual machine.
      /// </summary>
      public StopVM()
      {
         _opName = ResourceHelper.ResourceService.GetString(ResourceHelper.Strings.Core_StopVm_Ctor_OperationName);
      }
      #endregion

      #region Parameters

      /// <summary>
      /// The value is stored here, but this class never reads it itself. Any effect depends on the
      /// base class.
      /// </summary>
      [Parameter]
      public SwitchParameter Kill
      {
         get { return _kill; }
         set { _kill = value; }
      }
      private SwitchParameter _kill;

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
      /// Returns without waiting for the shutdown tasks when RunAsync is given. Otherwise the base
      /// class waits for them to finish.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get { return _runAsync; }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         return DoWorkOnEachVM(moList, vm => _kill ? client.VmService.KillVM(vm, ShouldRunAsync) : client.VmService.StopVM(vm, ShouldRunAsync));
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
