/*
 * Reconfigures virtual switches: for each switch object taken from the pipeline or argument, it
 * asks for confirmation and then calls that switch's own virtual network service with the new port
 * count, physical adapter names and MTU. Port count and MTU reach the service as null when not
 * supplied, tracked by Specified flags, while the adapter names are passed as given, or as null if
 * omitted. Each non-null returned switch is written to the pipeline, and a VimException goes to
 * the core error service so the remaining switches are still processed.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// Configures a virtual switch
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VirtualSwitch", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(new[] { typeof(VirtualSwitch) })]
   public class SetVirtualSwitch : BaseCmdlet
   {
      #region Private data

      private VirtualSwitch[] _virtualSwitch;
      private Boolean _numPortsSpecified;
      private int _numPorts;
      private String[] _nic;
      // _mtu is nullable and also has a flag; the flag, not HasValue, decides what reaches the
      // service.
      private bool _mtuSpecified;
      private int? _mtu;

      #endregion


      #region Constructors

      public SetVirtualSwitch()
      {
         _opName = Strings.Core_SetVirtualSwitch_OperationName;
         // NumPorts and Mtu are passed to the parameter backup helper as a skip list.
         base._parameterBackupHelper.SetPropertySkipList(new[] { "NumPorts", "Mtu" });
      }
      #endregion

      #region Parameters
      /// <summary>
      /// The virtual switch entity to be configured.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNull]
      [ObnArgumentTransformation(new[] { typeof(VirtualSwitch) })]
      [ViParameter(Mandatory = true)]
      public VirtualSwitch[] VirtualSwitch
      {
         get { return _virtualSwitch; }
         set { _virtualSwitch = value; }
      }

      /// <summary>
      /// Specifies the number of ports the virtual switch is configured with.
      /// </summary>
      [Parameter(Position = 1)]
      [ValidateNotNullOrEmpty]
      public int NumPorts
      {
         get { return _numPorts; }
         set
         {
            _numPorts = value;
            _numPortsSpecified = true;
         }
      }


      /// <summary>
      /// An array of strings representing physical adapters, for example vmnic0,
      /// that are connected directly to the switch.
      /// </summary>
      [Parameter(Position = 2)]
      [ValidateNotNull]
      [Obsolete("This parameter is deprecated. Use Add-VirtualSwitchPhysicalNetworkAdapter instead.")]
      public string[] Nic
      {
         get { return _nic; }
         set
         {
            _nic = value;
            // Every assignment registers the obsolete warning, and the value is still stored and
            // passed to the service.
            RegisterObsoleteWarning(Strings.Core_SetVirtualSwitch_Nic_Obsolete, true);
         }
      }

      /// <summary>
      /// The maximum transmission unit (MTU) of the switch, in bytes.
      /// </summary>
      [Parameter(Position = 3)]
      [ValidateRange(0, Int32.MaxValue)]
      [ValidateNotNullOrEmpty]
	   public int Mtu
	   {
		   // Reads as 0 when the parameter was not bound.
		   get{return _mtu.GetValueOrDefault();}
		   set
		   {
			   _mtu = value;
			   _mtuSpecified = true;
		   }
	   }

      /// <summary>
      /// Specifies the vCenter Server system(s) on which you want to run the cmdlet.
      /// </summary>
      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server { get; set; }
      
      #endregion

      #region BaseCmdlet Methods

      protected override Type[] AffectedObjectTypes
      {
         // Declares VMHost as the affected object type.
         get { return new[] { typeof(VMHost) }; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Converts the bound switches to the core interop type and reports them under the
         // parameter name VirtualSwitch.
         moList = _virtualSwitch.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>().ToArray();
         parameterName = "VirtualSwitch";
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         // Connections come from the Server parameter through the base helper, while DoWork takes
         // its service from each switch instead.
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         foreach (VirtualSwitchInterop virtualSwitchInterop in moList)
         {
            // The try covers building the message and the confirmation as well as the service
            // call, so a VimException from any of them is routed to the error service.
            try
            {
               var actionDescription = string.Format(Strings.Core_SetVirtualSwitch_DoWork_ActionMessage, _opName, virtualSwitchInterop.Name);
               var actionCaption = Strings.Core_SetVirtualSwitch_DoWork_ActionCaption;
               if (ShouldProcess(actionDescription, actionDescription, actionCaption))
               {
                  // Uses the client that the switch object reports rather than the client
                  // argument, so switches from different connections each go to their own service.
                  var virtualNetworkService = virtualSwitchInterop.GetClient().VirtualNetworkService;
                  // For example, when only -Mtu 9000 is given, this passes (switch, null, null,
                  // 9000).
                  var virtualSwitch = virtualNetworkService.SetVirtualSwitch(
                     virtualSwitchInterop,
                     _numPortsSpecified ? (Int32?)_numPorts : null,
                     _nic,
                     _mtuSpecified ? (Int32?) _mtu : null);
                  // A null result produces no output for that switch.
                  if (virtualSwitch != null)
                  {
                     WriteObject(virtualSwitch);
                  }
               }
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         // Returns an empty task list, because output is written directly.
         return new List<TaskInterop>();
      }
      #endregion
   }
}
