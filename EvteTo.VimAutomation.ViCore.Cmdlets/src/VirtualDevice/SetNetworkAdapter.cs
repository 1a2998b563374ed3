/*
 * Implements Set-NetworkAdapter, which changes virtual network adapter settings or attaches
 * adapters to a port group. Three parameter sets choose the action. Default sets the MAC, the
 * network name and the flags; ConnectToPortByKey uses a port key on a distributed switch instead
 * of a network name; and ConnectToPortgroup attaches adapters to a given port group. Validation
 * rejects mixed network and port targets before any work starts. DoWork then asks ShouldProcess
 * for each adapter and calls either the virtual device service or the port group, collecting the
 * returned tasks. Four settings carry a Specified flag, so unset ones reach the service as null.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Text;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using ErrorHandlingUtil = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   /// <summary>
   /// <para type="synopsis">Modifies the properties of a virtual network adapter.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "NetworkAdapter", DefaultParameterSetName = DefaultParamSet, ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(NetworkAdapter))]
   public class SetNetworkAdapter : VirtualDeviceSetter
   {
      #region Private Members

      /// <summary>
      /// Parameter set names. DoWork compares ParameterSetName with these to pick both the action
      /// and its confirmation message.
      /// </summary>
      private const string DefaultParamSet = "Default";
      private const string ConnectToPortByKeyParamSet = "ConnectToPortByKey";
      private const string ConnectToPortgroupParamSet = "ConnectToPortgroup";

      /// <summary>
      /// Backing fields for the parameters. Each *Specified bool records whether the matching
      /// setter ran, because a bool or enum default value cannot show that on its own.
      /// </summary>
      private NetworkAdapter[] _networkAdapter;
      private string _macAddress;
      private string _networkName;
      private bool _startConnected;
      private bool _startConnectedSpecified;
      private bool _connected;
      private bool _connectedSpecified;
      private bool _wakeOnLan;
      private bool _wakeOnLanSpecified;
      private VirtualNetworkAdapterType _type;
      private bool _typeSpecified;
      private string _portKey;
      private DistributedSwitch _distributedSwitch;
      private VIServer[] _server;

      #endregion

      #region Parameters

      #region Common Parameters

      /// <summary>
      /// Specifies the virtual network adapters whose properties are modified.
      /// </summary>
      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ValidateNotNull]
      public NetworkAdapter[] NetworkAdapter
      {
         get { return _networkAdapter; }
         set { _networkAdapter = value; }
      }

      #region DefaultParamSet, ConnectToPortByKeyParamSet

      /// <summary>
      /// Specifies the MAC address of the virtual network adapter.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [Parameter(ParameterSetName = ConnectToPortByKeyParamSet)]
      [ValidateNotNull]
      public string MacAddress
      {
         get { return _macAddress; }
         set { _macAddress = value; }
      }

      /// <summary>
      /// Specifies whether to start the virtual machine connected to the network.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [Parameter(ParameterSetName = ConnectToPortByKeyParamSet)]
      public bool StartConnected
      {
         get { return _startConnected; }
         // Assigning any value, even false, also marks the setting as specified, so an explicit
         // false is sent to the service and listed in the confirmation text.
         set
         {
            _startConnected = value;
            _startConnectedSpecified = true;
         }
      }

      /// <summary>
      /// Specifies whether the virtual network adapter is connected to the network.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [Parameter(ParameterSetName = ConnectToPortByKeyParamSet)]
      public bool Connected
      {
         get { return _connected; }
         set
         {
            _connected = value;
            _connectedSpecified = true;
         }
      }

      /// <summary>
      /// Specifies whether Wake on LAN is enabled for this virtual network adapter.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [Parameter(ParameterSetName = ConnectToPortByKeyParamSet)]
      public bool WakeOnLan
      {
         get { return _wakeOnLan; }
         set
         {
            _wakeOnLan = value;
            _wakeOnLanSpecified = true;
         }
      }

      /// <summary>
      /// Specifies the virtual network adapter type.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [Parameter(ParameterSetName = ConnectToPortByKeyParamSet)]
      public VirtualNetworkAdapterType Type
      {
         get { return _type; }
         // As with the flags, any assigned type, including the enum's default value, marks Type as
         // specified.
         set
         {
            _type = value;
            _typeSpecified = true;
         }
      }

      #endregion

      #region DefaultParamSet

      /// <summary>
      /// Specifies the name of the target network.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParamSet)]
      [ValidateNotNull]
      public string NetworkName
      {
         get { return _networkName; }
         set { _networkName = value; }
      }

      #endregion

      #region ConnectToPortByKeyParamSet
      /// <summary>
      /// <para type="description">Specifies the identifier of the virtual switch port to which to connect. Use apropriate PortgroupType - Static, Ephemeral, or LateBinding to use late-binding.</para>
      /// </summary>
      [Parameter(ParameterSetName = ConnectToPortByKeyParamSet, Mandatory = true)]
      [ValidateNotNull]
      [Alias("PortKey")]
      public string PortId
      {
         // The port identifier is kept in _portKey, which validation, DoWork and the service call
         // read directly.
         get { return _portKey; }
         set { _portKey = value; }
      }

      /// <summary>
      /// <para type="description">Specifies a target vSphere Distributed Switch (VDS).</para>
      /// </summary>
      [Parameter(ParameterSetName = ConnectToPortByKeyParamSet, Mandatory = true)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(DistributedSwitch))]
      [ViParameter(ParameterSetName = ConnectToPortByKeyParamSet, Mandatory = true)]
      public DistributedSwitch DistributedSwitch
      {
         get { return _distributedSwitch; }
         set { _distributedSwitch = value; }
      }
      #endregion

      #region ConnectToPortgroupParamSet

      /// <summary>
      /// <para type="description">Specifies the target port group to which you want to connect.</para>
      /// </summary>
      [Parameter(ParameterSetName = ConnectToPortgroupParamSet, Mandatory = true)]
      [ValidateNotNull]
      [ObnArgumentTransformation(typeof(VirtualPortGroup), typeof(DistributedPortGroup))]
      [ViParameter(ParameterSetName = ConnectToPortgroupParamSet, Mandatory = true)]
      public VirtualPortGroupBase Portgroup { get; set; }

      /// <summary>
      /// Asynchronous call
      /// </summary>
      [Parameter]
      public SwitchParameter RunAsync { get; set; }

      /// <summary>
      /// RunAsync is a SwitchParameter, so the cast gives true only when the switch was present;
      /// the value is passed on to SetVirtualNetworkAdapter.
      /// </summary>
      protected override bool ShouldRunAsync
      {
         get
         {
            return (bool)RunAsync;
         }
      }

      #endregion

      /// <summary>
      /// Specifies one or more vCenter Servers for the operation. If not specified, the default servers are used.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      #endregion

      #region Constructors

      public SetNetworkAdapter()
      {
         // The four skipped properties are exactly those whose setters also set a Specified flag.
         _parameterBackupHelper.SetPropertySkipList("StartConnected", "Connected", "WakeOnLan", "Type");
      }

      #endregion

      #region VirtualDeviceSetter members


      /// <summary>
      /// Either throws ParameterBindingException on a bad combination or returns true; it never
      /// returns false.
      /// </summary>
      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         // The MAC address goes through the static-MAC check only when one was given.
         if (_macAddress != null)
         {
            SharedParameterHelper.TryValidateStaticMacAddress(_macAddress);
         }

         // A network name cannot be combined with either a port key or a distributed switch.
         if (!string.IsNullOrEmpty(_networkName) &&
             (!string.IsNullOrEmpty(_portKey) || _distributedSwitch != null))
         {
            throw new ParameterBindingException(Resources.Strings.Core_SetNetworkAdapter_TryValidateParameterList_PortAndNetworkNameSpecified);
         }

         // A port key is rejected unless a distributed switch is also given.
         if (!string.IsNullOrEmpty(_portKey) && _distributedSwitch == null)
         {
            throw new ParameterBindingException(Resources.Strings.Core_SetNetworkAdapter_TryValidateParameterList_PortSwitchNotSpecified);
         }

         return true;
      }

      /// <summary>
      /// Every bound NetworkAdapter is converted to interop form, and "NetworkAdapter" is reported
      /// as the source parameter.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(NetworkAdapter);
         parameterName = "NetworkAdapter";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Connections come from the Server parameter through the shared base helper.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return ViCore.Util10Ps.BaseCmdlet.BaseCmdlet.GetConnectionListFromParameter(Server);
         }
      }

      /// <summary>
      /// VirtualMachine is declared as the affected type for adapter changes.
      /// </summary>
      protected override System.Type[] AffectedObjectTypes => new System.Type[] { typeof(ViCore.Types.V1.Inventory.VirtualMachine) };

      /// <summary>
      /// Returns the tasks started for the adapters. An adapter adds no task if it is declined at
      /// ShouldProcess or if its call fails with a non-terminating error. NullToDefault replaces a
      /// null moList before the downcast.
      /// </summary>
      protected override List<TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         List<TaskInterop> taskList = new List<TaskInterop>();

         List<NetworkAdapterInterop> netAdapterWrappers = CommonUtil.DowncastList<ViCore.Interop.V1.VIObjectCoreInterop, NetworkAdapterInterop>(CommonUtil.NullToDefault(moList));

         string actionMessage;
         // The message is built once, before the loop, because ParameterSetName is fixed for the
         // whole call. For example, a bound MacAddress and Connected set to true fill the resource
         // format with "MacAddress: <mac>, Connected: True".
         switch (ParameterSetName)
         {  
            case DefaultParamSet:
            case ConnectToPortByKeyParamSet:
               actionMessage = string.Format(ResourceHelper.ResourceService.GetString("Core_SetNetworkAdapter_DoWork_ActionMessage"),
                        JoinPassedParameters(", "));
               break;
            case ConnectToPortgroupParamSet:
               actionMessage = Resources.Strings.Core_SetNetworkAdapter_DoWork_ActionMessage_AttachNetworkAdapter;
               break;
            default:
               actionMessage = string.Empty;
               break;
         }

         foreach (NetworkAdapterInterop netAdapterWrapper in netAdapterWrappers)
         {
            // Declining, for example under -WhatIf, skips only this adapter, and the loop goes on
            // to the next one.
            if (!ShouldProcess(netAdapterWrapper.Name, actionMessage))
            {
               continue;
            }

            switch (ParameterSetName)
            { 
               case DefaultParamSet:
               case ConnectToPortByKeyParamSet:

                  try
                  {
                     // Unset flags and type are passed as null rather than false or the enum
                     // default, so they stay apart from explicit values. The switch, the network
                     // name and the port key are passed as bound, and are null when absent.
                     taskList.Add(client.VirtualDeviceService.SetVirtualNetworkAdapter(
                        netAdapterWrapper,
                        _macAddress,
                        MoHelper.ConvertToVersion<DistributedSwitchInterop>(_distributedSwitch),
                        _networkName,
                        _portKey,
                        _startConnectedSpecified ? _startConnected : (bool?)null,
                        _connectedSpecified ? _connected : (bool?)null,
                        _wakeOnLanSpecified ? _wakeOnLan : (bool?)null,
                        _typeSpecified ? _type : (VirtualNetworkAdapterType?)null,
                        ShouldRunAsync));
                  }
                  catch (VimException vimException)
                  {
                     // A VimException whose target object text equals the requested network name
                     // ends the whole command. Any other VimException is written as
                     // non-terminating, and the loop continues.
                     if(vimException.TargetObject != null && vimException.TargetObject.ToString() == _networkName)
                     {
                        // This method always throws exception
                        throw ErrorHandlingUtil.MakeDistributedTerminatingError(vimException);
                     }

                     _messageHelper.WriteNonTerminatingError(vimException);
                  }
                  catch (System.Exception e)
                  {
                     // Any other exception is reported against this client's connection, and the
                     // loop continues.
                     MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
                  }
                  break;
               case ConnectToPortgroupParamSet:
                  // The port group is converted inside the loop, once per adapter.
                  VirtualPortGroupBaseInterop portgroupInterop = MoHelper.ConvertToVersion<VirtualPortGroupBaseInterop>(Portgroup);
                  // The connection check and AssertSameClient, which compares the port group with
                  // the current client, both run before the attach.
                  client.ConnectivityService.TryVerifyIsConnected();
                  SharedParameterHelper.AssertSameClient(portgroupInterop, portgroupInterop.Name, client);
                  try
                  {
                     // Only VimException is caught here and passed to the error service; any other
                     // exception leaves DoWork.
                     taskList.Add(portgroupInterop.AttachNetworkAdapter(netAdapterWrapper));
                  }
                  catch (VimException vimException)
                  {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  }
                  break;
               default:
                  taskList = null;
                  break;
            }
         }

         return taskList;
      }
      #endregion

      #region Helper Methods

      /// <summary>
      /// Builds "Name: value" pairs in a fixed order. String parameters are included only when
      /// non-empty, and the flags and type only when specified.
      /// </summary>
      private string JoinPassedParameters(string separator)
      {
         StringBuilder sb = new StringBuilder();

         if (!string.IsNullOrEmpty(MacAddress))
         {
            sb.AppendFormat("{0}: {1}{2}", nameof(MacAddress), MacAddress, separator);
         }

         if (!string.IsNullOrEmpty(NetworkName))
         {
            sb.AppendFormat("{0}: {1}{2}", nameof(NetworkName), NetworkName, separator);
         }

         if (_startConnectedSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", nameof(StartConnected), StartConnected, separator);
         }

         if (_connectedSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", nameof(Connected), Connected, separator);
         }

         if (_wakeOnLanSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", nameof(WakeOnLan), WakeOnLan, separator);
         }

         if (_typeSpecified)
         {
            sb.AppendFormat("{0}: {1}{2}", nameof(Type), Type, separator);
         }

         // Drops the trailing separator. For example, StartConnected set to false plus a Type give
         // "StartConnected: False, Type: <type>, ", and the last two characters are removed. With
         // nothing set, the builder stays empty and an empty string is returned.
         if (sb.Length > separator.Length)
         {
            sb.Remove(sb.Length - separator.Length, separator.Length);
         }

         return sb.ToString();
      }

      #endregion
   }
}
