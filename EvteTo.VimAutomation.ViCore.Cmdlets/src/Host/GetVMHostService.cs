namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using EvteTo.VimAutomation.Sdk.Util10.InteropWrappers;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using VIObjectCoreInterop_v41 = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
   using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;

   /// <summary>
   ///    <para type="synopsis">Get information about ESX/ESXi host services</para>
   ///    <para type="description">The Get-VMHostService cmdlet gets information about the ESX/ESXi host services.</para>
   /// </summary>
   /// <example>
   ///    <code>PS C:\> Get-VMHost | Get-VMHostService</code>
   ///    <para>Get the host services for all hosts managed by the server that the user is connected to.</para>
   /// </example>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">Start-VMHostService</para>
   /// <para type="link">Restart-VMHostService</para>
   /// <para type="link">Stop-VMHostService</para>
   [Cmdlet(VerbsCommon.Get, "VMHostService", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(HostService))]
   public class GetVMHostService : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Backing Fields

      /// <summary>
      /// Default instance marks that VMHost was not supplied, letting the base class fill in hosts
      /// from context.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private bool _refresh;
      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters

      /// <summary>
      ///    <para type="description">The host to be managed.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost))]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ProviderContext]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      ///    <para type="description">Indicates if the retrieved information should be refreshed or not.</para>
      /// </summary>
      [Parameter]
      public SwitchParameter Refresh
      {
         get { return _refresh; }
         set { _refresh = value; }
      }

      /// <summary>
      ///    <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet.
      /// If no value is passed to this parameter, the command runs on the default servers. For more information about default
      /// servers,  see the description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #region Base cmdlet overriden methods

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VMHost";
         moList = _vmHost.ConvertToVersion<VIObjectCoreInterop>();

         // False lets Server select which connections' hosts are used as well as resolve names.
         isServerParameterObnOnly = false;
      }

      // Not being used, cmdlet logic is implemented in the worker DoWork method
      protected override List<TaskInterop> DoWork(VIAutomation client,
         List<VIObjectCoreInterop_v41> moList)
      {
         // All work happens in GetVMHostServiceWorker; the parallel executor never calls this
         // override.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostServiceWorker class");
      }

      #endregion

      #region ParallelConnectionExecutor Impl

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // Refresh is read here, before workers start, and each worker keeps its own copy of the
         // switch.
         return new GetVMHostServiceWorker(outputSink, connectionId, 
            moList.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop_v41>(), Refresh);
      }

      //Used by GetVMHostServiceWorker to provide a place to write output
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
   public class GetVMHostServiceWorker : CmdletWorker
   {
      #region Backing Fields

      /// <summary>
      /// Set once in the constructor and read from the worker's thread, so it never changes during
      /// DoWork.
      /// </summary>
      private readonly bool _refresh;

      #endregion

      #region Constructors

      public GetVMHostServiceWorker(ThreadSafeList outputSink, string connectionId, 
         List<VIObjectCoreInterop_v41> moList, bool refresh)
         : base(outputSink, connectionId, moList)
      {
         _refresh = refresh;
      }

      #endregion

      /// <summary>
      /// Unlike the route worker there is no null fallback, so the list of hosts must be supplied
      /// for each connection.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop_v41> moList)
      {
         foreach (VMHostInterop visorVmHost in moList)
         {
            try
            {
               // The refresh flag is passed through to the service; each service is written as its
               // own output object.
               WriteOutput(Client.SystemManagementService.GetVMHostService(visorVmHost, _refresh), true);
            }
            catch (VimException.VimException ex)
            {
               // A failure on one host is reported and does not stop the remaining hosts of this
               // connection.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
         return null;
      }
   }
}
