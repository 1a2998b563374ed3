#region Usings

using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;

#endregion

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Retrieves the virtual machine resource configuration on the specified virtual machine.
   /// </summary>

   /// <para type="link" uri="(LocalizedHelpFile)GetVMResourceConfiguration.html" />
   [Cmdlet(VerbsCommon.Get, "VMResourceConfiguration", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMResourceConfiguration))]
   public class GetVMResourceConfiguration : BaseCmdlet, Sdk.Util10Ps.BaseCmdlet.ParallelConnectionExecutor
   {
      #region Parameters

      /// <summary>
      /// <para type="description">Retrieves the virtual machine resource configuration on the specified virtual machine.</para>
      /// </summary>
      /// <value>The server this should work on.</value>
      /// <remarks>
      /// We need this parameter for proper work of the OBN argument transformation attribute.
      /// </remarks>
      [Parameter]
      [Sdk.Util10Ps.BaseCmdlet.ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #region VM

      /// <summary>
      /// <para type="description">Retrieves the virtual machine resource configuration on the specified virtual machine.</para>
      /// </summary>
      /// <value>The virtual machine.</value>
      [Parameter(
          Position = 0,
          ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [Sdk.Util10Ps.BaseCmdlet.ObnArgumentTransformation(typeof (VirtualMachine))]
      [ProviderContext]
      [Sdk.Util10Ps.BaseCmdlet.ViParameter(Mandatory = true)]
      public VirtualMachine[] VM
      {
         // Defaults to DefaultVmValue.ArrayInstance rather than null, so the property can be read
         // before binding.
         get { return _vm; }
         set { _vm = value; }
      }

      private VirtualMachine[] _vm = DefaultVmValue.ArrayInstance;

      #endregion

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // The VM array is converted to interop objects so the base class can group them by
         // connection.
         moList = VM.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>();
         parameterName = nameof(VM);
         // True means the Server parameter is used only to resolve VM names, not to choose where
         // the work runs.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Never called for this cmdlet; the work runs per connection through CreateWorker and the
      /// worker class.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> refs)
      {
         // The throw makes any call through this route fail loudly instead of silently doing
         // nothing.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMResourceConfigurationWorker class");
      }

      /// <summary>
      /// Creates new specialized worker object.
      /// </summary>
      /// <param name="outputSink">ThreadSafeList to use as output sink for the Cmdlet worker object.</param>
      /// <param name="connectionId">Identifier of the connection of this Cmdlet worker object.</param>
      /// <param name="moList">List of VIObjects from single connection. This list could have moRef type.</param>
      /// <returns>Worker object that has the logic for execution of Cmdlet.</returns>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId,
         List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The list is downcast to the ViCore interop type, because the worker's DoWork casts each
         // item to VirtualMachineInterop.
         return new GetVMResourceConfigurationWorker(
            outputSink,
            connectionId,
            moList.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>());
      }

      /// <summary>
      /// Gives other code a route to this cmdlet's WriteObject.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
   }

   public class GetVMResourceConfigurationWorker : CmdletWorker
   {
      public GetVMResourceConfigurationWorker(Sdk.Util10.ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Each item must be a VirtualMachineInterop; any other type throws InvalidCastException,
         // which is outside the catch.
         foreach (VirtualMachineInterop vm in moList)
         {
            try
            {
               WriteOutput((Client.VmService.GetVMResourceConfiguration(vm)));
            }
            catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
            {
               // An error for one VM is reported and the remaining VMs are still processed.
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }

         return null;
      }
   }
}
