using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

using System.Linq;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Gets the time zone objects that are supported by a specified host. Time zone objects represent the city that the time zone is named after, the host's time offset from Coordinated Universal Time (UTC), the formal name, the display name, and the names for standard and daylight saving times.</para>
   /// 
   /// <para type="description">The `Get-VMHostAvailableTimeZone` cmdlet gets the complete list of time zone objects available on a host or retrieves the time zone objects corresponding to names provided by the Name parameter.  If you specify a name that does not correspond to a valid time zone object, the command fails.  Time zone objects represent the city that the time zone is named after, the host's offset from Coordinated Universal Time (UTC), the formal name, the display name, and the names for standard and daylight saving times.</para>
   /// </summary>
   /// 
   /// <example>
   ///   <code>PS C:\> Get-VMHostAvailableTimeZone -Name "Pacific Standard Time" -VMHost "Host"</code>
   ///   <para>This command gets a time zone object representing the Pacific Standard Time zone within host "Host".</para>
   /// </example>
   /// 
   [Cmdlet("Get", "VMHostAvailableTimeZone",                     
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostTimeZone))]
   public class GetVMHostAvailableTimeZone : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private members

      private string[] _name;
      /// <summary>
      /// Defaults to the default host placeholder, so a call with no host given still resolves
      /// through the current context.
      /// </summary>
      private VMHost[] _vmHost = Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;
      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters

      /// <summary>
      /// <para type="description">Specifies the host on which the action is to be performed.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 1)]
      [ViParameter(Mandatory = true)]
      [Alias("Host")]
      [VmHostContextParameter]
      [ProviderContext(SearchUp = false)]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// Passed on to the host query as a filter; a null value asks for the full list of time
      /// zones.
      /// </summary>
      [Parameter(Position = 0)]
      public string[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command is run on the default servers. For more information about default servers, see the description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region BaseCmdlet methods

      protected override System.Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<SdkVIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(VMHost);
         parameterName = "VMHost";
         // True means the Server parameter only resolves host names and does not by itself select
         // which servers are queried.
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         // Work goes through CreateWorker for each connection, so this single-client path must
         // never be reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostAvailableTimeZoneWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // some of the time zones were not found
         _outputHelper.ReportErrorIfNotFound(Name, null);

         base.EndProcessingErrorHandled();
      }
      #endregion

      #region ParallelConnectionExecutor methods
      /// <summary>
      /// Called once for each connection; the host list is downcast so the worker can cast each
      /// item to VMHostInterop.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         return new GetVMHostAvailableTimeZoneWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList), _name);
      }

      /// <summary>
      /// Gives workers a way to write output through the cmdlet, since the worker runs on its own
      /// thread.
      /// </summary>
      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }
}
