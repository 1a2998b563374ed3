using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework;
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

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Gets the diagnostic partitions seen by a host.</para>
   /// 
   /// <para type="description">Gets the diagnostic partitions seen by a host.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-VMHostDiagnosticPartition -VMHost "Host"</code>
   ///   <para>This example retrieves the diagnostic partitions of host "Host".</para>
   ///   <para></para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VMHost -Name "Host" | Get-VMHostDiagnosticPartition</code>
   ///   <para>This example retrieves the diagnostic partitions of host "Host" which was retrived through a call to "Get-VMHost</para>.
   ///   <para></para>
   /// </example>   
   [Cmdlet("Get", "VMHostDiagnosticPartition", 
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostDiagnosticPartition))]
   public class GetVMHostDiagnosticPartition : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Private members
      /// <summary>
      /// Defaults to the default host placeholder, so a call with no host given still resolves
      /// through the context.
      /// </summary>
      private VMHost[] _vmHost = Framework.DefaultValue.DefaultVmHostValue.ArrayInstance;
      private bool _all;
      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters      
      /// <summary>
      /// <para type="description">Specifies the host on which the action is to be performed.</para>
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [Alias("Host")]
      [VmHostContextParameter]
      [ProviderContext]      
      [ObnArgumentTransformation(typeof(VMHost))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// <para type="description">indicates that all diagnostic partitions, including 
      /// those not usable by this host should be retrieved; otherwise, only diagnostic 
      /// paritions that are shared and usable by the host</para>
      /// </summary>
      [Parameter]
      public SwitchParameter All
      {
         // Off by default, which returns only the partitions the host can use; when on, every
         // partition it sees is returned.
         get { return _all; }
         set { _all = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to 
      /// run the cmdlet. If no value is passed to this parameter, the command is run on 
      /// the default servers. For more information about default servers, see the 
      /// description of Connect-VIServer.</para>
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
         moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_vmHost);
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
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostDiagnosticPartitionWorker class");
      }
      #endregion

      #region ParallelConnectionExecutor methods
      /// <summary>
      /// Called once for each connection; the All switch is copied into the worker as a plain bool.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkVIObjectCoreInterop> moList)
      {
         return new GetVMHostDiagnosticPartitionWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList), _all);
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
