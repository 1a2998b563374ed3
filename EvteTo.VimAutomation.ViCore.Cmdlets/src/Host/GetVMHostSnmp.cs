namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Sdk.Util10.InteropWrappers;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using VIObjectCoreInterop_v41 = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
   using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
   using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;
   
   /// <summary>
   ///    <para type="synopsis">Gets the SNMP agent of an ESX host or of a set of hosts.</para>
   ///    <para type="description">The Get-VMHostSNMP cmdlet gets the SNMP agent of an ESX host or of a set of ESX hosts. </para>
   /// </summary>
   /// <example>
   ///    <code>PS C:\> Get-VMHost * | Get-VMHostSnmp</code>
   ///    <para>This command returns all the SNMP agents and their attributes.</para>
   /// </example>
   [Cmdlet("Get", "VMHostSnmp")]
   [OutputType(new[] { typeof(VmHostSnmp) })]
   public class GetVMHostSnmp : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Backing fields

      // Not a pipeline parameter; it is bound from context, and the pipeline input is the Server
      // parameter instead.
      private VMHost[] _vmHost;
      // Keeps the VMHost value present at begin processing so each pipeline record starts from the
      // same host list.
      private VMHost[] _savedVMHostValue;

      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters

      /// <summary>
      ///    <para type="description">The name of the ESX host.</para>
      /// </summary>
      [VmHostContextParameter]
      [ObnArgumentTransformation(typeof(VMHost))]
      [Alias("Host")]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      ///    <para type="description">
      ///    The server on which you want to run this cmdlet. If you specify one vCenter Server as the value of this parameter, 
      ///    the cmdlet runs on all connected vCenter Servers. For more information about default servers, see the description of the Connect-VIServer cmdlet.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region Base cmdlet overriden methods

      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      #region Internal

      // This cmdlet doesn't affect a specific set of objects, 
      // therefore BeforeWorkingData and AfterWorkingData will not be called.
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // With no hosts bound, an empty list is passed instead of null so the base class still
         // gets a list to split per connection.
         moList = VMHost.ConvertToVersion<VIObjectCoreInterop>() ??
                  new List<VIObjectCoreInterop>();
         parameterName = "VMHost";

         isServerParameterObnOnly = false;
      }

      // With no Server given, at least one default connection must exist, otherwise a
      // not-connected error is thrown before any work starts.
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         if (_server == null)
         {
            if (DefaultClientList == null || DefaultClientList.Length == 0)
               MessageHelper.ThrowNotConnectedError();
         }

         return true;
      }

      // Not being used, cmdlet logic is implemented in the worker DoWork method
      protected override List<TaskInterop> DoWork(VIAutomation client,
         List<VIObjectCoreInterop_v41> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostSnmpWorker class");
      }

      protected override void BeginProcessingErrorHandled()
      {
         base.BeginProcessingErrorHandled();
         // Saved after base setup, when VMHost has its bound value, so it can be put back after
         // each record.
         _savedVMHostValue = _vmHost;
      }

      protected override void ProcessRecordErrorHandled()
      {
         base.ProcessRecordErrorHandled();
         // Restored after each record because base processing may change _vmHost; without this,
         // later piped servers would see the previous record's hosts.
         _vmHost = _savedVMHostValue;
      }

      #endregion

      #endregion

      #region ParallelConnectionExecutor Impl

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVMHostSnmpWorker(outputSink, connectionId, moList.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop_v41>());
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion
   }

   /// <summary>
   /// The worker.
   /// Required by the parallel logic.
   /// </summary>
   public class GetVMHostSnmpWorker : CmdletWorker
   {
      public GetVMHostSnmpWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop_v41> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop_v41> moList)
      {
         foreach (VMHostInterop visorVmHost in moList)
         {
            try
            {
               // No true flag here, so whatever the service returns is written as one object per
               // host.
               WriteOutput(Client.SystemManagementService.GetVmHostSnmp(visorVmHost));
            }
            catch (VimException.VimException ex)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
         return null;
      }
   }
}
