/*
 * Wraps the server views of distributed switches, port groups and ports as VDS objects, and adds
 * private VLAN map entries and three VLAN configuration value types. Each wrapper keeps the
 * VDClientImpl it was read from and turns raw view fields into typed properties, with a null or
 * Unknown value when a field is missing. Port groups find their switch lazily through VDHelper.
 * Ports reach their switch directly. The switch's private VLAN config is combined with a port's or
 * port group's own default setting to build its VlanConfiguration. ExtensionData reloads the view
 * on every read until LockUpdates is called, and UnlockUpdates turns reloading back on.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Impl.V1.Service;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using Vim = EvteTo.Vim;
using Datacenter = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Datacenter;
using Folder = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder;
using VMHost = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost;

namespace EvteTo.VimAutomation.Vds.Impl.V1
{
   /// <summary>
   /// Base of the VDS objects: an id of the form "Type-value" (the managed object reference), a name and the
   /// VDClient of the connection the object was read from.
   /// </summary>
   public abstract class VDObjectImplBase : Sdk.Util10.VIObjectImpl, VDObjectInterop, Sdk.Interop.V1.NamedObjectInterop
   {
      protected readonly VDClientImpl _client;

      /// <summary>
      /// The client must not be null, because its ConnectionId is read in the base constructor call
      /// before _client is assigned.
      /// </summary>
      protected VDObjectImplBase(VDClientImpl client, string id, string name, string distinguishedNameKey)
         : base(id, name, distinguishedNameKey, client.ConnectionId)
      {
         _client = client;
      }

      /// <summary>
      /// A new reference is built from the Id string on every read, so it always matches the id
      /// passed to the constructor.
      /// </summary>
      internal Vim.ManagedObjectReference MoRef
      {
         get { return new Vim.ManagedObjectReference(Id); }
      }

      /// <summary>
      /// Explicit implementations are needed because the two GetClient methods differ only in
      /// return type: this one returns the VDS client, the next one returns its underlying VI
      /// client.
      /// </summary>
      VDClient VDObjectCoreInterop.GetClient()
      {
         return _client;
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client.VIClient;
      }
   }

   /// <summary>
   /// A distributed switch read from a DistributedVirtualSwitch view (config and parent loaded).
   /// </summary>
   public class VDSwitchImpl : VDObjectImplBase, VDSwitchInterop
   {
      private readonly Vim.DistributedVirtualSwitch _view;
      private bool _locked;

      /// <summary>
      /// The name comes from the loaded config when there is one and falls back to the view's own
      /// Name, and the id is the view's managed object reference as text.
      /// </summary>
      internal VDSwitchImpl(VDClientImpl client, Vim.DistributedVirtualSwitch view)
         : base(client, view.MoRef.ToString(), view.Config != null ? view.Config.Name : view.Name, DnKeyListVds.EvtetoDistributedVirtualSwitch)
      {
         _view = view;
      }

      internal Vim.DistributedVirtualSwitch View { get { return _view; } }

      private Vim.DVSConfigInfo Config { get { return _view.Config; } }

      /// <summary>
      /// The "as" cast gives null when the config is not the EvteTo subtype, and then Mtu, the link
      /// discovery properties and the PVLAN part of VlanConfiguration fall back to null or Unknown.
      /// </summary>
      private Vim.EvteToDVSConfigInfo EvteToConfig { get { return _view.Config as Vim.EvteToDVSConfigInfo; } }

      public string Key { get { return Config.Uuid; } }

      public int NumPorts { get { return Config.NumPorts; } }

      public int? Mtu { get { return EvteToConfig != null ? EvteToConfig.MaxMtu : (int?)null; } }

      public string Notes { get { return Config.Description; } }

      /// <summary>
      /// This is worked out again from the view's Parent on every read and is not cached.
      /// </summary>
      public Datacenter Datacenter { get { return VDHelper.GetAncestor<Datacenter>(_client, _view.Parent, "Datacenter"); } }

      public Folder Folder { get { return VDHelper.GetAncestor<Folder>(_client, _view.Parent, "Folder"); } }

      public int NumUplinkPorts
      {
         get
         {
            // For example, a name-array policy with names "u1" and "u2" gives 2, while any other
            // policy type or a null name array gives 0.
            var policy = Config.UplinkPortPolicy as Vim.DVSNameArrayUplinkPortPolicy;
            return policy != null && policy.UplinkPortName != null ? policy.UplinkPortName.Length : 0;
         }
      }

      public string ContactName { get { return Config.Contact != null ? Config.Contact.Name : null; } }

      public string ContactDetails { get { return Config.Contact != null ? Config.Contact.Contact : null; } }

      public string Version { get { return Config.ProductInfo != null ? Config.ProductInfo.Version : null; } }

      public string Vendor { get { return Config.ProductInfo != null ? Config.ProductInfo.Vendor : null; } }

      public int MaxPorts { get { return Config.MaxPorts; } }

      public LinkDiscoveryProtocol LinkDiscoveryProtocol
      {
         get
         {
            // With no link discovery config the result is Unknown. Otherwise the Protocol string
            // is parsed, and a string that does not parse also gives Unknown.
            var ldp = EvteToConfig != null ? EvteToConfig.LinkDiscoveryProtocolConfig : null;
            return ldp == null ? LinkDiscoveryProtocol.Unknown : VDHelper.ParseEnum(ldp.Protocol, LinkDiscoveryProtocol.Unknown);
         }
      }

      public LinkDiscoveryOperation LinkDiscoveryProtocolOperation
      {
         get
         {
            var ldp = EvteToConfig != null ? EvteToConfig.LinkDiscoveryProtocolConfig : null;
            // The server value "none" is mapped to Disabled before the general parse, so it never
            // lands on Unknown.
            return ldp == null ? LinkDiscoveryOperation.Unknown
               : ldp.Operation == "none" ? LinkDiscoveryOperation.Disabled : VDHelper.ParseEnum(ldp.Operation, LinkDiscoveryOperation.Unknown);
         }
      }

      public VlanConfiguration VlanConfiguration
      {
         // Combines the switch's default port setting with its private VLAN map, and either of the
         // two may be null here.
         get { return VDHelper.ToVlanConfiguration(Config.DefaultPortConfig as Vim.EvteToDVSPortSetting, EvteToConfig != null ? EvteToConfig.PvlanConfig : null); }
      }

      public object ExtensionData
      {
         get
         {
            // Each read reloads the view from the server. After LockUpdates, repeated reads return
            // the same cached view data without a round trip.
            if (!_locked)
            {
               _view.UpdateViewData();
            }
            return _view;
         }
      }

      public void LockUpdates() { _locked = true; }

      public void UnlockUpdates() { _locked = false; }
   }

   /// <summary>
   /// A distributed port group read from a DistributedVirtualPortgroup view (config loaded).
   /// </summary>
   public class VDPortgroupImpl : VDObjectImplBase, VDPortgroupInterop
   {
      private readonly Vim.DistributedVirtualPortgroup _view;
      private bool _locked;
      private VDSwitchImpl _vdSwitch;

      internal VDPortgroupImpl(VDClientImpl client, Vim.DistributedVirtualPortgroup view)
         : base(client, view.MoRef.ToString(), view.Config != null ? view.Config.Name : view.Name, DnKeyListVds.EvtetoDistributedVirtualPortgroup)
      {
         _view = view;
      }

      internal Vim.DistributedVirtualPortgroup View { get { return _view; } }

      public string Key { get { return _view.Config.Key; } }

      public string Notes { get { return _view.Config.Description; } }

      public int NumPorts { get { return _view.Config.NumPorts; } }

      public bool IsUplink { get { return _view.Config.Uplink == true; } }

      public DistributedPortGroupPortBinding PortBinding
      {
         get
         {
            // A Type of null or any string other than these three ends in the default branch and
            // gives Unknown.
            switch (_view.Config.Type)
            {
               case "earlyBinding": return DistributedPortGroupPortBinding.Static;
               case "lateBinding": return DistributedPortGroupPortBinding.Dynamic;
               case "ephemeral": return DistributedPortGroupPortBinding.Ephemeral;
               default: return DistributedPortGroupPortBinding.Unknown;
            }
         }
      }

      public VDSwitch VDSwitch
      {
         get
         {
            // Resolved once and cached. If GetSwitch returns null, the field stays null and the
            // lookup is tried again on the next read.
            if (_vdSwitch == null && _view.Config.DistributedVirtualSwitch != null)
            {
               _vdSwitch = VDHelper.GetSwitch(_client, _view.Config.DistributedVirtualSwitch);
            }
            return _vdSwitch;
         }
      }

      public VirtualSwitchBase VirtualSwitch { get { return VDSwitch; } }

      /// <summary>
      /// The cast always holds because VDSwitch only returns the _vdSwitch field, which is typed
      /// VDSwitchImpl.
      /// </summary>
      public Datacenter Datacenter { get { return VDSwitch != null ? ((VDSwitchImpl)VDSwitch).Datacenter : null; } }

      public VlanConfiguration VlanConfiguration
      {
         get
         {
            // The port group's own default setting is paired with its switch's PVLAN map. With no
            // switch, the PVLAN part is passed as null.
            var sw = VDSwitch as VDSwitchImpl;
            var config = sw != null ? sw.View.Config as Vim.EvteToDVSConfigInfo : null;
            return VDHelper.ToVlanConfiguration(_view.Config.DefaultPortConfig as Vim.EvteToDVSPortSetting, config != null ? config.PvlanConfig : null);
         }
      }

      public TaskInterop AttachNetworkAdapter(NetworkAdapterInterop networkAdapter)
      {
         // Attaching is handed to the VI client's virtual device service with this port group as
         // the target, and the returned task tracks the reconfiguration.
         return _client.VIClient.VirtualDeviceService.AttachNetworkAdapter(this, networkAdapter);
      }

      public object ExtensionData
      {
         get
         {
            if (!_locked)
            {
               _view.UpdateViewData();
            }
            return _view;
         }
      }

      public void LockUpdates() { _locked = true; }

      public void UnlockUpdates() { _locked = false; }
   }

   /// <summary>
   /// A port of a distributed switch; its id is "switch id/port key".
   /// </summary>
   public class VDPortImpl : VDObjectImplBase, VDPortInterop
   {
      private readonly Vim.DistributedVirtualPort _port;
      private readonly VDSwitchImpl _switch;

      /// <summary>
      /// A port with no config gets a null name, and "VDPort" is used as its distinguished name
      /// key.
      /// </summary>
      internal VDPortImpl(VDClientImpl client, VDSwitchImpl vdSwitch, Vim.DistributedVirtualPort port)
         : base(client, vdSwitch.Id + "/" + port.Key, port.Config != null ? port.Config.Name : null, "VDPort")
      {
         _port = port;
         _switch = vdSwitch;
      }

      internal Vim.DistributedVirtualPort Port { get { return _port; } }

      internal VDSwitchImpl SwitchImpl { get { return _switch; } }

      /// <summary>
      /// Gives null when the port has no state, so IsLinkUp and MacAddress also read null.
      /// </summary>
      private Vim.DVPortStatus Status { get { return _port.State != null ? _port.State.RuntimeInfo : null; } }

      private Vim.DVPortSetting Setting { get { return _port.Config != null ? _port.Config.Setting : null; } }

      public string Key { get { return _port.Key; } }

      public string Description { get { return _port.Config != null ? _port.Config.Description : null; } }

      /// <summary>
      /// True only when a Blocked setting exists and its value is true, so a port with no config
      /// reads as not blocked.
      /// </summary>
      public bool IsBlocked { get { return Setting != null && Setting.Blocked != null && Setting.Blocked.Value == true; } }

      /// <summary>
      /// With no setting or no Blocked entry the port counts as inheriting. Otherwise the setting's
      /// own Inherited flag decides.
      /// </summary>
      public bool IsBlockedInherited { get { return Setting == null || Setting.Blocked == null || Setting.Blocked.Inherited; } }

      public bool? IsLinkUp { get { return Status != null ? Status.LinkUp : (bool?)null; } }

      public string MacAddress { get { return Status != null ? Status.MacAddress : null; } }

      public VlanConfiguration VlanConfiguration
      {
         get
         {
            // Ports have no PVLAN map of their own, so the map of the owning switch's config is
            // used together with the port's own setting.
            var config = _switch.View.Config as Vim.EvteToDVSConfigInfo;
            return VDHelper.ToVlanConfiguration(Setting as Vim.EvteToDVSPortSetting, config != null ? config.PvlanConfig : null);
         }
      }

      public VIObjectCore ConnectedEntity
      {
         get
         {
            // Null means nothing is connected. Otherwise the connected entity's reference is
            // resolved to an object of the same connection.
            if (_port.Connectee == null || _port.Connectee.ConnectedEntity == null)
            {
               return null;
            }
            return VDHelper.GetMo<VIObjectCore>(_client, _port.Connectee.ConnectedEntity);
         }
      }

      public VMHost ProxyHost
      {
         get { return _port.ProxyHost == null ? null : VDHelper.GetMo<VMHost>(_client, _port.ProxyHost); }
      }

      public VDPortgroup Portgroup
      {
         get
         {
            // The port stores only the key, so a reference of type DistributedVirtualPortgroup is
            // built from it. An empty or null key gives null without any lookup.
            if (string.IsNullOrEmpty(_port.PortgroupKey))
            {
               return null;
            }
            return VDHelper.GetPortgroup(_client, new Vim.ManagedObjectReference { Type = "DistributedVirtualPortgroup", Value = _port.PortgroupKey });
         }
      }

      public VDSwitch Switch { get { return _switch; } }
   }

   /// <summary>
   /// One primary/secondary pair of a switch's private VLAN map.
   /// </summary>
   public class VDSwitchPrivateVlanImpl : VDSwitchPrivateVlanInterop
   {
      private readonly VDSwitchImpl _switch;

      /// <summary>
      /// The values are copied from the map entry when the object is built, and a PvlanType string
      /// that does not parse becomes Unknown.
      /// </summary>
      internal VDSwitchPrivateVlanImpl(VDSwitchImpl vdSwitch, Vim.EvteToDVSPvlanMapEntry entry)
      {
         _switch = vdSwitch;
         PrimaryVlanId = entry.PrimaryVlanId;
         SecondaryVlanId = entry.SecondaryVlanId;
         PrivateVlanType = VDHelper.ParseEnum(entry.PvlanType, PrivateVlanType.Unknown);
      }

      public int PrimaryVlanId { get; private set; }

      public int SecondaryVlanId { get; private set; }

      public PrivateVlanType PrivateVlanType { get; private set; }

      public VDSwitch VdSwitch { get { return _switch; } }

      internal VDSwitchImpl SwitchImpl { get { return _switch; } }

      public string Uid
      {
         // Adds a "PrivateVlan" part to the switch's Uid. For example, primary 100 and secondary
         // 101 give the value "100-101".
         get { return DistinguishedName.AppendRdn(_switch.Uid, "PrivateVlan", string.Format("{0}-{1}", PrimaryVlanId, SecondaryVlanId)); }
      }

      /// <summary>
      /// No conversion takes place: a T that this object does not implement throws
      /// InvalidCastException.
      /// </summary>
      public T ConvertToVersion<T>() { return (T)(object)this; }

      public bool IsConvertableTo(Type toType) { return toType.IsInstanceOfType(this); }

      /// <summary>
      /// The client comes from the owning switch, since a map entry keeps no client of its own.
      /// </summary>
      VDClient VDObjectCoreInterop.GetClient() { return ((VDObjectCoreInterop)_switch).GetClient(); }

      VIAutomation VIObjectCoreInterop.GetClient() { return ((VIObjectCoreInterop)_switch).GetClient(); }

      public override string ToString()
      {
         // For example, primary 100, secondary 101 and an unparsed type give "100-101 (Unknown)".
         return string.Format("{0}-{1} ({2})", PrimaryVlanId, SecondaryVlanId, PrivateVlanType);
      }
   }

   /// <summary>
   /// Holds a single VLAN id. For example, id 10 prints as "VLAN 10".
   /// </summary>
   internal class SingleVlanConfigurationImpl : SingleVlanConfiguration
   {
      public SingleVlanConfigurationImpl(int vlanId) { VlanId = vlanId; }
      public VlanType VlanType { get { return VlanType.Vlan; } }
      public int VlanId { get; private set; }
      public override string ToString() { return "VLAN " + VlanId; }
   }

   /// <summary>
   /// The text form uses the range list's own ToString inside the brackets.
   /// </summary>
   internal class VlanTrunkConfigurationImpl : VlanTrunkConfiguration
   {
      public VlanTrunkConfigurationImpl(VlanRangeList ranges) { Ranges = ranges; }
      public VlanType VlanType { get { return VlanType.Trunk; } }
      public VlanRangeList Ranges { get; private set; }
      public override string ToString() { return "VLAN Trunk [" + Ranges + "]"; }
   }

   /// <summary>
   /// Unlike the other two configuration types, its values have public setters and are filled in
   /// one property at a time after construction.
   /// </summary>
   internal class PrivateVlanConfigurationImpl : PrivateVlanConfiguration
   {
      public VlanType VlanType { get { return VlanType.PrivateVlan; } }
      public int PrimaryVlanId { get; set; }
      public int SecondaryVlanId { get; set; }
      public PrivateVlanType PrivateVlanType { get; set; }
      public override string ToString() { return string.Format("Private VLAN {0}-{1} ({2})", PrimaryVlanId, SecondaryVlanId, PrivateVlanType); }
   }
}
