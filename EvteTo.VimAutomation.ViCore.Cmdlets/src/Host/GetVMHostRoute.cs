namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.InteropWrappers;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
   using Strings = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;
   using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using VIObjectCoreInterop_v41 = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
   using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
   
   /// <summary>
   /// <para type="synopsis">Gets virtual machine kernel adapters that are left on the host after moving total access to the ESX Service Console to the VMkernel network.</para>
   /// <para type="description">The Get-VMHostRoute cmdlet gets the virtual machine kernel adapters that are left on the host. The original network interface cards are converted to virtual machine adapters to ensure access to the ESX Service Console over the VMkernel interface after the cutover.</para>
   /// <para type="description">The ESX 3.x/VirtualCenter 2.0 Service Console to VMkernel network cutover occurs when the system has been upgraded to ESX 4.0/VirtualCenter 4.0. The cutover happens using the Service Console or the VMkernel network. VI Toolkit allows users to make the cutover to the VMkernel network.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Get-VMHost MyESXSystem01 | Get-VMHostRoute</code>
   ///   <para>This command gets the virtual machine kernel adapters that are left on the host.</para>
   /// </example>
   /// <para type="link">Get-VMHost</para>
   /// <para type="link">Remove-VMHostRoute</para>
   /// <para type="link">New-VMHostRoute</para>
   [Cmdlet(VerbsCommon.Get, "VMHostRoute", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostRoute))]
   public class GetVMHostRoute : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Backing fields

      /// <summary>
      /// Starts from the shared default instance so that a call without VMHost can be told apart
      /// from an explicit host list.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;
      private VIServer[] _server;

      #endregion

      #region Cmdlet parameters

      /// <summary>
      /// <para type="description">Specifies the ESX hosts for which the virtual machine network adapters are retrieved.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VMHost), Critical = true)]
      [VmHostContextParameter]
      [Alias("Host")]
      [ValidateNotNullOrEmpty]
      [ProviderContext(SearchUp = true)]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers. For more information about default servers, see the description of Connect-VIServer.</para>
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

      #region Internal

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // isServerParameterObnOnly is true, so Server only helps resolve host names and does not
         // add hosts of its own.
         moList = _vmHost.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "VMHost";

         isServerParameterObnOnly = true;
      }

      // Without a host list, Server picks the connections.
      public override List<VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      // Not being used, cmdlet logic is implemented in the worker DoWork method
      protected override List<TaskInterop> DoWork(
         VIAutomation client, List<VIObjectCoreInterop_v41> moList)
      {
         // The parallel executor builds a GetVMHostRouteWorker per connection and calls its
         // DoWork, so this override is never reached.
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostRouteWorker class");
      }
      #endregion

      #endregion

      #region ParallelConnectionExecutor Impl

      /// <summary>
      /// Called once per connection; the list is downcast to the older interop type that the worker
      /// and the services take.
      /// </summary>
      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVMHostRouteWorker(outputSink, connectionId, moList.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop_v41>());
      }

      //Used by GetVMHostRouteWorker to provide a place to write output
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
   public class GetVMHostRouteWorker : CmdletWorker
   {
      /// <summary>
      /// Runs the route query for the hosts of one connection, possibly in parallel with workers
      /// for other connections.
      /// </summary>
      public GetVMHostRouteWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop_v41> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop_v41> moList)
      {
         // A null list means no hosts were selected for this connection, so every connected or
         // maintenance-mode host on it is queried instead.
         if (moList == null)
            moList =
               Client.InventoryService.GetVMHost(hostStates: new[] { VMHostState.Connected, VMHostState.Maintenance }).
                  UpcastList<VMHostInterop, VIObjectCoreInterop_v41>();

         foreach (VMHostInterop visorVmHost in moList)
         {
            // Hosts that are not responding or disconnected cannot report routes, so they get an
            // error record instead of a server call.
            if (visorVmHost.ConnectionState != VMHostState.NotResponding &&
                visorVmHost.ConnectionState != VMHostState.Disconnected)
            {
               try
               {
                  // true writes each route as its own output object; a VimException is reported
                  // and the loop moves on to the next host.
                  WriteOutput(Client.SystemManagementService.GetVMHostRoute(visorVmHost), true);
               }
               catch (VimException.VimException ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
            else
               CoreServiceFactory.CoreService.ErrorService.ProcessError(new VimException.VimException(
                  "Core_GetVMHostRoute_IvalidHostState",
                  VimException.ErrorCategory.InvalidData,
                  string.Format(Strings.Core_GetVMHostRoute_IvalidHostState, visorVmHost.Name),
                  VimException.VimExceptionSeverity.Error));
         }
         return null;
      }
   }
}
