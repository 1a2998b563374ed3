using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using VmHostContextParameterAttribute = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.VmHostContextParameterAttribute;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   ///    <para type="synopsis">Retrieves information about software patches that have been applied to the specified host.</para>
   ///    <para type="description">The Get-VMHostPatch cmdlet retrieves information about software patches that have been applied to the specified host.</para>
   ///    <para type="inputType">
   ///       <para type="inputType"><see cref="EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost"/></para>
   ///    </para>
   ///    <para type="returnValue"><see cref="EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostPatch"/></para><para type="description"> VMHostPatch object.</para>
   ///    <example>
   ///       <code>PS C:\> $patches = Get-VMHost "host" | Get-VMHostPatch</code>
   ///       <para>This command retrieves information about the software patches on which the specified host depends. The output is:</para>
   ///       <para></para>
   ///       <para>PS C:\> $patches | Select-Object ID,Description, @{Label="Installed"; Expression={[System.DateTime]$_.InstalledOn}}, InstalledBy, Uninstallable, HasPrerequisites</para>
   ///       <para></para>
   ///       <para>ID          Description           Installed              InstalledBy   Uninstallable HasPrerequisites</para>
   ///       <para>--          --------------------- ---------------------- ------------- ------------- ------------------</para>
   ///       <para>ESX500-Patch Patch to update htt... 7/7/2007 12:37:26 AM   EvteTo                True               True</para>
   ///       <para></para>
   ///       <para>Note: The software patches for a EvteTo ESX host are cumulative. As a result, the number of software patches depends on the installation image and the software patches you have applied.</para>
   ///    </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Get,
      "VMHostPatch",
      ConfirmImpact = ConfirmImpact.None,
      SupportsShouldProcess = false)]
   [OutputType(typeof(VMHostPatch))]
   [System.Obsolete("Use (Get-ESXCli).software.vib.list() as an alternative.")]
   public class GetVMHostPatch : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      #region Parameter VMHost

      /// <summary>
      /// Seeded with the shared default host array. Unlike Get-VMHostNtpServer, the parameter is
      /// not mandatory, so this default is what gets used when no host is given.
      /// </summary>
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      /// <summary>
      ///    <para type="description">Specifies the hosts for which to return information.</para>
      /// </summary>
      [Parameter(
          Position = 0,
          ValueFromPipeline = true)]
      [ProviderContext(SearchUp = true, AcceptableType = typeof(VMHost))]
      [VmHostContextParameter]
      [ViParameter(Mandatory = false, Critical = true)]
      [Alias("Host")]
      [ValidateNotNull]
      [ObnArgumentTransformation(
            typeof(VMHost),
            Critical = true)]
      public VMHost[] VMHost
      {
         get
         {
            return _vmHost;
         }

         set
         {
            _vmHost = value;
         }
      }

      #endregion

      #region Parameter Server
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">
      /// The vCenter Server system (or servers) on which you want to run the cmdlet. If no value is passed to this parameter, the command runs on the default servers.	
      /// If the None option of DefaultVIServerMode is used and the Server parameter is omitted an error is returned.	
      /// For information about default servers, type "Get-Help about_vicore_connecting_to_servers".
      /// </para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(
            typeof(VIServer),
            Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }

         set
         {
            _server = value;
         }
      }
      #endregion
      #endregion

      #region ParallelCmdlet members

      /// <summary>
      /// Returns null because this cmdlet only reads.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }

      /// <summary>
      /// "VMHost" must match the public parameter name so that errors point at it.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_vmHost);
         parameterName = "VMHost";
         isServerParameterObnOnly = false;
      }

      public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(_server); }
      }

      /// <summary>
      /// Never reached on this path. The work is done per connection in GetVMHostPatchWorker.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetVMHostPatchWorker class");
      }

      /// <summary>
      /// Builds one worker per connection, downcasting the list to the ViCore interop type.
      /// </summary>
      public Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVMHostPatchWorker(outputSink, connectionId, moList.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>());
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      /// <summary>
      /// The obsolete warning is registered before the base setup runs, so it shows even when no
      /// host is processed.
      /// </summary>
      protected override void BeginProcessingErrorHandled() {
         // The false argument is passed on to RegisterObsoleteWarning unchanged.
         RegisterObsoleteWarning(Strings.ViCore_GetVMHostPatch_ObsoleteWarning, false);
         base.BeginProcessingErrorHandled();
      }

      #endregion
   }

   /// <summary>
   /// Lists patches for the hosts of one connection and writes them to the shared sink.
   /// </summary>
   public class GetVMHostPatchWorker : CmdletWorker
   {
      public GetVMHostPatchWorker(ThreadSafeList outputSink, string connectionId, List<ViCore.Interop.V1.VIObjectCoreInterop> moList) : base(outputSink, connectionId, moList)
      {
      }

      protected override List<TaskInterop> DoWork(List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // A null list means no hosts were passed to this connection, so all hosts are fetched
         // from its inventory instead. Otherwise the given hosts are downcast to VMHostInterop.
         var hostList = moList == null ? Client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null) : moList.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.Inventory.VMHostInterop>();
         foreach (var hostInterop in hostList)
         {
            try
            {
               // The true flag passes each returned patch on as a separate item.
               WriteOutput(Client.SystemManagementService.GetVmHostPatch(hostInterop), true);
            }
            catch (VimException ex)
            {
               // A failure on one host is reported, and the remaining hosts are still listed.
               EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
         // No server tasks are started, so null is returned.
         return null;
      }
   }
}
