/*
 * Removes virtual machine snapshots, optionally together with their children, asking for
 * confirmation on each one. GetMoListFromCmdletParameter passes the bound snapshots to the base
 * class. DoWork receives them as core objects, casts each one to SnapshotInterop and calls the VM
 * service with the RemoveChildren and RunAsync choices. Tasks returned by the service are
 * collected and handed back. The RunAsync switch also feeds ShouldRunAsync, so one flag reaches
 * both the service call and the base class.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using EvteTo.VimAutomation.Sdk.Util10.ProxyFactory;
   using EvteTo.VimAutomation.Sdk.Util10.Validation.Validator;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Validation;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;
   using EvteTo.VimAutomation.ViCore.Types.V1.VM;

   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

   /// <summary>
   /// Removes snapshots; the removal comes from BaseCmdlet.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "Snapshot",
      ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true),
      OutputType(typeof(void))]
   public class RemoveSnapshot : BaseCmdlet
   {
      private Snapshot[] _snapshot;
      /// <summary>
      /// Set from the RemoveChildren switch and passed straight to the service call in DoWork.
      /// </summary>
      private bool _removeChildren;
      /// <summary>
      /// Backs both RunAsync and ShouldRunAsync, so the service receives whatever value the switch
      /// was given.
      /// </summary>
      private bool _runAsync;
     
      /// <summary>
      /// No name transformation is declared here, unlike the object parameters of the other
      /// cmdlets. ValidateNotNull rejects a null array.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0, ValueFromPipeline = true)]
      [ValidateNotNull]
      public Snapshot[] Snapshot
      {
         get
         {
            return _snapshot;
         }
         set
         {
            _snapshot = value;
         }
      }

      /// <summary>
      /// Whether child snapshots go too is kept in _removeChildren for the base class to read.
      /// </summary>
      [Parameter]
      public SwitchParameter RemoveChildren {
         get {
            return _removeChildren;
         }
         set {
            // The implicit conversion from SwitchParameter to bool keeps only whether the switch
            // is on.
            _removeChildren = value;
         }
      }

      [Parameter]
      public SwitchParameter RunAsync {
         get { return (SwitchParameter) _runAsync; }
         // The getter and setter convert between bool and SwitchParameter, so the stored value is
         // a plain bool.
         set { _runAsync = (bool) value; }
      }

      /// <summary>
      /// The base class reads this to decide whether to wait on the returned tasks.
      /// </summary>
      protected override bool ShouldRunAsync => _runAsync;

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         // Snapshots are converted to the common core interop type, and DoWork casts them back one
         // by one.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(Snapshot);
         parameterName = "Snapshot";
         // False means the connection follows each snapshot, as there is no Server parameter.
         isServerParameterObnOnly = false;
      }
      
      protected override Type[] AffectedObjectTypes => new[] { typeof(Snapshot) };

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The action text is loaded once and shared by the prompt for every snapshot.
         var actionMessage = ResourceHelper.ResourceService.GetString("Core_RemoveSnapshot_DoWork_ActionMessage");
         var tasksCreated = new List<TaskInterop>();
         // The foreach casts each entry to SnapshotInterop without DowncastList, so an entry of
         // any other type throws InvalidCastException.
         foreach (SnapshotInterop snapshot in CommonUtil.NullToDefault(moList))
         {
            if (ShouldProcess(snapshot.Name, actionMessage))
            {
               try
               {
                  // The same _removeChildren and ShouldRunAsync values are used for every snapshot
                  // in this call.
                  var task = client.VmService.RemoveSnapshot(snapshot, _removeChildren, ShouldRunAsync);
                  // Null results are skipped, so tasksCreated holds only real tasks.
                  if (task != null)
                  {
                     tasksCreated.Add(task);
                  }
               }
               catch (VimException e)
               {
                  _messageHelper.WriteNonTerminatingError(e);
               }
            }
         }

         // The list is empty when nothing was confirmed or every removal threw.
         return tasksCreated;
      }
   }
}
