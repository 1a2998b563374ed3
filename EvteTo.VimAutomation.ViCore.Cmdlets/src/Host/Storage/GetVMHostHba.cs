/*
 * Defines the Get-VMHostHba PowerShell cmdlet, which collects the VMHost, Device, Type and Server
 * parameters and hands the actual lookup to GetVMHostHbaWorker. Through
 * ParallelConnectionExecutor, CreateWorker builds one worker per connection from the
 * managed-object list that GetMoListFromCmdletParameter derives from VMHost, and the connections
 * come from Server. The cmdlet's own DoWork is never meant to run and throws. At the end of
 * processing it asks the output helper to report any Device values it could not find, then runs
 * the base end-processing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   [Cmdlet(VerbsCommon.Get, "VMHostHba",
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(Hba))]
   public class GetVMHostHba :
      ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// VMHost starts as a shared default array instance rather than null, so the conversion below
      /// always receives a value unless the caller sets null.
      /// </summary>
      private VMHost[] _vmHost = Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;
      /// <summary>
      /// Null here means the filter was not given and is passed to the worker unchanged.
      /// </summary>
      private string[] _device = null;
      private HbaType[] _type = null;
      private VIServer[] _server = null;

      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ObnArgumentTransformation(new []{typeof(VMHost)}, Critical = true)]
      [Alias("Host")]
      [ProviderContext]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      [Parameter(Position = 0)]
      public string[] Device
      {
         get { return _device; }
         set { _device = value; }
      }

      [Parameter]
      [ValidateNotNullOrEmpty]
      public HbaType[] Type
      {
         get { return _type; }
         set { _type = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(new []{typeof(VIServer)}, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            // The connection list is derived only from the Server parameter; a null Server is
            // handed to the base helper as is.
            return GetConnectionListFromParameter(Server);
         }
      }
      
      protected override Type[] AffectedObjectTypes
      {
         // No affected object types are declared for this read-only cmdlet.
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         var convertedList = Sdk.Util10.MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vmHost);
         // A null conversion result stays null instead of becoming an empty array.
         moList = convertedList != null ? convertedList.ToArray() : null;
         parameterName = "VMHost";
         // False marks that the Server parameter is not limited to object-by-name resolution for
         // VMHost.
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(
         Interop.V1.VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Work for each connection runs in the worker returned by CreateWorker, so reaching this
         // method is treated as an error.
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetVMHostHbaWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Passes the Device filter and the Device property of Hba so the helper can report
         // requested device names that produced no output.
         _outputHelper.ReportErrorIfNotFound(Device,
            typeof(Hba).GetProperty("Device"));

         // The not-found report runs before the base end-processing.
         base.EndProcessingErrorHandled();
      }

      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(
         Sdk.Util10.ThreadSafeList outputSink,
         string connectionId,
         List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The list is downcast to the ViCore interop type the worker expects, and both filters
         // are passed through unchanged.
         return new GetVMHostHbaWorker(
            outputSink,
            connectionId,
            Sdk.Util10.CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList),
            _device,
            _type);
      }

      /// <summary>
      /// Forwards any object to the PowerShell pipeline through WriteObject.
      /// </summary>
      public void WriteOutput(Object obj)
      {
         WriteObject(obj);
      }
   }
}
