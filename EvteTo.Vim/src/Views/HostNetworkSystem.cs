// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostNetworkSystem : ExtensibleManagedObject
   {
      /// <summary>
      /// The constructor only hands the client and reference to the base type and sets nothing
      /// itself, so creating a view sends no request.
      /// </summary>
      public HostNetworkSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Plain settable property that no method in this class reads or refreshes; after a call such
      /// as AddPortGroup it still holds whatever value was assigned before.
      /// </summary>
      public HostNetCapabilities Capabilities { get; set; }

      /// <summary>
      /// Like Capabilities, this is not updated by any change made through the methods below, so it
      /// can be out of date after one of them runs.
      /// </summary>
      public HostNetworkInfo NetworkInfo { get; set; }

      /// <summary>
      /// Has the same type as the config argument of UpdateNetworkConfig, so a value held here can
      /// be edited and passed back through that method.
      /// </summary>
      public HostNetworkConfig NetworkConfig { get; set; }

      /// <summary>
      /// Each method here follows one pattern: build a fresh request, target this object, copy the
      /// arguments in unchanged, and pass the request to VimMethod.Invoke through VimServiceProxy.
      /// No argument is checked locally, so a null spec or an unknown name goes to the server as
      /// given.
      /// </summary>
      public void AddPortGroup(HostPortGroupSpec portgrp)
      {
         var requestType = new AddPortGroupRequestType();
         // Setting _this to MoRef is what tells the server which host network object the request
         // acts on; every method in this class does this first, and a request without it names no
         // target.
         requestType._this = MoRef;
         requestType.portgrp = portgrp;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The string result is whatever VimMethod.Invoke gives back for this request, returned to
      /// the caller untouched.
      /// </summary>
      public string AddServiceConsoleVirtualNic(string portgroup, HostVirtualNicSpec nic)
      {
         var requestType = new AddServiceConsoleVirtualNicRequestType();
         requestType._this = MoRef;
         requestType.portgroup = portgroup;
         requestType.nic = nic;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Built like AddServiceConsoleVirtualNic but with its own request type; use the one that
      /// matches the kind of nic being added.
      /// </summary>
      public string AddVirtualNic(string portgroup, HostVirtualNicSpec nic)
      {
         var requestType = new AddVirtualNicRequestType();
         requestType._this = MoRef;
         requestType.portgroup = portgroup;
         requestType.nic = nic;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The switch name and its spec go in separate fields, so the name is not taken from inside
      /// spec.
      /// </summary>
      public void AddVirtualSwitch(string vswitchName, HostVirtualSwitchSpec spec)
      {
         var requestType = new AddVirtualSwitchRequestType();
         requestType._this = MoRef;
         requestType.vswitchName = vswitchName;
         requestType.spec = spec;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Only the group's name is sent; nothing else about the group is needed to remove it.
      /// </summary>
      public void RemovePortGroup(string pgName)
      {
         var requestType = new RemovePortGroupRequestType();
         requestType._this = MoRef;
         requestType.pgName = pgName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RemoveServiceConsoleVirtualNic(string device)
      {
         var requestType = new RemoveServiceConsoleVirtualNicRequestType();
         requestType._this = MoRef;
         requestType.device = device;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RemoveVirtualNic(string device)
      {
         var requestType = new RemoveVirtualNicRequestType();
         requestType._this = MoRef;
         requestType.device = device;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RemoveVirtualSwitch(string vswitchName)
      {
         var requestType = new RemoveVirtualSwitchRequestType();
         requestType._this = MoRef;
         requestType.vswitchName = vswitchName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Takes the same HostIpRouteConfig type as UpdateIpRouteConfig but sends a different request
      /// type, so the two calls are not interchangeable.
      /// </summary>
      public void UpdateConsoleIpRouteConfig(HostIpRouteConfig config)
      {
         var requestType = new UpdateConsoleIpRouteConfigRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateDnsConfig(HostDnsConfig config)
      {
         var requestType = new UpdateDnsConfigRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateIpRouteConfig(HostIpRouteConfig config)
      {
         var requestType = new UpdateIpRouteConfigRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Sends a whole HostIpRouteTableConfig in one request, unlike the two calls above that take
      /// a HostIpRouteConfig.
      /// </summary>
      public void UpdateIpRouteTableConfig(HostIpRouteTableConfig config)
      {
         var requestType = new UpdateIpRouteTableConfigRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// changeMode is a free string forwarded without any check; any value outside what the server
      /// accepts fails there, not here.
      /// </summary>
      public HostNetworkConfigResult UpdateNetworkConfig(HostNetworkConfig config, string changeMode)
      {
         var requestType = new UpdateNetworkConfigRequestType();
         requestType._this = MoRef;
         requestType.config = config;
         requestType.changeMode = changeMode;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The device name and the linkSpeed object are sent as two separate fields of the request.
      /// </summary>
      public void UpdatePhysicalNicLinkSpeed(string device, PhysicalNicLinkInfo linkSpeed)
      {
         var requestType = new UpdatePhysicalNicLinkSpeedRequestType();
         requestType._this = MoRef;
         requestType.device = device;
         requestType.linkSpeed = linkSpeed;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// pgName picks the existing group and portgrp carries its new settings; the two are separate
      /// fields, so the name inside portgrp is not what selects the group.
      /// </summary>
      public void UpdatePortGroup(string pgName, HostPortGroupSpec portgrp)
      {
         var requestType = new UpdatePortGroupRequestType();
         requestType._this = MoRef;
         requestType.pgName = pgName;
         requestType.portgrp = portgrp;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateServiceConsoleVirtualNic(string device, HostVirtualNicSpec nic)
      {
         var requestType = new UpdateServiceConsoleVirtualNicRequestType();
         requestType._this = MoRef;
         requestType.device = device;
         requestType.nic = nic;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateVirtualNic(string device, HostVirtualNicSpec nic)
      {
         var requestType = new UpdateVirtualNicRequestType();
         requestType._this = MoRef;
         requestType.device = device;
         requestType.nic = nic;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateVirtualSwitch(string vswitchName, HostVirtualSwitchSpec spec)
      {
         var requestType = new UpdateVirtualSwitchRequestType();
         requestType._this = MoRef;
         requestType.vswitchName = vswitchName;
         requestType.spec = spec;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
