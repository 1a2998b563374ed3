using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Cloud.Commands.Util;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.Cloud.Commands.Cmdlets.VM
{
   #region Abstract Cmdlets

   #region VMOperationBaseCmdlet

   /// <summary>
   /// Defines an abstract class that other VM operation Cmdlets can inherit from.
   /// </summary>
   public abstract class VMOperationBaseCmdlet : CIBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// The VM to operate on.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ViParameter(Mandatory = true, Critical = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIVM))]
      public CIVM[] VM { get; set; }      

      /// <summary>
      /// Indicates that the cmdlet should be run asynchronously.
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      /// <summary>
      /// The cloud server to run the cmdlet on.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(CIServer), Critical=true)]
      public CIServer[] Server { get; set; }

      #endregion

      #region BaseCmdlet Implementation

      /// <summary>
      /// This method computes the set of MoRefs or names or other object 
      /// identifiers supplied as cmdlet parameter value. It is called
      /// by the common base CmdLet class before ValidateMoList()
      /// 
      /// Derived cmdlet classes that involve operations on a list of MoRefs
      /// or objects (derived from ViObject_1_0 class) are required to override
      /// this method.
      /// </summary>
      /// <param name="moList">List of MoRefs or names or other object 
      /// identifiers supplied as cmdlet parameter value.
      /// </param>
      /// <param name="parameterName">Name of the cmdlet parameter from which 
      /// the moList is retrieved, used for logging purpose.
      /// </param>
      /// <param name="isServerParameterObnOnly">
      /// Value of the IsServerParameterObnOnly property of the derived cmdlet, 
      /// used later in the ResolveCurrentConnection method.
      /// </param>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, 
         out string parameterName, out bool isServerParameterObnOnly)
      {
         // The name is reported back for logging and errors, so it has to match the public
         // parameter name exactly.
         parameterName = "VM";
         // Every supplied VM is converted to the interop version before the base class resolves
         // the connection, so the whole pipeline input is handled as one list.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VM).ToArray();

         // All cmdlets that operate on object lists (SuspendVm, StartVm, 
         // StopVm, ResetVm, ShutdownVmGuest, and RestartVmGuest) have Server 
         // parameter of the type CIServer, so we can resolve the current 
         // connection from the provided Server parameter or default_server 
         // variable if no Server parameter is present.
         isServerParameterObnOnly = true;
      }
      #endregion

      #region CmdletWorker Implementation

      /// <summary>
      /// Virtual method for applying any of the VM operations to the supplied MoRefs.
      /// </summary>
      /// <param name="client">The CIClient for this operation.</param>
      /// <param name="moList">List of MoRefs or names or other object 
      /// identifiers supplied as cmdlet parameter value.</param>
      protected override List<TaskInterop> DoWork(CIClient client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> results = new List<TaskInterop>();
         // The downcast assumes every item in moList is a VM, which holds because
         // GetMoListFromCmdletParameter builds the list only from the VM parameter.
         foreach (CIVMInterop vm in CommonUtil.DowncastList<VIObjectCoreInterop, CIVMInterop>(moList))
         {
            // Failures are caught per VM, so one failing VM writes a non-terminating error and the
            // loop goes on with the rest instead of aborting the batch.
            try
            {
               // The action text is the cmdlet name with dashes turned into spaces, for example
               // "Stop-CIVM" becomes "Stop CIVM"; declining skips only this VM.
               if (!ShouldProcess(vm.Name, MyInvocation.MyCommand.Name.Replace("-", " ")))
                  continue;
               // GetOperation is called again for every VM, so a derived cmdlet may return a new
               // delegate each time but must return one that accepts this client.
               TaskInterop result = GetOperation(client)(vm);
               // A null task means the operation produced nothing to track, so it is left out
               // rather than added as an empty entry.
               if (result != null)
                  results.Add(result);
            }
            catch (CIException e)
            {
               // CIException carries its own context, so it is reported without the connection id
               // that the generic handler below adds.
               MessageHelper.WriteNonTerminatingError(e);
            }
            catch (Exception e)
            {
               // This catch must stay after the CIException one; in the reverse order it would
               // also catch CIException and the specific handler could never run.
               MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
            }
         }
         // The list can be empty when every VM was declined or failed; callers get an empty list,
         // never null.
         return results;
      }

      #endregion

      #region Private Members

      private SwitchParameter _runAsync = false;

      /// <summary>
      /// Returns the client method to be invoked.
      /// </summary>
      /// <param name="client">Client object</param>
      /// <returns>Client method to be invoked.</returns>
      protected abstract VMOperation GetOperation(CIClient client);

      #endregion

      #region Protected Members

      /// <summary>
      /// Meant to be overridden in children cmdlets to be used instead of 
      /// Client.CurrentCIServers to determine whether or not to run the cmdlet 
      /// asynchronously.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         // The RunAsync switch alone decides async execution here, instead of a value derived from
         // the connected servers.
         get { return _runAsync; }
      }

      /// <summary>
      /// The VM operation.
      /// </summary>
      /// <param name="vm">The VM.</param>
      /// <returns>The task.</returns>
      public delegate TaskInterop VMOperation(CIVMInterop vm);

      #endregion
   }

   #endregion

   #endregion

   #region Concrete Cmdlets

   /// <summary>
   /// Restarts a Virtual Machine.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Restart, "CIVM", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVM))]
   public class RestartCIVM : VMOperationBaseCmdlet
   {
      protected override VMOperation GetOperation(CIClient client) => client.VMService.RestartVM;
   }

   /// <summary>
   /// Restarts the operating system running on a virtual machine.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Restart, "CIVMGuest", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVM))]
   public class RestartCIVMGuest : VMOperationBaseCmdlet
   {
      protected override VMOperation GetOperation(CIClient client) => client.VMService.RestartVMGuest;
   }
   /// <summary>
   /// Starts a virtual machine.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Start, "CIVM", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(typeof(CIVM))]
   public class StartCIVM : VMOperationBaseCmdlet
   {
      protected override VMOperation GetOperation(CIClient client) => client.VMService.StartVM;
   }

   /// <summary>
   /// Stops a virtual machine.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Stop, "CIVM", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVM))]
   public class StopCIVM : VMOperationBaseCmdlet
   {
      protected override VMOperation GetOperation(CIClient client) => client.VMService.StopVM;
   }

   /// <summary>
   /// Stops the operating system running on a virtual machine.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Stop, "CIVMGuest", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVM))]
   public class StopCIVMGuest : VMOperationBaseCmdlet
   {
      protected override VMOperation GetOperation(CIClient client) => client.VMService.StopVMGuest;
   }

   /// <summary>
   /// Suspends a virtual machine.
   /// </summary>
   [Cmdlet(VerbsLifecycle.Suspend, "CIVM", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(CIVM))]
   public class SuspendCIVM : VMOperationBaseCmdlet
   {
      protected override VMOperation GetOperation(CIClient client) => client.VMService.SuspendVM;
   }

   #endregion
}
