namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Restarts the virtual machine specified.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Restart,
           "VM",
           ConfirmImpact = ConfirmImpact.High,
           SupportsShouldProcess = true)]
   [OutputType(typeof(VirtualMachine))]
   public class RestartVM : VMTaskBaseCmdlet
   {
      #region Constructors

      public RestartVM()
      {
         // The operation name is set in the constructor so the shared VM task base can label
         // progress and confirmation for this restart.
         _opName = Strings.Core_RestartVm_Ctor_OperationName;
      }

      #endregion

      #region Public cmdlet parameters

      /// <summary>
      ///    <para type="description">Specifies whether this Cmdlet should yield execution to PowerShell while the task is in progress. If you specify this parameter, the Cmdlet will return the task immediately instead of monitoring its progress.</para>
      /// </summary>   
      [Parameter]
      public SwitchParameter RunAsync
      {
         get;
         set;
      }

      #endregion

      #region Implementation of abstract methods

      /// <summary>
      /// Restricting affected types to VirtualMachine keeps the base class from accepting other
      /// inventory objects.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return new Type[] { typeof(VirtualMachine) };
         }
      }

      /// <summary>
      /// Returns a bool value indicating if the cmdlet will run the restart task asynchronously.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         // The base class reads this to decide whether to return the task at once or wait for it
         // to finish.
         get
         {
            return RunAsync;
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         return DoWorkOnEachVM(moList, vm => client.VmService.RestartVM(vm, ShouldRunAsync));
      }
      #endregion

   }
}
