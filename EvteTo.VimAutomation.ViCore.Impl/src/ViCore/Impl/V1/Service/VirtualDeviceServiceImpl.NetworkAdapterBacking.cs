/*
 * Reconfigures a virtual machine's network adapters and builds adapter specs for new ones, working
 * from the vSphere objects behind the interop wrappers. Every change follows the same path: get a
 * view of the parent VM, read the host's config target for that VM's host, build a backing
 * (standard network, distributed portgroup or distributed port), put the device in a single edit
 * change, submit ReconfigVM_Task, and wrap the returned task reference through the task service.
 * All server access goes through the shared _client. The parent VM's host must be known before any
 * backing is built, because every lookup is made against that host's config target.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using VimVM = EvteTo.Vim.VirtualMachine;
using VimEthernetCard = EvteTo.Vim.VirtualEthernetCard;
using VimVirtualEthernetCard = EvteTo.Vim.VirtualEthernetCard;
using VimVmxnet = EvteTo.Vim.VirtualVmxnet;
using VimVmxnet2 = EvteTo.Vim.VirtualVmxnet2;
using VimVmxnet3 = EvteTo.Vim.VirtualVmxnet3;
using VimPCNet32 = EvteTo.Vim.VirtualPCNet32;
using VimE1000 = EvteTo.Vim.VirtualE1000;
using VimE1000e = EvteTo.Vim.VirtualE1000e;
using VimVirtualDeviceConnectInfo = EvteTo.Vim.VirtualDeviceConnectInfo;
using VimDeviceConfigSpec = EvteTo.Vim.VirtualDeviceConfigSpec;
using VimVirtualDeviceConfigSpec = EvteTo.Vim.VirtualDeviceConfigSpec;
using VimVMConfigSpec = EvteTo.Vim.VirtualMachineConfigSpec;
using VimVirtualDevice = EvteTo.Vim.VirtualDevice;
using VimVirtualDeviceBackingInfo = EvteTo.Vim.VirtualDeviceBackingInfo;
using VimDistributedVirtualPortgroupInfo = EvteTo.Vim.DistributedVirtualPortgroupInfo;
using VimVirtualEthernetCardDistributedVirtualPortBackingInfo = EvteTo.Vim.VirtualEthernetCardDistributedVirtualPortBackingInfo;
using VimDistributedVirtualSwitchPortConnection = EvteTo.Vim.DistributedVirtualSwitchPortConnection;
using VimVirtualEthernetCardNetworkBackingInfo = EvteTo.Vim.VirtualEthernetCardNetworkBackingInfo;
using VimNetworkSummary = EvteTo.Vim.NetworkSummary;
using VimNetworkInfo = EvteTo.Vim.VirtualMachineNetworkInfo;
using VimDistributedVirtualSwitchInfo = EvteTo.Vim.DistributedVirtualSwitchInfo;
using VimTask = EvteTo.Vim.ManagedObjectReference;
using ConfigTarget = EvteTo.Vim.ConfigTarget;
using VirtualMachineConfigOption = EvteTo.Vim.VirtualMachineConfigOption;
using VirtualDeviceConfigSpecOperation = EvteTo.Vim.VirtualDeviceConfigSpecOperation;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VirtualDeviceServiceImpl : VirtualDeviceService 
   {
      /// <summary> Set configuration of network adapter.</summary> 
      public TaskInterop SetVirtualNetworkAdapter(NetworkAdapterInterop nic, string macAddress, DistributedSwitchInterop virtualSwitch, string networkName, string portKey, bool? startConnected, bool? connected, bool? wakeOnLan, VirtualNetworkAdapterType? type, bool isRequestedAsync)
      {
         // Checks the connection before any server call below, so a dropped session fails here and
         // not partway through building the change.
         _client.ConnectivityService.TryVerifyIsConnected();
         
         // Stays null unless the adapter's parent reference is a virtual machine, so a parent of
         // any other type ends in the invalid-operation error below.
         VimVM nicParentVM = null;
         if (InteropHelper.ConvertToMoRef(nic.ParentId).Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
         {
            // Only these properties are fetched: guestId for checking the adapter type, template
            // to reject templates, runtime.host for the host lookups, and powerState for the
            // connected and MAC checks.
            nicParentVM = _client.MoService.GetViNetView<VimVM>(nic.ParentId,
                                                               new[]
                                                               {
                                                                   "config.guestId", "config.template", "runtime.host",
                                                                   "runtime.powerState"
                                                               });
         }
         
         // Templates and VMs without a config cannot be reconfigured this way, so they get the
         // same invalid-operation error as a parent that is not a VM.
         if (nicParentVM == null || nicParentVM.Config == null || nicParentVM.Config.Template)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_SetVirtualNetworkAdapter_InvalidOperation", ErrorCategory.InvalidOperation,
               null, null, typeof (ViError), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         // The host id selects the config option and config target used below, so adapter types
         // and networks are checked against the host the VM currently runs on.
         string vmHostId = InteropHelper.ConvertToStringId(nicParentVM.Runtime.Host);

         // The settings below are written onto the device object this property returns, until a
         // type change swaps in a new object.
         VimEthernetCard vimNicSpec = (VimEthernetCard)((VirtualDeviceImpl)nic).VimConfig;

         //if type is changing, replace the nic with a new one from the correct type.
         if (type.HasValue)
         {
            // The host's config option supplies the guest OS descriptors, which list the adapter
            // types each guest OS supports.
            VirtualMachineConfigOption hostConfigOption = _client.ComputeResourceService.TryGetHostConfigOption(vmHostId);

            // The validator's return value replaces the requested type, so the switch below builds
            // whatever type the validator hands back.
            type = TryValidateNetworkAdapterType(hostConfigOption.GuestOSDescriptor, nicParentVM.Config.GuestId, type.Value);

            VimEthernetCard newViNic;
            // Each enum value maps to its own vSphere card class; any value not listed falls back
            // to Vmxnet.
            switch (type.Value)
            {
               case VirtualNetworkAdapterType.Vmxnet:
               {
                  newViNic = new VimVmxnet();
                  break;
               }
               case VirtualNetworkAdapterType.Vmxnet2:
               {
                  newViNic = new VimVmxnet2();
                  break;
               }
               case VirtualNetworkAdapterType.Vmxnet3:
               {
                  newViNic = new VimVmxnet3();
                  break;
               }
               case VirtualNetworkAdapterType.PCNet32:
               {
                  newViNic = new VimPCNet32();
                  break;
               }
               case VirtualNetworkAdapterType.E1000:
               {
                  newViNic = new VimE1000();
                  break;
               }
                 case VirtualNetworkAdapterType.E1000e:
               {
                  newViNic = new VimE1000e();
                  break;
               }
               default:
               {
                  newViNic = new VimVmxnet();
                  break;
               }
            }

            // Copying the properties of currently existing nic to the new nic.
            foreach (var field in typeof(VimEthernetCard).GetProperties())
            {
               if (field.CanWrite)
               {
                  field.SetValue(newViNic, field.GetValue(vimNicSpec, null), null);
               }
            }
            // From here on every setting goes onto the new card, which the edit spec below sends
            // in place of the old one.
            vimNicSpec = newViNic;
         }

         // Connectable can be null on the device, and the start-connected and connected flags
         // below need an object to write into.
         if(vimNicSpec.Connectable == null)
         {
            vimNicSpec.Connectable = new VimVirtualDeviceConnectInfo();

         }
         if (startConnected.HasValue)
         {
            vimNicSpec.Connectable.StartConnected = startConnected.Value;
         }

         if (connected.HasValue)
         {
            // Changing the live connection state needs a powered-on VM, so the power state is
            // checked before the flag is set.
            SharedParameterHelper.VerifyVmPowerState(nicParentVM.Runtime.PowerState, PowerState.PoweredOn);
            vimNicSpec.Connectable.Connected = connected.Value;
         }

         if (wakeOnLan.HasValue)
         {
            vimNicSpec.WakeOnLanEnabled = wakeOnLan.Value;
         }

         if (macAddress != null)
         {
            // A static MAC is only set while the VM is powered off; the helper takes the card by
            // ref, so it may replace the object that vimNicSpec refers to.
            SharedParameterHelper.VerifyVmPowerState(nicParentVM.Runtime.PowerState, PowerState.PoweredOff);
            SetEthernetCardStaticMacAddress(ref vimNicSpec, macAddress);
         }

         //always recreate the backing here if we have any of the networkName/portKey properties set.
         if (!String.IsNullOrEmpty(networkName) || !String.IsNullOrEmpty(portKey))
         {
            // get the supported networks and distributed networks on the host
            ConfigTarget hostConfigTarget = _client.ComputeResourceService.TryGetViNetHostConfigTarget(vmHostId);

            // CreateNicSpec builds a complete spec, but only its backing is kept; the card's key,
            // connection settings and MAC stay as set above.
            VimDeviceConfigSpec nicSpec = CreateNicSpec(virtualSwitch, networkName, portKey, hostConfigTarget, nic.Type);
            vimNicSpec.Backing = nicSpec.Device.Backing;
         }

         // The change is a single edit of this one device; no other VM setting is part of the
         // request.
         var editDevSpec = new VimDeviceConfigSpec {Operation = VirtualDeviceConfigSpecOperation.edit, Device = vimNicSpec};
         var vmConfigSpec = new VimVMConfigSpec {DeviceChange = new[] {editDevSpec}};

         VimTask taskReference = null;
         try
         {
            // Any exception from the server call is rethrown as a converted error under the
            // adapter's error key, so callers see one error type whatever the cause.
            taskReference = nicParentVM.ReconfigVM_Task(vmConfigSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VirtualDeviceServiceImpl_SetVirtualNetworkAdapter_ViError", ex);
         }

         // The task id is a distinguished name made of the connection id, a "Task" part and the
         // task's managed object id.
         string taskId = DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(taskReference));

         // The lambda builds task info that records the set-network-adapter task name, the
         // caller's async flag and the adapter id, so the finished task can be tied back to this
         // adapter.
         return _client.TaskService.GetTaskById(taskId, task => new VirtualDeviceSetterTaskInfoImpl(CmdletTaskNameListViCore.SET_NETWORK_ADAPTER, isRequestedAsync, nic.Id, typeof(NetworkAdapterInterop)));
      }

      /// <summary>
      /// Moves the adapter onto a distributed portgroup: both arguments must be non-null, the
      /// portgroup must appear in the config target of the VM's host and pass validation, and then
      /// only the backing changes.
      /// </summary>
      public TaskInterop AttachNetworkAdapter(DistributedPortGroupInterop distributedPortGroup, NetworkAdapterInterop nic)
      {
         if (distributedPortGroup == null)
         {
            throw new ArgumentNullException("distributedPortGroup");
         }
         if (nic == null)
         {
            throw new ArgumentNullException("nic");
         }

         // Fails with an invalid-operation error when the parent is not a VM or has no host.
         VimVM nicParentVM = GetNicParentVmView(nic);

         string vmHostId = InteropHelper.ConvertToStringId(nicParentVM.Runtime.Host);

         // get the supported networks and distributed networks on the host
         ConfigTarget hostConfigTarget = _client.ComputeResourceService.TryGetViNetHostConfigTarget(vmHostId);

         // Throws when the portgroup key is missing from the host's config target, so a portgroup
         // the host cannot reach never reaches the reconfigure call.
         var backingInfo = GetDistributedPortgroupBackingInfo(vmHostId, hostConfigTarget, distributedPortGroup);

         return ChangeNetworkBacking(nicParentVM, nic, backingInfo);
      }

      /// <summary>
      /// Moves the adapter onto a standard portgroup; the portgroup's virtual switch must belong to
      /// the same host as the VM, and its name must match a network in that host's config target.
      /// </summary>
      public TaskInterop AttachNetworkAdapter(VirtualPortGroupInterop virtualPortGroup, NetworkAdapterInterop nic)
      {
         if (virtualPortGroup == null)
         {
            throw new ArgumentNullException("virtualPortGroup");
         }
         if (nic == null)
         {
            throw new ArgumentNullException("nic");
         }

         VimVM nicParentVM = GetNicParentVmView(nic);

         string vmHostId = InteropHelper.ConvertToStringId(nicParentVM.Runtime.Host);

         // get the supported networks and distributed networks on the host
         ConfigTarget hostConfigTarget = _client.ComputeResourceService.TryGetViNetHostConfigTarget(vmHostId);

         // Throws when the portgroup is on a different host or is not listed among the host's
         // networks.
         var backingInfo = GetNetworkBackingInfo(vmHostId, hostConfigTarget, virtualPortGroup);

         return ChangeNetworkBacking(nicParentVM, nic, backingInfo);
      }

      /// <summary>
      /// Fetches only runtime.host, unlike SetVirtualNetworkAdapter, so templates are not rejected
      /// here; a parent that is not a VM, or a VM with no runtime or host, gets the same
      /// invalid-operation error.
      /// </summary>
      private VimVM GetNicParentVmView(NetworkAdapterInterop nic)
      {
         VimVM nicParentVM = null;

         if (InteropHelper.ConvertToMoRef(nic.ParentId).Type.Equals(VirtualMachineImpl.ClassInfo.TypeName))
         {
            nicParentVM = _client.MoService.GetViNetView<VimVM>(nic.ParentId, new[] { "runtime.host" });
         }

         if (nicParentVM == null || nicParentVM.Runtime == null || nicParentVM.Runtime.Host == null)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Client20_VirtualDeviceServiceImpl_SetVirtualNetworkAdapter_InvalidOperation", ErrorCategory.InvalidOperation,
               null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
         }

         return nicParentVM;
      }

      /// <summary>
      /// Writes the given backing onto the adapter's device object and submits it as a single edit;
      /// the task info is always built with the async flag set to true, whatever the caller did.
      /// </summary>
      private TaskInterop ChangeNetworkBacking(VimVM vmView, NetworkAdapterInterop nic,
                                               VimVirtualDeviceBackingInfo backing)
      {
         // set the nicspec backing to point at the new portgroup.
         VimEthernetCard nicSpec = (VimEthernetCard)((VirtualDeviceImpl)nic).VimConfig;
         // Only the backing is replaced; connection state, MAC and type keep whatever the device
         // object already holds.
         nicSpec.Backing = backing;

         var editDevSpec = new VimDeviceConfigSpec { Operation = VirtualDeviceConfigSpecOperation.edit, Device = nicSpec };
         var vmConfigSpec = new VimVMConfigSpec { DeviceChange = new[] { editDevSpec } };

         VimTask taskReference = null;
         try
         {
            // Server exceptions are converted under the same error key that
            // SetVirtualNetworkAdapter uses.
            taskReference = vmView.ReconfigVM_Task(vmConfigSpec);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VirtualDeviceServiceImpl_SetVirtualNetworkAdapter_ViError", ex);
         }

         // Same task id form as in SetVirtualNetworkAdapter: connection id, a "Task" part, then
         // the managed object id.
         string taskId = DistinguishedName.AppendRdn(_client.ConnectionId, "Task", InteropHelper.ConvertToStringId(taskReference));

         return _client.TaskService.GetTaskById(taskId, task => new VirtualDeviceSetterTaskInfoImpl(CmdletTaskNameListViCore.SET_NETWORK_ADAPTER, true, nic.Id, typeof(NetworkAdapterInterop)));
      }

      /// <summary>
      /// Create distributed port backing from Distributed Port Group or Host Network Object
      /// </summary>
      private VimVirtualDeviceBackingInfo GetNicBacking(VirtualPortGroupBaseInterop portgroup, string vmHostId,
                                                        ConfigTarget configTarget)
      {
         // Picks the backing builder by runtime type, checking standard portgroups first; a
         // portgroup of any other type gives a null backing, and the caller must handle that.
         VimVirtualDeviceBackingInfo nicBackingInfo;
         var pg = portgroup as VirtualPortGroupInterop;
         if (pg != null)
         {
            nicBackingInfo = GetNetworkBackingInfo(vmHostId, configTarget, pg);
         }
         else if (portgroup is DistributedPortGroupInterop)
         {
            nicBackingInfo = GetDistributedPortgroupBackingInfo(vmHostId, configTarget,
                                                                portgroup as DistributedPortGroupInterop);
         }
         else
         {
            // should not happen
            nicBackingInfo = null;
         }

         return nicBackingInfo;
      }

      /// <summary>
      /// Create distributed port backing from Distributed Port Group
      /// </summary>
      private VimVirtualDeviceBackingInfo GetDistributedPortgroupBackingInfo(string vmHostId,
                                                                             ConfigTarget configTarget,
                                                                             DistributedPortGroupInterop distributedPortGroup)
      {
         // Matches on portgroup key, not name; a config target with no distributed portgroup array
         // counts as not found.
         VimDistributedVirtualPortgroupInfo vimDistributedVirtualPortgroupInfo =
            configTarget.DistributedVirtualPortgroup == null
               ? null
               : Array.Find(configTarget.DistributedVirtualPortgroup,
                            info => info.PortgroupKey == distributedPortGroup.Key);

         VimVirtualEthernetCardDistributedVirtualPortBackingInfo nicBackingInfo;
         if (vimDistributedVirtualPortgroupInfo != null)
         {
            // Validated before any backing is built, so a portgroup that refuses VM connections
            // throws here.
            _client.VirtualNetworkService.TryValidateDVPortGroupForVNicConnection(vimDistributedVirtualPortgroupInfo);

            // The port connection names only the portgroup key and switch UUID and leaves out a
            // port key, so no specific port is asked for.
            nicBackingInfo = new VimVirtualEthernetCardDistributedVirtualPortBackingInfo();
            nicBackingInfo.Port = new VimDistributedVirtualSwitchPortConnection();
            nicBackingInfo.Port.PortgroupKey = vimDistributedVirtualPortgroupInfo.PortgroupKey;
            nicBackingInfo.Port.SwitchUuid = vimDistributedVirtualPortgroupInfo.SwitchUuid;
         }
         else
         {
            // Reached when the host's config target does not list the portgroup, which is how a
            // portgroup the host cannot reach shows up.
            throw new VimException("ViCore_VirtualDeviceServiceImpl_GetDistributedPortgroupBackingInfo_NotAccessibleToHost",
                     ErrorCategory.InvalidOperation,
                     Strings.ViCore_VirtualDeviceServiceImpl_GetDistributedPortgroupBackingInfo_NotAccessibleToHost,
                     VimExceptionSeverity.Error, distributedPortGroup, null, null, _client.ConnectionId);
         }
         return nicBackingInfo;
      }

      /// <summary>
      /// Create network backing from Host Network Object
      /// </summary>
      private VimVirtualDeviceBackingInfo GetNetworkBackingInfo(string vmHostId, ConfigTarget configTarget,
                                                                VirtualPortGroupInterop virtualPortGroup)
      {
         // Assumes the portgroup's switch is a VirtualSwitchInterop; the cast throws for any other
         // switch type. Portgroups on a different host are rejected before any network lookup.
         string virtualPortGroupVmhostId = ((VirtualSwitchInterop) virtualPortGroup.VirtualSwitch).VMHostId;
         if (virtualPortGroupVmhostId != vmHostId)
         {
            throw new VimException("ViCore_VirtualDeviceServiceImpl_GetNetworkBackingInfo_DifferentHost",
                                   ErrorCategory.InvalidOperation,
                                   Strings.ViCore_VirtualDeviceServiceImpl_GetNetworkBackingInfo_DifferentHost,
                                   VimExceptionSeverity.Error,
                                   virtualPortGroup, null, null, _client.ConnectionId);
         }

         // if it isn't distributed port group we will try to finds it between the network.
         VimNetworkSummary vimNetwork = configTarget.Network == null
                                     ? null
                                     : ComputeResourceServiceImpl.TryGetHostNetworkSummaryByName(
                              virtualPortGroup.Name, configTarget.Network);

         VimVirtualEthernetCardNetworkBackingInfo nicBackingInfo;
         if (vimNetwork != null)
         {
            // The backing refers to the network both by managed object reference and by device
            // name, both taken from the host's network summary.
            nicBackingInfo = new VimVirtualEthernetCardNetworkBackingInfo();
            nicBackingInfo.Network = vimNetwork.Network;
            nicBackingInfo.DeviceName = vimNetwork.Name;
         }
         else
         {
            throw new VimException("ViCore_VirtualDeviceServiceImpl_GetNetworkBackingInfo_NotAccessibleToHost",
                                   ErrorCategory.InvalidOperation,
                                   Strings.ViCore_VirtualDeviceServiceImpl_GetDistributedPortgroupBackingInfo_NotAccessibleToHost,
                                   VimExceptionSeverity.Error,
                                   virtualPortGroup, null, null, _client.ConnectionId);
         }
         return nicBackingInfo;
      }

      /// <summary>
      /// Internal method that represents all the existing network devices as Vim20 Network device objects.
      /// </summary>
      internal List<NetworkAdapterInterop> GetNetworkAdapterList(string parentId, Dictionary<string, DistributedPortGroupImpl> dvPortgroupList, VimVirtualDevice[] deviceList)
      {
         // Keeps only Ethernet cards from the device list, in their original order; a null or
         // empty list gives an empty result, never null.
         var retList = new List<NetworkAdapterInterop>();
         if (deviceList != null && deviceList.Length > 0)
         {
            foreach (var device in deviceList )
            {
               
               if( device is VimVirtualEthernetCard )
               {                  
                  // The distributed portgroup dictionary goes to the device factory, which is
                  // where portgroup details for distributed backings can come from.
                  retList.Add((NetworkAdapterInterop)CreateVirtualDevice(device, parentId, dvPortgroupList, _client));
               }
            }

         }
         return retList;
      }

      /// <summary>
      /// Method that creates list of NIC specs from given list of portgroups or list of network names.
      /// </summary>
      internal List<VimVirtualDeviceConfigSpec> CreateNetworkSpecList(string[] networkNames,
                                                                      IList<VirtualPortGroupBaseInterop> portgroups,
                                                                      string vmHostId,
                                                                      ConfigTarget configTarget,
                                                                      VirtualNetworkAdapterType adapterType)
      {
         // Inputs are used in priority order: network names if any are given, else portgroups,
         // else the first accessible host network. A bad entry is reported as a warning and
         // skipped, so the rest still yield specs. Host network specs always come before
         // distributed ones; for example names A, dvB, C, where only dvB is a distributed
         // portgroup, give specs in the order A, C, dvB.
         var nicSpecs = new List<VimVirtualDeviceConfigSpec>();
         // A null network array becomes an empty one, so the lookups and the fallback loop below
         // need no null checks.
         var hostNetworkArray = configTarget.Network ?? new VimNetworkInfo[] { };
         var collectedHostNetwork = new List<VimNetworkSummary>();
         var collectedDvPortList = new List<VimDistributedVirtualPortgroupInfo>();

         // If Network names are provided
         if (networkNames != null && networkNames.Length > 0)
         {
            foreach (string aName in networkNames)
            {
               // A name is tried as a distributed portgroup first, so a distributed portgroup wins
               // over a host network with the same name; only when no such portgroup exists is the
               // name looked up among host networks.
               VimDistributedVirtualPortgroupInfo dvPortgroup = configTarget.DistributedVirtualPortgroup == null
                                                                   ? null
                                                                   : ComputeResourceServiceImpl.
                                                                        TryGetDVPortgroupInfo(
                                                                           configTarget.
                                                                              DistributedVirtualPortgroup, aName);
               if (dvPortgroup != null)
               {
                  // Passing a distributed portgroup by network name still works but triggers a
                  // warning that this use is obsolete.
                  BaseCmdlet.MessageHelper.WriteObsoleteWarning(
                     Strings.ViCore_VirtualDeviceServiceImpl_CreateNicSpec_DVPortgroupNameAsNetworkObsolete, false);
                  try
                  {
                     _client.VirtualNetworkService.TryValidateDVPortGroupForVNicConnection(dvPortgroup);
                     collectedDvPortList.Add(dvPortgroup);
                  }
                  catch (VimException vimException)
                  {
                     // The severity is lowered to Warning before the error is processed, so one
                     // bad name is reported and skipped instead of stopping the whole list.
                     vimException.Severity = VimExceptionSeverity.Warning;
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  }
               }
               else
               {
                  try
                  {
                     // A name that matches no host network is reported as a warning and left out
                     // of the specs.
                     collectedHostNetwork.Add(ComputeResourceServiceImpl.TryGetHostNetworkSummaryByName(aName,
                                                                                                hostNetworkArray));
                  }
                  catch (VimException vimException)
                  {
                     vimException.Severity = VimExceptionSeverity.Warning;
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  }
               }
            }
         }
            // If Portgroups are provided
         else if (!CommonUtil.IsEmpty(portgroups))
         {
            foreach (VirtualPortGroupBaseInterop portgroup in portgroups)
            {
               var pg = portgroup as VirtualPortGroupInterop;
               if (pg != null)
               {
                  //check the portgoup is on the same host
                  var virtualPortGroupVmhostId = ((VirtualSwitchInterop) pg.VirtualSwitch).VMHostId;
                  if (virtualPortGroupVmhostId != vmHostId)
                  {
                     var vimException = new VimException("ViCore_VirtualDeviceServiceImpl_GetNetworkBackingInfo_DifferentHost",
                                                         ErrorCategory.InvalidOperation,
                                                         Strings.
                                                            ViCore_VirtualDeviceServiceImpl_GetNetworkBackingInfo_DifferentHost
                                                         , VimExceptionSeverity.Error,
                                                         pg, null, null, _client.ConnectionId);

                     vimException.Severity = VimExceptionSeverity.Warning;
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                     continue;                     
                  }
                  
                  try
                  {
                     // The lookup is by the portgroup's name among the host's networks, as in
                     // GetNetworkBackingInfo.
                     collectedHostNetwork.Add(ComputeResourceServiceImpl.TryGetHostNetworkSummaryByName(portgroup.Name,
                                                                               hostNetworkArray));
                  }
                  catch (VimException vimException)
                  {
                     vimException.Severity = VimExceptionSeverity.Warning;
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                  }
               }
               else if (portgroup is DistributedPortGroupInterop)
               {
                  // A distributed portgroup whose key is missing from the host's config target is
                  // skipped without any warning, unlike the other failure cases in this method.
                  VimDistributedVirtualPortgroupInfo dvConfig =
                     configTarget.DistributedVirtualPortgroup == null
                        ? null
                        : Array.Find(configTarget.DistributedVirtualPortgroup,
                                     info => info.PortgroupKey == portgroup.Key);
                  if (dvConfig != null)
                  {
                     try
                     {
                        // Only portgroups that pass validation are collected; one that fails
                        // becomes a warning.
                        _client.VirtualNetworkService.TryValidateDVPortGroupForVNicConnection(dvConfig);
                        collectedDvPortList.Add(dvConfig);
                     }
                     catch (VimException vimException)
                     {
                        vimException.Severity = VimExceptionSeverity.Warning;
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                     }
                  }
               }
            }
         }
         else
         {
            // if neither network names nor portgroups are given to create network spec then attach to the first accessible network
            foreach (VimNetworkInfo aNetworkInfo in hostNetworkArray)
            {
               // if network is accessible attach to it
               if (aNetworkInfo.Network.Accessible)
               {
                  collectedHostNetwork.Add(aNetworkInfo.Network);
                  break;
               }
            }
         }

         // Host network specs are added first, then distributed portgroup specs, so the output
         // order groups by kind and does not follow input order.
         foreach (VimNetworkSummary networkSummary in collectedHostNetwork)
         {
            nicSpecs.Add(CreateNicSpecByNetworkSummary(networkSummary, adapterType));
         }
         foreach (VimDistributedVirtualPortgroupInfo vimDistributedVirtualPortgroupInfo in collectedDvPortList)
         {
            nicSpecs.Add(CreateNicSpecByDVPortGroup(vimDistributedVirtualPortgroupInfo, adapterType));
         }

         return nicSpecs;
      }

      /// <summary>
      /// Helper method to create a Nic Spec.
      /// </summary>
      private VimVirtualDeviceConfigSpec CreateNicSpec(DistributedSwitchInterop virtualSwitch, string networkName, string portKey,
                                       ConfigTarget configTarget, VirtualNetworkAdapterType adapterType)
      {
         // A port key together with a switch selects one specific distributed port; a port key
         // without a switch falls through to the lookup by network name.
         VimVirtualDeviceConfigSpec result = null;
         //portkey is not null => dv port
         if (!String.IsNullOrEmpty(portKey) && virtualSwitch != null)
         {
            // Only called for its check: it throws when the host's config target has no switch
            // with this UUID. The returned info is not needed.
            TryValidateDistributedSwitchAgainstHostConfigTarget(configTarget.DistributedVirtualSwitch, virtualSwitch);

            // The port is checked on the switch and the returned port object becomes the backing
            // source.
            EvteTo.Vim.DistributedVirtualPort connection = _client.VirtualNetworkService.TryValidateDVPort(
               InteropHelper.ConvertToMoRef(virtualSwitch.Id), portKey);

            result = CreateNicSpecByDVPortKey(connection, adapterType);
         }
         else
         {
            // first try to find it as dvportgroup
            VimDistributedVirtualPortgroupInfo dvportGroup =
               configTarget.DistributedVirtualPortgroup == null
                  ? null
                  : ComputeResourceServiceImpl.TryGetDVPortgroupInfo(configTarget.DistributedVirtualPortgroup,networkName);
            // As in CreateNetworkSpecList, a distributed portgroup found by name wins over a host
            // network with the same name and brings the obsolete warning.
            if (dvportGroup != null)
            {
               BaseCmdlet.MessageHelper.WriteObsoleteWarning(
                  Strings.ViCore_VirtualDeviceServiceImpl_CreateNicSpec_DVPortgroupNameAsNetworkObsolete, false);
               _client.VirtualNetworkService.TryValidateDVPortGroupForVNicConnection(dvportGroup);
               result = CreateNicSpecByDVPortGroup(dvportGroup, adapterType);
            }
            else
            {
               // The host network array is passed as is, so a null Network array on the config
               // target reaches the name lookup unchanged.
               result = CreateNicSpecByNetworkSummary(ComputeResourceServiceImpl.TryGetHostNetworkSummaryByName(networkName,
                                                                                       configTarget.Network),adapterType);
            }
         }
         
         return result;
      }
      
      /// <summary>
      /// Search in the list of distributed switches for the one with the same Uuid as the provided switch.
      /// </summary>
      internal static VimDistributedVirtualSwitchInfo TryValidateDistributedSwitchAgainstHostConfigTarget(
         VimDistributedVirtualSwitchInfo[] hostDistributedVirtualSwitchInfo, DistributedSwitchInterop dvSwitch)
      {
         // A linear search that matches the host switch UUID against the switch's Key and takes
         // the first match.
         VimDistributedVirtualSwitchInfo result = null;
         if (hostDistributedVirtualSwitchInfo != null)
         {
            foreach (VimDistributedVirtualSwitchInfo dvswitch in hostDistributedVirtualSwitchInfo)
            {
               if (dvswitch.SwitchUuid == dvSwitch.Key)
               {
                  result = dvswitch;
                  break;
               }
            }
         }
         // Both a null host switch array and no matching UUID end in an invalid-argument error
         // that names the switch.
         if (result == null)
         {
            throw ExceptionHelper.NewInvalidArgument(
               "Client20_VirtualDeviceServiceImpl_TryValidateDistributedSwitchInfo_dvSwitchNotAvailable",
               "SwitchName", dvSwitch.Name);
         }
         
         return result;
      }
   }
}
