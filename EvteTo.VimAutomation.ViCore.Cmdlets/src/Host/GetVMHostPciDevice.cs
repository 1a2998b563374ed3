using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps;

using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   ///    <para type="synopsis">Retrieves the PCI devices on the specified host.</para>
   ///    <para type="description">
   ///       The Get-VMHostPciDevice cmdlet retrieves the PCI devices on the specified host.
   ///    </para>
   ///    <para type="inputType">
   ///       <para type="inputType"><see cref="EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost"/></para>
   ///    </para>
   ///    <para type="returnValue"><see cref="EvteTo.VimAutomation.ViCore.Types.V1.Host.VMHostPciDevice"/></para>
   ///    <example>
   ///       <code>PS C:\> Get-VMHostPciDevice -VMHost $discoveredHost</code>
   ///       <para>This command retrieves all PCI devices on the specified host.</para>
   ///    </example>
   /// </summary>
   [Cmdlet(VerbsCommon.Get,
      "VMHostPciDevice",
      ConfirmImpact = ConfirmImpact.None,
      DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(VMHostPciDevice))]
   public class GetVMHostPciDevice : BaseCmdlet
   {
      #region Constants

      /// <summary>
      /// A single named set that groups Name, VMHost and DeviceClass together. It is also the
      /// cmdlet's default set.
      /// </summary>
      private const string DEFAULT_PARAMETER_SET = "Default";

      #endregion

      #region Parameters

      #region Parameter Name

      /// <summary>
      ///    <para type="description">The name of the PCI device.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public string[] Name
      {
         // Null when not given. It is passed straight to the service as a filter and later used
         // for the not-found check.
         get;
         set;
      }

      #endregion

      #region Parameter VMHost

      /// <summary>
      ///    <para type="description">The host.</para>
      /// </summary>
      [Parameter(
          ParameterSetName = DEFAULT_PARAMETER_SET,
          ValueFromPipeline = true)]
      [ObnArgumentTransformation(
            typeof(VMHost),
            Critical = true)]
      [ViParameter(Critical = true)]
      public VMHost[] VMHost
      {
         // No default is set, so this stays null when omitted. A null moList then reaches DoWork.
         get;
         set;
      }

      #endregion

      #region Parameter DeviceClass

      /// <summary>
      ///    <para type="description">The PCI device class.</para>
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      public PciDeviceClass[] DeviceClass
      {
         // Null when not given. It is passed unchanged to the service as a class filter.
         get;
         set;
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

      #region BaseCmdlet Members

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

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Converts the auto-property VMHost directly, since there is no backing default array
         // here.
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(VMHost);
         parameterName = "VMHost";
         // True means the Server parameter is used only to resolve VMHost names. This differs from
         // the other host cmdlets shown.
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// This cmdlet is not parallel, so the work runs here on the cmdlet thread and writes with
      /// WriteObject directly.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // All hosts of the connection go in one call with both filters, and the result is passed
         // on as separate items.
         WriteObject(client.SystemManagementService.GetVMHostPciDevice(moList.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.Inventory.VMHostInterop>(), Name, DeviceClass), true);
         return null;
      }

      /// <summary>
      /// Runs after every record, so that names which matched no device are reported once, by their
      /// Name property.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         _outputHelper.ReportErrorIfNotFound(Name, typeof(VIObject).GetProperty("Name"));
         base.EndProcessingErrorHandled();
      }


      #endregion
   }
}
