/*
 * Serves guest-level work for virtual machines over one connection. It reads guest details (IPs,
 * disks, NICs, state) and handles guest reboot, shutdown and standby, tools mount, upgrade and
 * waiting, OS customization specs with their NIC mappings, and script runs and file copies inside
 * the guest. Customization specs live either on the server's customization spec manager or in the
 * static client-side registry, and most spec and mapping methods branch on the spec type to pick
 * one. Guest operations follow one order: check API 5.0, wait for tools, get the operations
 * managers, authenticate, do the work, then release authentication in finally. Server faults are
 * converted through the client's ErrorService under a resource key per call.
 */
using BaseCmdlet = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VIObject;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Impl.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Impl.V1.Security;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.VMDK;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using OperationNotSupportedByGuest = EvteTo.Vim.OperationNotSupportedByGuest;
using GuestAuthenticationChallenge = EvteTo.Vim.GuestAuthenticationChallenge;
using FileInfo = System.IO.FileInfo;
using CannotAccessFile = EvteTo.Vim.CannotAccessFile;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using LicenseMode = EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization.LicenseMode;
using VirtualMachine = EvteTo.Vim.VirtualMachine;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using FileNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.FileNotFound;
using AlreadyExists = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.AlreadyExists;
using NotSupported = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.NotSupported;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   /// <summary>
   /// Instance members use the VimClient given at construction. The static customization-spec and
   /// NIC-mapping members instead take a client argument or read the client from the spec or
   /// mapping. All of them share the static client-side spec registry.
   /// </summary>
   public class VmGuestServiceImpl : VmGuestService
   {
      /// <summary>
      /// Connection for all instance calls. Its raw client builds the managed-object bindings, its
      /// services answer property and task queries, and its ConnectionId is attached to the errors
      /// raised here.
      /// </summary>
      private readonly VimClient _client;
      private static readonly object _serializerCacheLock = new object();
      private static readonly Dictionary<string, XmlSerializer> _serializerCache = new Dictionary<string, XmlSerializer>();
      /// <summary>
      /// Prefix handed to CreateTemporaryFileInGuest, so each guest temp file made here, whether
      /// for script output or an uploaded script, starts with it.
      /// </summary>
      private const string GUEST_TEMP_FILE_PREFIX = "powercli";

      /// <summary>
      /// The client is stored as given, with no null check, and every instance method dereferences
      /// it.
      /// </summary>
      public VmGuestServiceImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// Requests just the four properties the dictionary overload reads and copies them into a
      /// name-to-value map. It passes the uid's RDN value as the VM id and a null adapter list, so
      /// NIC adapters are resolved from config.hardware.device.
      /// </summary>
      public VMGuestInterop GetVmGuest(string vmUid)
      {
         var vmMoRef = InteropHelper.ConvertUidToMoRef(vmUid);

         // Retrieve the properties of VM we need.
         var properties = new Dictionary<string, object>();
         // One mo ref is asked for, so the single result is taken at [0]. Only properties present
         // in its PropSet enter the map. The overload indexes name, guest and config.guestId
         // directly, so those must come back.
         var vmObjectContent = _client.MoService.GetMoPropertyList(vmMoRef, VirtualMachineImpl.ClassInfo.TypeName,
             new[] { "name", "guest", "config.hardware.device", "config.guestId"})[0];
         foreach (DynamicProperty property in vmObjectContent.PropSet)
         {
            properties.Add(property.Name, property.Val);
         }

         // GetRdnValue takes the id part out of the uid, and the overload rebuilds the VM uid from
         // that id and the connection id.
         return GetVmGuest(DistinguishedName.GetRdnValue(vmUid), properties, null);
      }

      /// <summary>
      /// Binds a VirtualMachine to the mo ref on the raw client and asks the guest to reboot. Any
      /// failure becomes a ViError under this method's resource key. On success it returns a
      /// freshly read guest object from GetVmGuest.
      /// </summary>
      public VMGuestInterop RestartVmGuest(string vmUid)
      {
         // convert to internal MOR
         var moref = InteropHelper.ConvertUidToMoRef(vmUid);
         var vi5Vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, moref);

         try
         {
            vi5Vm.RebootGuest();
         }
         catch (Exception e)
         {
            // The converted error is thrown here, so callers see the ViError with this method's
            // resource key rather than the raw fault.
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_RestartVmGuest_ViError", e);
         }

         // The guest object is read after RebootGuest returns, so its state is whatever the server
         // reports at that moment.
         return GetVmGuest(vmUid);
      }

      /// <summary>
      /// Same pattern as RestartVmGuest, with ShutdownGuest as the request and its own resource key
      /// for errors.
      /// </summary>
      public VMGuestInterop ShutdownVmGuest(string vmUid)
      {
         // convert to internal MOR
         var moref = InteropHelper.ConvertUidToMoRef(vmUid);
         var vi5Vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, moref);

         try
         {
            vi5Vm.ShutdownGuest();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_ShutdownVmGuest_ViError", e);
         }

         return GetVmGuest(vmUid);
      }

      /// <summary>
      /// Same pattern as RestartVmGuest; here the guest is asked to go to standby through
      /// StandbyGuest.
      /// </summary>
      public VMGuestInterop SuspendVmGuest(string vmUid)
      {
         // convert to internal MOR
         var moref = InteropHelper.ConvertUidToMoRef(vmUid);
         var vi5Vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, moref);

         try
         {
            vi5Vm.StandbyGuest();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_SuspendVmGuest_ViError", e);
         }

         return GetVmGuest(vmUid);
      }

      /// <summary>
      /// Builds the VMGuestImpl from a property map holding name, guest, config.guestId and,
      /// optionally, config.hardware.device. A caller that already has the VM's network adapters
      /// passes them in. Otherwise they are fetched, but only when the guest reports at least one
      /// NIC.
      /// </summary>
      public VMGuestInterop GetVmGuest(string vmId, Dictionary<string, object> properties, IEnumerable<NetworkAdapterInterop> networkAdapterList)
      {
         // vm name
         var vmName = MoServiceImpl.DecodeViName((string)properties["name"]);

         // guest must be in the map and non-null; its Disk and Net arrays may be null or empty.
         var guestInfo = (GuestInfo)properties["guest"];
         var guestDisks = guestInfo.Disk;
         var guestNics = guestInfo.Net;

         // Both lists stay null when the guest reports no disks or NICs, and the result then holds
         // null arrays rather than empty ones.
         List<DiskInfoImpl> disks = null;
         List<NicInfoImpl> nics = null;

         // ip addresses
         var ips = new List<string>();
         if (guestInfo.IpAddress != null)
            ips.Add(guestInfo.IpAddress);

         // guest disk data
         if (guestDisks != null && guestDisks.Length > 0)
         {
            disks = new List<DiskInfoImpl>(guestDisks.Length);
            // Missing capacity or free space becomes 0, so a 0 in the result can mean unknown as
            // well as empty.
            foreach (var diskInfo in guestDisks)
               disks.Add(new DiskInfoImpl(diskInfo.DiskPath, diskInfo.Capacity ?? 0, diskInfo.FreeSpace ?? 0));
         }

         // guest network adapter data
         if (guestNics != null && guestNics.Length > 0)
         {
            nics = new List<NicInfoImpl>(guestNics.Length);
            // map the nif IDs to PowerCLI nics
            if (networkAdapterList == null)
            {
               object virtualDevices;
               // TryGetValue leaves virtualDevices null when the map has no
               // config.hardware.device, and that null is passed on to GetNetworkAdapterList.
               properties.TryGetValue("config.hardware.device", out virtualDevices);
               networkAdapterList = _client.VirtualDeviceService.GetNetworkAdapterList(vmId, null, (EvteTo.Vim.VirtualDevice[])virtualDevices);
            }
            // Adapters are keyed by their device Key, which is what a guest NIC's DeviceConfigId
            // is matched against. Dictionary.Add throws if two adapters share a key.
            var nicDct = new Dictionary<int, NetworkAdapterInterop>();
            foreach (NetworkAdapterInterop nic in networkAdapterList)
               nicDct.Add(((VirtualDeviceImpl)nic).Key, nic);

            foreach (var nicInfo in guestNics)
            {
               NetworkAdapterInterop nic;
               nicDct.TryGetValue(nicInfo.DeviceConfigId, out nic);
               // A guest NIC without a matching virtual device still gets an entry, with a null
               // adapter.
               nics.Add(new NicInfoImpl(nicInfo.Connected, nic, nicInfo.IpAddress, nicInfo.MacAddress));
               // Each NIC's addresses join the VM-wide list in reported order. Contains compares
               // strings exactly, so one address written in two forms is kept twice.
               if (nicInfo.IpAddress != null)
                  foreach (var ip in nicInfo.IpAddress)
                     if (!ips.Contains(ip))
                        ips.Add(ip);
            }
         }

         // guest state
         var state = CommonUtil.ConvertEnumNameBased<GuestState>(guestInfo.GuestState);
         // A powered-off VM always reports NotRunning, whatever state the guest info last held.
         if (_client.MoService.GetMoById<VirtualMachineInterop>(vmId, true).PowerState == PowerState.PoweredOff)
            state = GuestState.NotRunning;

         // Blank or whitespace-only full names become null, and screen height and width are null
         // when Screen is absent. The VM uid is rebuilt from the connection id, the VirtualMachine
         // RDN key and vmId. The guest-reported GuestId fills two argument positions,
         // config.guestId (the configured id) fills the one between them, and the raw GuestInfo is
         // passed last.
         return new VMGuestImpl(guestInfo.GuestFullName == null || guestInfo.GuestFullName.Trim().Length == 0
                              ? null
                              : guestInfo.GuestFullName,
                              ips.ToArray(),
                              state,
                              disks != null ? disks.ToArray() : null,
                              guestInfo.HostName,
                              nics != null ? nics.ToArray() : null,
                              guestInfo.Screen?.Height,
                              guestInfo.Screen?.Width,
                              DistinguishedName.AppendRdn(_client.ConnectionId, "VirtualMachine", vmId),
                              vmName,
                              guestInfo.GuestFamily,
                              guestInfo.GuestId,
                              (string)properties["config.guestId"],
                              guestInfo.GuestId,
                              _client,
                              guestInfo);
      }

      /// <summary>
      /// Reads just the guest property of the VM and returns its ToolsStatus.
      /// </summary>
      internal VirtualMachineToolsStatus GetVMToolsStatus(VirtualMachineInterop vm)
      {
         // ConvertToMoRef works on the VM's Id here, while the uid-based methods use
         // ConvertUidToMoRef.
         var vmMoRef = InteropHelper.ConvertToMoRef(vm.Id);

         var properties = new Dictionary<string, object>();
         var vmObjectContent = _client.MoService.GetMoPropertyList(vmMoRef, VirtualMachineImpl.ClassInfo.TypeName,
             new[] { "guest" })[0];
         foreach (DynamicProperty property in vmObjectContent.PropSet)
         {
            properties.Add(property.Name, property.Val);
         }

         // guest must be returned by the server; a missing entry makes the dictionary indexer
         // throw.
         var guest = (GuestInfo)(properties["guest"]);
         // Missing tools status is treated as not installed.
         return guest.ToolsStatus ?? VirtualMachineToolsStatus.toolsNotInstalled;
      }

      /// <summary>
      /// Refreshes only the guest property on a new VirtualMachine binding and returns it. The
      /// public script and copy entry points call this first, to warn about old tools and to detect
      /// the guest OS.
      /// </summary>
      private GuestInfo GetVMGuestInfo(VirtualMachineInterop vm)
      {
         var mor = InteropHelper.ConvertToMoRef(vm.Id);
         var vimVm = new VirtualMachine(_client.ConnectivityService.ViNetClient, mor);
         try
         {
            vimVm.UpdateViewData("guest");
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_GetVMGuestInfo_ViError", e);
         }

         return vimVm.Guest;
      }

      /// <summary>
      /// Chooses the interpreter for a script. Without a requested type, Linux guests get Bash and
      /// every other case, including an unknown OS, gets Powershell. A requested type is checked
      /// only against a known OS: Linux rejects Powershell and Bat, Windows rejects Bash, and an
      /// unknown OS accepts any type. Example: Bat passes on a Windows guest and throws on a Linux
      /// guest.
      /// </summary>
      private static ScriptType TryGetScriptType(ScriptType? scriptType, GuestInfo guestInfo, string vmName)
      {
         var vmOSType = GetVmOsType(guestInfo);
         ScriptType result;
         if (scriptType == null)
         {
            // default script type depends on the guest OS
            result = vmOSType == OSType.Linux ? ScriptType.Bash : ScriptType.Powershell;
         }
         else
         {
            if ((vmOSType == OSType.Linux && (scriptType == ScriptType.Powershell || scriptType == ScriptType.Bat)) ||
                (vmOSType == OSType.Windows && scriptType == ScriptType.Bash))
            {
               // The error names the ScriptType parameter and carries, for the message, the
               // requested type, the guest's full OS name and the VM name.
               throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(
                  "Core_InvokeVmScript_ValidateOrSetDefaultScriptType_IncompatibleScriptType",
                  "ScriptType",
                  scriptType.ToString(), guestInfo.GuestFullName, vmName);
            }
            result = scriptType.Value;
         }
         return result;
      }

      /// <summary>
      /// Maps the guest family to an OS type by case-insensitive comparison: windowsGuest gives
      /// Windows, linuxGuest gives Linux, and any other family or a null family gives null. Callers
      /// treat null differently. TryGetScriptType falls to Powershell, while the copy and
      /// script-file entry points fall back to Linux.
      /// </summary>
      private static OSType? GetVmOsType(GuestInfo guestInfo)
      {
         OSType? vmOSType = null;
         if (guestInfo.GuestFamily != null)
         {
            if (guestInfo.GuestFamily.ToLower() == "windowsguest")
            {
               vmOSType = OSType.Windows;
            }
            else if (guestInfo.GuestFamily.ToLower() == "linuxguest")
            {
               vmOSType = OSType.Linux;
            }
         }
         return vmOSType;
      }

      #region Pending

      /// <summary>
      /// Mounts the tools installer on the VM through MountToolsInstaller. There is no result, and
      /// a failure is thrown as a converted ViError.
      /// </summary>
      public void MountVmTools(string vmUid)
      {
         // decode XXXMor
         var moref = InteropHelper.ConvertUidToMoRef(vmUid);
         var vi5Vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, moref);

         // convert VI -JSON exceptions to VI5 exceptions for Core cmdlets BL
         try
         {
            vi5Vm.MountToolsInstaller();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_MountVmTools_ViError", e);
         }
      }

      /// <summary>
      /// Reverse of MountVmTools, done through UnmountToolsInstaller.
      /// </summary>
      public void DismountVmTools(string vmUid)
      {
         // decode XXXMor
         var moref = InteropHelper.ConvertUidToMoRef(vmUid);
         var vi5Vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, moref);

         //convert VI -JSON exceptions to VI5 exceptions for Core cmdlets BL
         try
         {
            vi5Vm.UnmountToolsInstaller();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_DismountVmTools_ViError", e);
         }
      }

      /// <summary>
      /// Starts a server-side tools upgrade and returns it as a TaskInterop carrying the
      /// UPGRADE_TOOLS task info. The installer argument is built only for guests whose family
      /// contains windows. Other guests get a critical error through the error service; if that
      /// call returns, the upgrade is still started, with a null argument.
      /// </summary>
      public TaskInterop UpdateVmTools(string vmUid, bool noReboot)
      {
         // decode XXXMor
         var moref = InteropHelper.ConvertUidToMoRef(vmUid);
         // The provider ignores its argument and builds the same UPGRADE_TOOLS task info each time
         // it is asked.
         var taskInfoProvider = new CmdletTaskInfoProvider(x => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.UPGRADE_TOOLS, false));
         string argument = null;

         // detect the VM Guest OS (windows/linux/osX)
         var vm = _client.VmGuestService.GetVmGuest(vmUid);
         // Example: noReboot true gives /s /v"/qn REBOOT=ReallySuppress"; false gives /s /v"/qn".
         if (vm.GuestFamily != null && vm.GuestFamily.ToLower().Contains("windows"))
            argument = $@"/s /v""/qn{(noReboot ? " REBOOT=ReallySuppress" : "")}""";
         else
            CoreServiceFactory.CoreService.ErrorService.ProcessError(new VimException(null, ErrorCategory.NotSpecified, Strings.Client20_VmGuestServiceImpl_UpdateVmTools_NonWindowsOS,
               VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId));

         var vi5Vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, moref);

         // convert VI -JSON exceptions to VI5 exceptions for Core cmdlets BL
         ManagedObjectReference vimTask;
         try
         {
            // UpgradeTools_Task returns the server task's mo ref without waiting for the upgrade
            // to finish.
            vimTask = vi5Vm.UpgradeTools_Task(argument);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_DismountVmTools_ViError", e);
         }

         // The task mo ref becomes a uid under the Task RDN key, and TaskService wraps it with the
         // provider's task info.
         return _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(vimTask, "Task"), taskInfoProvider);
      }

      /// <summary>
      /// Checks synchronously that the VM is powered on and has tools installed, then returns a
      /// client-side task. That task waits for tools through WaitToolsInGuest and yields the VM
      /// read from inventory. Only runtime.powerState and guest.toolsVersionStatus2 are read for
      /// these checks.
      /// </summary>
      public TaskInterop WaitTools(VirtualMachineInterop vm, int timeoutSeconds, string hostUsername, SecureString hostPassword)
      {
         var mor = InteropHelper.ConvertToMoRef(vm.Id);
         var vimVm = new VirtualMachine(_client.ConnectivityService.ViNetClient, mor);

         var properties = new List<string>();
         properties.Add("runtime.powerState");
         properties.Add("guest.toolsVersionStatus2");
         try
         {
            // The view is refreshed for these two properties only, and nothing else on vimVm is
            // read afterwards.
            vimVm.UpdateViewData(properties.ToArray());
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_WaitTools_ViError", e);
         }

         // Any power state other than poweredOn, including suspended, fails here before a task is
         // created.
         if (vimVm.Runtime.PowerState != VirtualMachinePowerState.poweredOn)
         {
            throw ExceptionHelper.CreateClientSideException(
                "Client20_VmGuestServiceImpl_WaitTools_VmNotPoweredOn",
                ErrorCategory.InvalidOperation,
                vm,
                null,
                typeof(ViError),
                ResourceHelper.ResourceService,
                _client.ConnectionId,
                vm.Name);
         }

         //check tools
         var toolsInstalled = vimVm.Guest != null && vimVm.Guest.ToolsVersionStatus2 != "guestToolsNotInstalled";

         // A tools version reported as too new or too old is reported as a critical error. The
         // call goes on only if the error service returns from that report.
         if (vimVm.Guest != null && (vimVm.Guest.ToolsVersionStatus2 == "guestToolsTooNew" || vimVm.Guest.ToolsVersionStatus2 == "guestToolsTooOld"))
            CoreServiceFactory.CoreService.ErrorService.ProcessError(new VimException(null, ErrorCategory.NotSpecified, Strings.Client20_VmGuestServiceImpl_WaitTools_ToolsVersionIncorrect,
               VimExceptionSeverity.Critical, null, null, null, _client.ConnectionId));

         // A null Guest counts as not installed, so such a VM fails with the not-installed error.
         // Otherwise the task waits with the same timeout rules as WaitToolsInGuest: -1 means no
         // limit and other negatives are rejected.
         if (!toolsInstalled)
         {
            throw ExceptionHelper.CreateClientSideException(
                "Client20_VmGuestServiceImpl_WaitTools_ToolsNotInstalledOrVersionIncorrect",
                ErrorCategory.InvalidOperation,
                vm,
                null,
                typeof(ViError),
                ResourceHelper.ResourceService,
                _client.ConnectionId,
                vm.Name);
         }
         else
            // go async
            return ClientSideTaskImpl.Run("WaitTools", null, null,
                (task, result) =>
                {
                   // wait the tools
                   WaitToolsInGuest(vimVm.MoRef, timeoutSeconds);

                   // return the VM into pipeline
                   return _client.InventoryService.GetVmById(EvteTo.VimAutomation.ViCore.Util10.MoHelper.ConvertToStringId(vimVm.MoRef));
                });
      }

      /// <summary>
      /// Wraps the VM-based overload and chains a second client-side task on it. The continuation
      /// receives the VM that the first task returned and turns it into a fresh guest object by its
      /// Uid. The cast requires vmGuest.VM to be a VirtualMachineInterop.
      /// </summary>
      public TaskInterop WaitTools(VMGuestInterop vmGuest, int timeoutSeconds, string hostUsername, SecureString hostPassword)
      {
         // delegate to WaitTools(VirtualMachineInterop)
         var task = WaitTools((VirtualMachineInterop)vmGuest.VM, timeoutSeconds, hostUsername, hostPassword);

         // configure the task to create a VMGuest using our data
         return ClientSideTaskImpl.Run("WaitTools", task, 0.9,
                (task1, result) =>
                {
                   // result is the VM produced by the first task's lambda, already read back from
                   // inventory by id.
                   return _client.VmGuestService.GetVmGuest(((VIObject)result).Uid);
                });
      }

      /// <summary>
      /// Waits for tools on several VMs at once, using a property filter and WaitForUpdates instead
      /// of polling each VM. It returns the VMs whose tools came up, in the order their updates
      /// arrived. VMs reported without tools, and VMs the server reports missing, leave the wait
      /// without being returned. A timeoutSeconds of -1 waits with no limit.
      /// </summary>
      public List<VirtualMachineInterop> WaitTools(List<VirtualMachineInterop> vmList, int timeoutSeconds)
      {
         var result = new List<VirtualMachineInterop>();
         // The VMs are passed through ConvertToVersion and upcast to VIObjectInterop to form the
         // filter's object list.
         var moRefList = CommonUtil.UpcastList<VirtualMachineInterop, VIObjectInterop>(
            EvteTo.VimAutomation.Sdk.Util10.MoHelper.ConvertToVersion<VirtualMachineInterop>(vmList));

         // Define the propertySet to be observed - we want to listen to toolsRunningStatus and toolsVersionStatus
         var detectedChangesFor = new Dictionary<string, ApiVersion>();
         detectedChangesFor.Add("guest.toolsRunningStatus", ApiVersion.Version4);
         detectedChangesFor.Add("guest.toolsVersionStatus", ApiVersion.Version4);

         ManagedObjectReference filterMoRef = null;
         // A copy is used, so the caller's list stays as it was while entries move out of
         // remainingVMs.
         var remainingVMs = new List<VirtualMachineInterop>(vmList.ToArray());

         try
         {
            // Start listening for changes
            filterMoRef = _client.QueryService.CreateFilter(VirtualMachineImpl.ClassInfo.TypeName, moRefList, detectedChangesFor, false);
            // A null version makes the first WaitForUpdates call return the current values of the
            // watched properties. Later calls pass the returned version and get only the changes
            // since then.
            string version = null;
            // The elapsed wait is measured in total seconds from this start time.
            var startTime = System.DateTime.Now;

            while (remainingVMs.Count > 0)
            {
               // WaitForUpdates blocks until the filter has something to report, so each loop pass
               // handles one batch of updates.
               var updateSetResult = _client.QueryService.WaitForUpdates(version);
               version = updateSetResult.Version;

               // A batch may carry several filter sets; each is scanned for missing objects first
               // and then for property changes.
               if (updateSetResult.FilterSet != null)
                  foreach (var filterSetItem in updateSetResult.FilterSet)
                  {
                     if (filterSetItem.MissingSet != null)
                     {
                        ProcessVmToolsMissingObjects(filterSetItem.MissingSet, ref remainingVMs);
                     }
                     if (filterSetItem.ObjectSet != null)
                     {
                        ProcessVmToolsUpdates(filterSetItem.ObjectSet, ref remainingVMs, ref result);
                     }
                  }
               // The timeout is checked only after WaitForUpdates returns, so the elapsed time can
               // pass timeoutSeconds by as long as that call blocks. Example: with 30 seconds and
               // a call that blocks for 40, the error is raised at about 40 seconds.
               if (timeoutSeconds != -1)
               {
                  if (System.DateTime.Now.Subtract(startTime).TotalSeconds > timeoutSeconds)
                  {
                     // The timeout leaves the method by throwing, so VMs already collected in
                     // result are not returned on this path.
                     throw ExceptionHelper.CreateClientSideException(
                        "Client20_VmGuestServiceImpl_WaitTools_Timeout",
                        ErrorCategory.OperationTimeout,
                        null,
                        innerException: null,
                        errorType: typeof(ViError),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId);
                  }
               }
            }
         }
         finally
         {
            // The property filter is destroyed on every exit path, including a timeout.
            if (filterMoRef != null)
               _client.QueryService.DestroyFilter(filterMoRef);
         }

         return result;
      }

      /// <summary>
      /// Removes from the wait each VM whose object the server reports as missing from the filter;
      /// no error is raised for it.
      /// </summary>
      private static void ProcessVmToolsMissingObjects(IEnumerable<MissingObject> missingObjectList, ref List<VirtualMachineInterop> remainingVmList)
      {
         if (missingObjectList != null)
            foreach (var missingObject in missingObjectList)
            {
               // The missing object's mo ref is turned into the same string id form as
               // VirtualMachineInterop.Id so the two can be compared.
               var stringMissingObjectId = InteropHelper.ConvertToStringId(missingObject.Obj);
               // remove the VM from the list we wait for update
               for (var i = 0; i < remainingVmList.Count; i++)
               {
                  if (remainingVmList[i].Id == stringMissingObjectId)
                  {
                     remainingVmList.RemoveAt(i);
                  }
               }
            }
      }

      /// <summary>
      /// Reads the tool properties in each VM update into two tri-state flags, then acts on them.
      /// The VM moves to the completed list when tools run and are not reported missing. It is
      /// removed and reported when tools are not installed. It stays put when the update does not
      /// settle either question.
      /// </summary>
      private static void ProcessVmToolsUpdates(IEnumerable<ObjectUpdate> objectUpdateList, ref List<VirtualMachineInterop> remainingVmList, ref List<VirtualMachineInterop> completedVmList)
      {
         foreach (var objectUpdate in objectUpdateList)
         {
            // Updates without a change set, or for objects that are not VirtualMachine, are
            // ignored.
            if (objectUpdate.ChangeSet != null && objectUpdate.Obj.Type == VirtualMachineImpl.ClassInfo.TypeName)
            {
               bool? isRunning = null;
               bool? isVersionCurrent = null;
               foreach (var property in objectUpdate.ChangeSet)
               {

                  if (property.Name.Equals("guest.toolsRunningStatus"))
                  {
                     // Any running status other than guestToolsNotRunning counts as running.
                     var runningStatus = (VirtualMachineToolsRunningStatus)property.Val;
                     isRunning = runningStatus != VirtualMachineToolsRunningStatus.guestToolsNotRunning;
                  }
                  else if (property.Name.Equals("guest.toolsVersionStatus"))
                  {
                     // Only guestToolsNotInstalled sets the version flag to false; every other
                     // version status counts as installed.
                     var versionStatus = (VirtualMachineToolsVersionStatus)property.Val;
                     isVersionCurrent = versionStatus != VirtualMachineToolsVersionStatus.guestToolsNotInstalled;
                  }
                  else if (property.Name.Equals("guest.toolsStatus"))
                  {
                     // guest.toolsStatus sets both flags at once. A property later in the same
                     // change set overwrites a flag set by an earlier one.
                     var toolsStatus = (VirtualMachineToolsStatus)property.Val;
                     isRunning = toolsStatus != VirtualMachineToolsStatus.toolsNotRunning;
                     isVersionCurrent = toolsStatus != VirtualMachineToolsStatus.toolsNotInstalled;
                  }
               }

                  // convert the id
                  var vmIdToCheck = InteropHelper.ConvertToStringId(objectUpdate.Obj);
                  // A VM whose tools are installed but not yet running stays in the waiting list.
                  // A VM reported without tools is removed and reported as an error; an update
                  // that does not carry the version status leaves it unknown, not missing.
                  if (isVersionCurrent ?? true)
                  {
                     // Example: a change set with toolsRunningStatus other than
                     // guestToolsNotRunning and a version status other than guestToolsNotInstalled
                     // moves the VM. A change set with only toolsRunningStatus
                     // guestToolsNotRunning leaves the version flag null and running false, so the
                     // VM waits for the next update.
                     if (isRunning ?? false)
                     {
                        // find the VM and move it to the list with the completed VMs
                        for (var i = 0; i < remainingVmList.Count; i++)
                        {
                           if (remainingVmList[i].Id == vmIdToCheck)
                           {
                              // Only the first entry with this id is moved per update.
                              completedVmList.Add(remainingVmList[i]);
                              remainingVmList.RemoveAt(i);
                              break;
                           }
                        }
                     }
                  }
                  else
                  {
                     // find the VM and move it to the list with the not installed or not runnign tools
                     VirtualMachineInterop vmInError = null;
                     for (var i = 0; i < remainingVmList.Count; i++)
                     {
                        if (remainingVmList[i].Id == vmIdToCheck)
                        {
                           vmInError = remainingVmList[i];
                           remainingVmList.RemoveAt(i);
                           break;
                        }
                     }

                     // notice: there is possibility a tools version is running but the updateSet comes Tools not running, hence we check if the vm was registered to be removed from the list
                     if (vmInError != null)
                     {
                        // The not-installed error is reported here rather than thrown, so waiting
                        // goes on for the other VMs. It carries the VM's own client connection id.
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                            ExceptionHelper.CreateClientSideException(
                                "Client20_VmGuestServiceImpl_ProcessVmToolsUpdates_ToolsNotInstalled",
                                ErrorCategory.NotInstalled,
                                vmInError,
                                null,
                                typeof(ViError),
                                ResourceHelper.ResourceService,
                                vmInError.GetClient().ConnectionId,
                                vmInError.Name));
                     }
                  }
            }
         }
      }

      #endregion

      #region OSCustomizationSpec

      /// <summary>
      /// Collects specs from the server and from the client-side registry, depending on the
      /// requested type, where null means both. The result is filtered by name pattern and, when
      /// ids are given, by exact id. Server specs are added first, so a caller taking [0] of a name
      /// match across both sources gets the server spec.
      /// </summary>
      internal static List<OSCustomizationSpecInterop> GetOSCustomizationSpec(string[] idList,
                                                                              string[] nameList,
                                                                              OSCustomizationSpecType? osCustomizationSpecType,
                                                                              VIAutomation client)
      {
         if (nameList == null)
         {
            // A null name list becomes the single pattern *, so the name filter keeps every spec.
            nameList = new[] {"*"};
         }

         var resultList = new List<OSCustomizationSpecInterop>();

         // server side spec - get all server side specs
         if (osCustomizationSpecType == null || osCustomizationSpecType == OSCustomizationSpecType.Persistent)
         {
            // With no client the server source is skipped silently, and only client-side specs can
            // be returned.
            if (client != null)
            {
               var isConnectionValid = false;
               try
               {
                  var viCoreClient = (ConnectivityServiceImpl)client.ConnectivityService;
                  // The cast requires a ConnectivityServiceImpl. A VimException from the
                  // connection check is reported. The server specs are then skipped, while
                  // client-side specs are still collected.
                  viCoreClient.TryValidateVCenterConnection();
                  isConnectionValid = true;
               }
               catch (VimException e)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
               }
               if (isConnectionValid)
               {
                  // GetCustomizationSpecList already filters by name; the shared filter below runs
                  // again over these specs together with the client-side ones.
                  resultList.AddRange(client.VmGuestService.GetCustomizationSpecList(idList, nameList));
               }
            }
         }

         // client side spec - get all client side specs
         if (osCustomizationSpecType == null || osCustomizationSpecType == OSCustomizationSpecType.NonPersistent)
         {
            foreach (var spec in ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.Values)
            {
               // Client-side specs are cloned so that callers cannot change registry entries.
               resultList.Add(OSCustomizationSpecImpl.Clone(spec));
            }
         }

         // filter the result
         // name
         resultList = new List<OSCustomizationSpecInterop>(
            resultList.FilterStream(
               new EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.ItemFilterField<OSCustomizationSpecInterop>(spec => spec.Name),
               nameList,
               filter =>
               {
                  // Builds the message for a name pattern that FilterStream reports as matching
                  // nothing, inserting the pattern into the resource string.
                  return String.Format(Strings.Client20_VmGuestServiceImpl_GetOSCustomizationSpec_SpecNotFound, filter);
               },
               wildcardSearch: true));

         // id
         if (idList != null && idList.Length > 0)
         {
            // Ids are compared without wildcards through the Id property, after the name filter
            // has run.
            resultList = new List<OSCustomizationSpecInterop>(resultList.FilterStream("Id", idList, wildcardSearch: false));
         }

         return resultList;
      }

      /// <summary>
      /// Applies changes in a fixed order: resolve the time zone, find the spec by id, change its
      /// type if asked, rename it if asked, then modify the other fields under the spec's current
      /// name. Each step returns the spec the next one works on.
      /// </summary>
      internal static OSCustomizationSpecInterop SetCustomizationSpec(string id, string name, OSCustomizationSpecType? type,
                                                                      string adminPassword, int? autoLogonCount, bool? changeSID, bool? deleteAccounts, string description,
                                                                      string[] dnsServer, string[] dnsSuffix, string domain, string domainAdminUsername, string domainAdminPassword,
                                                                      string fullName, string[] guiRunOnce, string namingPrefix, NamingScheme? namingScheme, string orgName, OSType? osType,
                                                                      string productKey, string timeZone, string workgroup, string uid, LicenseMode? licenseMode, int? licenseMaxConnections,
                                                                      VIAutomation client)
      {
         // Converting first means an unknown time zone throws before the spec is retyped or
         // renamed.
         var timeZoneId = TryGetTimeZoneId(timeZone);

         // The brackets in the id are escaped with backticks because the lookup treats names as
         // wildcard patterns.
         OSCustomizationSpecInterop spec = ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(new[] {id.Replace("[", "`[").Replace("]", "`]")}, null, null, client)[0];
         // The lookup above must match, since [0] is taken from its list. A null type keeps the
         // spec's current type.
         if (type != null)
         {
            // if the specification is changed, delete the old one and create new one
            if (type != spec.Type)
            {
               // Retyping creates a copy of the other type under the same name and removes the
               // original, so the returned spec is a different object.
               spec = ChangeOSCustomizationSpecType(spec, (OSCustomizationSpecType)type, client);
            }
         }

         // otheriwse, set the specification
         if (!string.IsNullOrEmpty(name) && spec.Name != name)
         {
            // A null or empty name, or one equal to the current name, skips the rename.
            spec = RenameOSCustomizationSpec(spec, name);
         }

         // spec.Name is passed instead of name so the changes apply to the spec as it is after any
         // rename. The client must be a VimClient.
         return ModifyCustomizationSpec(spec, adminPassword, autoLogonCount, changeSID, deleteAccounts,
                                        description, dnsServer, dnsSuffix, domain, domainAdminUsername, domainAdminPassword,
                                        fullName, guiRunOnce, spec.Name, namingPrefix, namingScheme, orgName, osType, productKey,
                                        timeZoneId, workgroup, uid, licenseMode, licenseMaxConnections, (VimClient)client);
      }

      /// <summary>
      /// Deletes a spec from the store its type names. A null type matches no case and removes
      /// nothing, and the returned task is null on every path.
      /// </summary>
      internal static TaskInterop RemoveCustomizationSpec(string name, OSCustomizationSpecType? type, VIAutomation client)
      {
         TaskInterop task = null;
         // remove customization spec if enabled
         switch (type)
         {
            // Dictionary.Remove returns false for an absent name and does not throw, so removing
            // an unknown client-side spec is silent.
            case OSCustomizationSpecType.NonPersistent:
               // remove client side spec
               ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.Remove(name);
               break;
            case OSCustomizationSpecType.Persistent:
               // remove server side spec
               EvteTo.Vim.VimClient vimClient = ((VimClient)client).ConnectivityService.ViNetClient;
               // The spec manager is found through the service content of the raw client; the cast
               // requires a VimClient.
               var customizationSpecMgr = new CustomizationSpecManager(vimClient, vimClient.ServiceContent.CustomizationSpecManager);
               try
               {
                  // Server deletion is by exact name, and failures are converted under this
                  // method's resource key.
                  customizationSpecMgr.DeleteCustomizationSpec(name);
               }
               catch (Exception e)
               {
                  throw client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_RemoveCustomizationSpec_ViError", e);
               }
               break;
         }

         return task;
      }

      /// <summary>
      /// Creates a spec and returns it. A non-null name with any type other than NonPersistent,
      /// including null, goes to the server; everything else goes to the client-side registry as
      /// NonPersistent. isClone marks a copy of an existing spec: its passwords are not encrypted
      /// again, and a client-side copy keeps its time zone name.
      /// </summary>
      internal static OSCustomizationSpecInterop NewCustomizationSpec(string adminPassword, bool adminPasswordPlainText,
                                                                      int? autoLogonCount, bool changeSID, bool deleteAccounts, string description,
                                                                      string[] dnsServer, string[] dnsSuffix, string domain, string domainAdminUsername, string domainAdminPassword,
                                                                      bool domainAdminPasswordPlainText, string fullName, string[] guiRunOnce, string name, string namingPrefix,
                                                                      NamingScheme? namingScheme, string orgName, OSType? osType, string productKey, string timeZone,
                                                                      string workgroup, LicenseMode? licenseMode, int? licenseMaxConnections, OSCustomizationSpecType? type,
                                                                      CustomizationAdapterMapping[] mappingList, bool isClone, sbyte[] encryptionKey, VIAutomation client)
      {
         var timeZoneId = TryGetTimeZoneId(timeZone);

         OSCustomizationSpecInterop newSpecifications;
         // A named spec that is not NonPersistent is stored on the server. Everything else is kept
         // in the client-side registry under a generated "Temp_" name when none is given.
         if (name != null && type != OSCustomizationSpecType.NonPersistent)
         {
            // changeSID and deleteAccounts are non-nullable here, so InitCustomizationSpecItem
            // does not fall back to an existing item's options. Passwords go in with both
            // plain-text flags false and are encrypted only when this is not a clone.
            newSpecifications = SavePersistentOSSpec(InitCustomizationSpecItem(adminPassword, false, autoLogonCount, changeSID, deleteAccounts,
                                                                               description, dnsServer, dnsSuffix, domain,
                                                                               domainAdminUsername, domainAdminPassword, false, fullName, guiRunOnce,
                                                                               name, namingPrefix, namingScheme, orgName, osType, productKey, timeZoneId, workgroup, licenseMode,
                                                                               licenseMaxConnections, mappingList, null, (VimClient)client, null, !isClone), (VimClient)client);

         }
         else
         {
            if (string.IsNullOrEmpty(name))
            {
               // The result is Temp_ followed by a newly generated GUID in its default text form.
               name = string.Format("Temp_{0}", Guid.NewGuid());
            }

            if (licenseMode == null)
            {
               // Windows specs default to PerSeat licensing; other OS types get no license mode.
               licenseMode = osType == OSType.Windows ? LicenseMode.PerSeat : (LicenseMode?)null;
            }

            if (!isClone)
            {
               // For a new client-side spec, the time zone name is produced from its id, with 0
               // used when none was given. Clones keep the name passed in.
               timeZone = osType == OSType.Windows ? GetTimeZoneName(timeZoneId ?? 0) : null;
            }

            // Windows-only fields (changeSID, deleteAccounts, productKey) are nulled for other OS
            // types. The type is forced to NonPersistent, so a Persistent request without a name
            // is stored client-side under its Temp_ name.
            newSpecifications = new OSCustomizationSpecImpl(adminPassword, adminPasswordPlainText, autoLogonCount,
                                                            osType == OSType.Windows ? changeSID : (bool?)null,
                                                            osType == OSType.Windows ? deleteAccounts : (bool?)null,
                                                            description, dnsServer, dnsSuffix, domain,
                                                            domainAdminUsername, domainAdminPassword, domainAdminPasswordPlainText, fullName,
                                                            guiRunOnce, null, name, namingPrefix, namingScheme, orgName, osType,
                                                            osType == OSType.Windows ? productKey : null, timeZone, workgroup, null, null,
                                                            licenseMode, licenseMaxConnections,
                                                            OSCustomizationSpecType.NonPersistent, null, encryptionKey);
            // The name check runs after the spec object is built and before registration, so a
            // duplicate throws before the registry changes.
            ValidateNonPersistentSpecNameIsFree(name);
            // Registration comes before the default mapping below, because
            // NewOSCustomizationNicMapping looks the spec up in the registry by name.
            ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.Add(newSpecifications.Name, newSpecifications);
            // A supplied mapping array is stored as the same array, not a copy.
            if (mappingList != null)
            {
               ((OSCustomizationSpecImpl)newSpecifications).NicMapping = mappingList;
            }
            else
            {
               // A new client-side spec without mappings gets one DHCP mapping, matching the
               // default mapping of a new server-side spec.
               NewOSCustomizationNicMapping(newSpecifications, null, null, OSCustomizationIPMode.UseDhcp, null, null, null, null, null, null, null);
            }
         }

         return newSpecifications;
      }

      /// <summary>
      /// Throws an invalid-argument error naming the name parameter when the registry already holds
      /// that key.
      /// </summary>
      internal static void ValidateNonPersistentSpecNameIsFree(string name)
      {
         // check a client side spec with the same name existance
         if (ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.ContainsKey(name))
         {
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_VmHostServiceImpl_NewCustomizationSpec_DuplicateCustomizationSpecClient", "name");
         }
      }

      /// <summary>
      /// Creates the spec on the server, then reads it back as a Persistent spec by its name. Any
      /// failure in either step is converted. AlreadyExists becomes the duplicate-name error, and
      /// other converted errors are thrown as they are.
      /// </summary>
      internal static OSCustomizationSpecInterop SavePersistentOSSpec(CustomizationSpecItem specItem, VimClient client)
      {
         if (client == null)
         {
            BaseCmdlet.MessageHelper.ThrowNotConnectedError();
         }

         try
         {
            EvteTo.Vim.VimClient vimClient = client.ConnectivityService.ViNetClient;
            var customizationSpecMgr = new CustomizationSpecManager(vimClient, vimClient.ServiceContent.CustomizationSpecManager);
            customizationSpecMgr.CreateCustomizationSpec(specItem);
            // The read-back goes through the name filter of GetOSCustomizationSpec, which treats
            // the new spec's name as a wildcard pattern.
            return ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(null, new[] { specItem.Info.Name }, OSCustomizationSpecType.Persistent, client)[0];
         }
         catch (Exception e)
         {
            ViError viError = client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_SavePersistentOSSpec_ViError", e);
            if (viError is AlreadyExists)
            {
               // The duplicate error wraps the converted ViError as its inner exception and is
               // categorized InvalidArgument.
               throw ExceptionHelper.CreateServerWrapperException("Client20_VmHostServiceImpl_NewCustomizationSpec_DuplicateCustomizationSpec",
                                                                  ErrorCategory.InvalidArgument, null, viError, typeof(ViError), ResourceHelper.ResourceService, client.ConnectionId);
            }
            throw viError;
         }
      }

      /// <summary>
      /// Re-reads the spec by id with its own client and type, then copies it. Server to server
      /// uses DuplicateCustomizationSpec, and every other combination builds a new spec through
      /// NewCustomizationSpec. Returns null when the source can no longer be found.
      /// </summary>
      public static OSCustomizationSpecInterop CloneOSCustomizationSpec(OSCustomizationSpecInterop spec,
                                                                        string name, OSCustomizationSpecType specType, VIAutomation client)
      {
         //retrieve a specification with the provided Id in order to check whether it is persistent or non-persistant
         var specs = GetOSCustomizationSpec(new string[] { spec.Id }, null, spec.Type, spec.GetClient());
         // The fresh copy replaces the argument, so later steps work on current data rather than
         // on the caller's object.
         spec = specs != null && specs.Count > 0 ? specs[0] : null;
         OSCustomizationSpecInterop newSpec = null;
         if (spec != null)
         {
            if (spec.Type == OSCustomizationSpecType.Persistent && specType == OSCustomizationSpecType.Persistent)
            {
               //duplicate the specification
               EvteTo.Vim.VimClient viClient = client.ConnectivityService.ViNetClient;
               var customizationSpecMgr = new CustomizationSpecManager(viClient, viClient.ServiceContent.CustomizationSpecManager);
               // The copy is made on the server under the new name, with the source named exactly.
               customizationSpecMgr.DuplicateCustomizationSpec(spec.Name, name);
               //retrieve the duplicated specification
               List<OSCustomizationSpecInterop> specList = GetOSCustomizationSpec(null, new[] { name }, null, client);
               // The lookup covers both stores by name. Server specs come first in that list, so
               // [0] is the server copy when it exists.
               newSpec = specList.Count > 0 ? specList[0] : null;
            }
            else
            {
               // The cast requires the re-read spec to be an OSCustomizationSpecImpl.
               var spec2 = (OSCustomizationSpecImpl)spec;
               var specName = spec2.Name;
               var specType2 = spec2.Type;
               // The cached spec is temporarily given the new name and type to build the copy, and
               // both are restored in finally even if creation fails.
               try
               {
                  //we use the NewOSCustomizationSpec cmdlet to create the new OSCustomizationSpec
                  spec2.Name = name;
                  spec2.Type = specType;
                  // CreateOSCustomizationSpec passes isClone true, so stored passwords and the
                  // time zone name carry over unchanged.
                  newSpec = CreateOSCustomizationSpec(spec, client);
               }
               finally
               {
                  spec2.Name = specName;
                  spec2.Type = specType2;
               }
            }
         }
         return newSpec;
      }

      /// <summary>
      /// Instance entry point for the static CloneOSCustomizationSpec.
      /// </summary>
      public OSCustomizationSpecInterop CloneCustomizationSpec(OSCustomizationSpecInterop spec, string name,
                                                               OSCustomizationSpecType specType, VIAutomation client)
      {
         return CloneOSCustomizationSpec(spec, name, specType, client);
      }

      /// <summary>
      /// Lists server specs whose names match any pattern and reads each match in full. Each
      /// matching name costs one more server call through GetCustomizationSpec.
      /// </summary>
      public List<OSCustomizationSpecInterop> GetCustomizationSpecList(string[] idList, string[] nameList)
      {

         var list = new List<OSCustomizationSpecInterop>();
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;

         // retrieve the list of OSCustomizationSpecInfo
         var specMgr = _client.MoService.GetMoPropertyList(vimClient.ServiceContent.CustomizationSpecManager, "CustomizationSpecManager", new[] { "info" });

         // A spec manager with no info property yields an empty list.
         if (specMgr[0].PropSet != null)
         {
            // enumerate the OSCustomizationSpecInfo from the system
            var specInfos = (CustomizationSpecInfo[])specMgr[0].PropSet[0].Val;

            //filter by name
            if (nameList == null)
            {
               nameList = new[] { "*" };
            }
            // CreateMatcher turns each name into a WildcardPattern, and MatchAny keeps a spec if
            // any pattern matches.
            List<System.Management.Automation.WildcardPattern> patternList = nameList.CreateMatcher();

            foreach (var specInfo in specInfos)
            {
               if (patternList.MatchAny(specInfo.Name))
               {
                  list.Add(GetCustomizationSpec(specInfo.Name));
               }
            }
         }

         return list;
      }

      /// <summary>
      /// Renames a spec in its own store and returns the renamed spec. Client-side, the duplicate
      /// check runs before any change, then the registry entry is rekeyed and its Name changed in
      /// place. Server-side, the rename is sent and the spec is read back by its new name.
      /// </summary>
      internal static OSCustomizationSpecInterop RenameOSCustomizationSpec(OSCustomizationSpecInterop spec, string name)
      {
         OSCustomizationSpecInterop newSpec;
         if (spec.Type == OSCustomizationSpecType.NonPersistent)
         {
            if (ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.ContainsKey(name))
            {
               throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_VmHostServiceImpl_RenameOSCustomizationSpec_DuplicateCustomizationSpec", "Name");
            }

            // The registry object is changed in place. Specs handed out by GetOSCustomizationSpec
            // are clones, so those copies keep the old name.
            newSpec = ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[spec.Name];
            ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.Remove(spec.Name);
            ((OSCustomizationSpecImpl)newSpec).Name = name;
            ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.Add(name, newSpec);
         }
         else
         {
            // The client comes from the spec itself, not from a parameter; the cast requires a
            // VimClient.
            EvteTo.Vim.VimClient vimClient = ((VimClient)spec.GetClient()).ConnectivityService.ViNetClient;
            var customizationSpecMgr = new CustomizationSpecManager(vimClient, vimClient.ServiceContent.CustomizationSpecManager);
            try
            {
               customizationSpecMgr.RenameCustomizationSpec(spec.Name, name);
            }
            catch (Exception e)
            {
               throw ((VimClient)spec.GetClient()).ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_RenameOSCustomizationSpec_ViError", e);
            }
            newSpec = ViCoreServiceFactory.ViCoreService.GetOSCustomizationSpec(null, new[] { name }, OSCustomizationSpecType.Persistent, spec.GetClient())[0];
         }
         return newSpec;
      }

      /// <summary>
      /// Moves a spec to the other store under the same name. A copy of the new type is created
      /// first and the original is removed afterwards, so a failed create leaves the original in
      /// place. The type is set on the argument only while the copy is built, and restored in
      /// finally.
      /// </summary>
      internal static OSCustomizationSpecInterop ChangeOSCustomizationSpecType(OSCustomizationSpecInterop spec,
                                                                               OSCustomizationSpecType newType, VIAutomation client)
      {
         // create new one
         OSCustomizationSpecInterop newSpec;
         var oldType = spec.Type;

         ((OSCustomizationSpecImpl)spec).Type = newType;

         try
         {
            // For a move to NonPersistent, NewCustomizationSpec checks that the registry does not
            // already hold the name.
            newSpec = CreateOSCustomizationSpec(spec, client);
         }
         finally
         {
            ((OSCustomizationSpecImpl)spec).Type = oldType;
         }

         // remove odl one
         RemoveCustomizationSpec(spec.Name, oldType, spec.GetClient());

         return newSpec;
      }

      /// <summary>
      /// Feeds every field of an existing spec back into NewCustomizationSpec with isClone true.
      /// Null ChangeSid and DeleteAccounts become false. The time zone is passed by name and turned
      /// into an id again, and the spec's NIC mapping array and encryption key go along.
      /// </summary>
      private static OSCustomizationSpecInterop CreateOSCustomizationSpec(OSCustomizationSpecInterop spec, VIAutomation client)
      {
         return NewCustomizationSpec(spec.AdminPassword, ((OSCustomizationSpecImpl)spec)._isAdminPasswordPlainText, spec.AutoLogonCount, spec.ChangeSid ?? false, spec.DeleteAccounts ?? false, spec.Description, spec.DnsServer, spec.DnsSuffix, spec.Domain,
                                     spec.DomainUsername, spec.DomainPassword, ((OSCustomizationSpecImpl)spec)._isDomainPasswordPlainText, spec.FullName, spec.GuiRunOnce, spec.Name,
                                     spec.NamingPrefix, spec.NamingScheme, spec.OrgName, spec.OSType, spec.ProductKey, spec.TimeZone, spec.Workgroup,
                                     spec.LicenseMode, spec.LicenseMaxConnections, spec.Type, ((OSCustomizationSpecImpl)spec).NicMapping, true, spec.EncryptionKey, client);
      }

      /// <summary>
      /// Returns the spec with the given values laid over the current ones, where a null argument
      /// keeps the current value. Client-side specs are rebuilt as a new object and swapped into
      /// the registry. Server specs are fetched, changed in place and overwritten.
      /// </summary>
      internal static OSCustomizationSpecInterop ModifyCustomizationSpec(
         OSCustomizationSpecInterop spec, string adminPassword, int? autoLogonCount, bool? changeSID,
         bool? deleteAccounts, string description, string[] dnsServer, string[] dnsSuffix,
         string domain, string domainUsername, string domainPassword, string fullName,
         string[] guiRunOnce, string name, string namingPrefix, NamingScheme? namingScheme,
         string orgName, OSType? osType, string productKey, int? timeZoneId, string workgroup, string uid,
         LicenseMode? licenseMode, int? licenseMaxConnections, VimClient client)
      {
         OSCustomizationSpecInterop result;
         // licenseMaxConnections keeps the stored value unless PerSeat is requested, which clears
         // it. Example: PerSeat and no count give null, while no mode and no count keep the stored
         // count. The time zone id becomes a name, and a null id keeps the stored name.
         if (spec.Type == OSCustomizationSpecType.NonPersistent)
         {
            // For domain, domain user, domain password and workgroup, an empty string clears the
            // value. Example: domain "" gives null, null keeps spec.Domain, and "corp" sets corp.
            // LastUpdate is set to now, and the trailing arguments pass null where
            // NewCustomizationSpec passes an encryption key.
            result = new OSCustomizationSpecImpl(
               adminPassword ?? spec.AdminPassword,
               ((OSCustomizationSpecImpl)spec)._isAdminPasswordPlainText,
               autoLogonCount ?? spec.AutoLogonCount,
               changeSID ?? spec.ChangeSid,
               deleteAccounts ?? spec.DeleteAccounts,
               description ?? spec.Description,
               dnsServer ?? spec.DnsServer,
               dnsSuffix ?? spec.DnsSuffix,
               domain != "" ? (domain ?? spec.Domain) : null,
               domainUsername != "" ? (domainUsername ?? spec.DomainUsername) : null,
               domainPassword != "" ? (domainPassword ?? spec.DomainPassword) : null,
               ((OSCustomizationSpecImpl)spec)._isDomainPasswordPlainText,
               fullName ?? spec.FullName,
               guiRunOnce ?? spec.GuiRunOnce,
               DateTime.Now,
               name,
               namingPrefix ?? spec.NamingPrefix,
               namingScheme ?? spec.NamingScheme,
               orgName ?? spec.OrgName,
               osType ?? spec.OSType,
               productKey ?? spec.ProductKey,
               GetTimeZoneName(timeZoneId) ?? spec.TimeZone,
               workgroup != "" ? (workgroup ?? spec.Workgroup) : null,
               client,
               uid ?? spec.Uid,
               licenseMode ?? spec.LicenseMode,
               licenseMaxConnections ?? (licenseMode == LicenseMode.PerSeat ? null : spec.LicenseMaxConnections),
               OSCustomizationSpecType.NonPersistent,
               null,
               null);

            ((OSCustomizationSpecImpl)result).NicMapping = ((OSCustomizationSpecImpl)spec).NicMapping;
            // update the spec on the client
            if (ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList.ContainsKey(name))
            {
               // Only an existing key is replaced. A name not in the registry leaves the rebuilt
               // spec unstored, though it is still returned.
               ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[name] = result;
            }
         }
         else
         {
            // create a new specification; Modify will always has persistence with the datacenter
            var newSpec = client.VmGuestService.GetCustomizationSpecItem(name);
            // The fetched server item is passed as item, so InitCustomizationSpecItem changes it
            // in place. A null nicMapping keeps the server's NIC map, and encryptPasswords true
            // encrypts any new password with the server key.
            var customizationSpecInfo = InitCustomizationSpecItem(adminPassword, false, autoLogonCount, changeSID, deleteAccounts, description, dnsServer,
                                                                  dnsSuffix, domain, domainUsername, domainPassword, false, fullName, guiRunOnce, name, namingPrefix, namingScheme,
                                                                  orgName, osType, productKey, timeZoneId, workgroup, licenseMode, licenseMaxConnections, null, newSpec, client,
                                                                  spec.EncryptionKey, true);
            // The overwrite sends the whole item back, and the spec is then read again so the
            // result reflects what the server stored.
            client.VmGuestService.ModifyServersideSpec(customizationSpecInfo);
            result = client.VmGuestService.GetCustomizationSpec(name);
         }

         return result;
      }


      /// <summary>
      /// Replaces a server spec with the given item. Callers fetch the item with
      /// GetCustomizationSpecItem, change it and send it back here.
      /// </summary>
      private void ModifyServersideSpec(CustomizationSpecItem specItem)
      {
         EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
         var customizationSpecMgr = new CustomizationSpecManager(vimClient, vimClient.ServiceContent.CustomizationSpecManager);
         // The cast assumes Windows identity options on Windows specs.
         try
         {
            customizationSpecMgr.OverwriteCustomizationSpec(specItem);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMGuestServiceImpl_ModifyServersideSpec_ViError", e);
         }
      }

      /// <summary>
      /// Fetches the full server item by exact name; failures are converted under this method's
      /// resource key.
      /// </summary>
      internal CustomizationSpecItem GetCustomizationSpecItem(string name)
      {
         try
         {
            EvteTo.Vim.VimClient vimClient = _client.ConnectivityService.ViNetClient;
            var customizationSpecMgr = new CustomizationSpecManager(vimClient, vimClient.ServiceContent.CustomizationSpecManager);
            return customizationSpecMgr.GetCustomizationSpec(name);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmHostServiceImpl_GetCUstomizationSpecItem_ViError", e);
         }
      }

      /// <summary>
      /// Two steps: fetch the server item by name, then map it to a spec object.
      /// </summary>
      private OSCustomizationSpecInterop GetCustomizationSpec(string name)
      {
         var item = GetCustomizationSpecItem(name);
         return GetCustomizationSpec(item);
      }

      /// <summary>
      /// Maps a server item to an OSCustomizationSpecImpl marked Persistent. OSType is parsed by
      /// name from Info.Type, which InitCustomizationSpecItem writes with OSType.ToString. The last
      /// update time is shown in local time.
      /// </summary>
      private OSCustomizationSpecInterop GetCustomizationSpec(CustomizationSpecItem item)
      {
         var framework = new OSCustomizationSpecImpl(_client, item)
         {
            Type = OSCustomizationSpecType.Persistent,
            Name = item.Info.Name,
            Description = item.Info.Description,
            OSType = CommonUtil.ConvertEnumNameBased<OSType>(item.Info.Type),
            LastUpdate = item.Info.LastUpdateTime?.ToLocalTime()
         };

         if (item.Spec.Identity != null)
         {
            // Sysprep identities fill the Windows fields and LinuxPrep identities fill domain and
            // naming; any other identity leaves them at their defaults.
            if (item.Spec.Identity is CustomizationSysprep)
               InitOsCustomizationSpecFromSysPrep(ref framework, (CustomizationSysprep)item.Spec.Identity);
            else if (item.Spec.Identity is CustomizationLinuxPrep)
               InitOsCustomizationSpecFromLinuxPrep(ref framework, (CustomizationLinuxPrep)item.Spec.Identity);
         }

         if (framework.OSType == OSType.Windows)
         {
            // Windows specs must carry CustomizationWinOptions, as the cast requires.
            framework.ChangeSid = ((CustomizationWinOptions)item.Spec.Options).ChangeSID;
            framework.DeleteAccounts = ((CustomizationWinOptions)item.Spec.Options).DeleteAccounts;
         }

         // another name
         framework.DnsServer = item.Spec.GlobalIPSettings.DnsServerList;
         framework.DnsSuffix = item.Spec.GlobalIPSettings.DnsSuffixList;

         // The NIC map array is shared with the item, not copied.
         framework.NicMapping = item.Spec.NicSettingMap;

         //set the encryptionKey
         framework.EncryptionKey = item.Spec.EncryptionKey;

         return framework;
      }

      /// <summary>
      /// Reverses InitCustomizationName. A custom generator gives Custom with its argument as
      /// prefix, fixed gives Fixed with the name, prefix gives Prefix with the base, and the
      /// VM-name generator gives Vm with no prefix. Any other generator leaves scheme and prefix
      /// unset.
      /// </summary>
      private static void InitOsCustomizationSpecFromCustomizationName(ref OSCustomizationSpecImpl result, CustomizationName customizationName)
      {
         if (customizationName is CustomizationCustomName)
         {
            result.NamingScheme = NamingScheme.Custom;
            result.NamingPrefix = ((CustomizationCustomName)customizationName).Argument;
         }
         else if (customizationName is CustomizationFixedName)
         {
            result.NamingScheme = NamingScheme.Fixed;
            result.NamingPrefix = ((CustomizationFixedName)customizationName).Name;
         }
         else if (customizationName is CustomizationPrefixName)
         {
            result.NamingScheme = NamingScheme.Prefix;
            result.NamingPrefix = ((CustomizationPrefixName)customizationName).Base;
         }
         else if (customizationName is CustomizationVirtualMachineName)
         {
            result.NamingScheme = NamingScheme.Vm;
         }
      }

      /// <summary>
      /// LinuxPrep supplies only a domain and a host-name generator in this mapping.
      /// </summary>
      private static void InitOsCustomizationSpecFromLinuxPrep(ref OSCustomizationSpecImpl result, CustomizationLinuxPrep linuxPrep)
      {
         result.Domain = linuxPrep.Domain;
         if (linuxPrep.HostName != null)
            InitOsCustomizationSpecFromCustomizationName(ref result, linuxPrep.HostName);
      }



      /// <summary>
      /// Copies a Sysprep identity into spec fields. Password values are taken as stored, together
      /// with their plain-text flag, so an encrypted value stays encrypted in the spec. The numeric
      /// time zone goes through GetTimeZoneName, which throws a VimException for an id the helper
      /// does not know.
      /// </summary>
      internal void InitOsCustomizationSpecFromSysPrep(ref OSCustomizationSpecImpl result, CustomizationSysprep sysPrep)
      {
         // I think name the properties as the PowerCLI concept does is better, hence namimg is different then API
         // domain
         result.DomainUsername = sysPrep.Identification.DomainAdmin;
         if (sysPrep.Identification.DomainAdminPassword != null)
         {
            result.DomainPassword = sysPrep.Identification.DomainAdminPassword.Value;
            result._isDomainPasswordPlainText = sysPrep.Identification.DomainAdminPassword.PlainText;
         }
         result.Domain = sysPrep.Identification.JoinDomain;
         result.Workgroup = sysPrep.Identification.JoinWorkgroup;

         // gui run once
         if (sysPrep.GuiRunOnce != null)
            result.GuiRunOnce = sysPrep.GuiRunOnce.CommandList;

         // user data
         result.FullName = sysPrep.UserData.FullName;
         result.OrgName = sysPrep.UserData.OrgName;
         result.ProductKey = sysPrep.UserData.ProductId;

         if (sysPrep.UserData.ComputerName != null)
            InitOsCustomizationSpecFromCustomizationName(ref result, sysPrep.UserData.ComputerName);

         //GuiUnattended
         if (sysPrep.GuiUnattended.AutoLogon)
         {
            // The count is copied only when auto logon is on; otherwise AutoLogonCount keeps its
            // default.
            result.AutoLogonCount = sysPrep.GuiUnattended.AutoLogonCount;
         }

         // time zone - api promised int to be returned, MSDN says that it return string, API said first one is correct
         result.TimeZone = GetTimeZoneName(sysPrep.GuiUnattended.TimeZone);

         if (sysPrep.GuiUnattended.Password != null)
         {
            result.AdminPassword = sysPrep.GuiUnattended.Password.Value;
            result._isAdminPasswordPlainText = sysPrep.GuiUnattended.Password.PlainText;
         }

         //LicenseFilePrintData
         if (sysPrep.LicenseFilePrintData != null)
         {
            // Print data present means a mode other than PerSeat, converted by name. Absent print
            // data means PerSeat, matching how InitCustomizationSysprep writes PerSeat as null
            // print data.
            result.LicenseMode = CommonUtil.ConvertEnumNameBased<LicenseMode>(sysPrep.LicenseFilePrintData.AutoMode);
            if (sysPrep.LicenseFilePrintData.AutoUsers != null)
            {
               result.LicenseMaxConnections = sysPrep.LicenseFilePrintData.AutoUsers;
            }
         }
         else
         {
            result.LicenseMode = LicenseMode.PerSeat;
         }
      }

      /// <summary>
      /// Evaluates all the properties of the specified customization specification to initialize the API type
      /// </summary>
      /// <param name="osCustomizationSpec"></param>
      /// <returns></returns>
      public CustomizationSpecItem InitCustomizationSpecItem(OSCustomizationSpecInterop osCustomizationSpec)
      {
         return InitCustomizationSpecItem(osCustomizationSpec.AdminPassword, ((OSCustomizationSpecImpl)osCustomizationSpec)._isAdminPasswordPlainText,
                                          osCustomizationSpec.AutoLogonCount, osCustomizationSpec.ChangeSid, osCustomizationSpec.DeleteAccounts,
                                          osCustomizationSpec.Description, osCustomizationSpec.DnsServer, osCustomizationSpec.DnsSuffix,
                                          osCustomizationSpec.Domain, osCustomizationSpec.DomainUsername, osCustomizationSpec.DomainPassword,
                                          ((OSCustomizationSpecImpl)osCustomizationSpec)._isDomainPasswordPlainText, osCustomizationSpec.FullName, osCustomizationSpec.GuiRunOnce,
                                          osCustomizationSpec.Name, osCustomizationSpec.NamingPrefix, osCustomizationSpec.NamingScheme,
                                          osCustomizationSpec.OrgName, osCustomizationSpec.OSType, osCustomizationSpec.ProductKey,
                                          TryGetTimeZoneId(osCustomizationSpec.TimeZone), osCustomizationSpec.Workgroup,
                                          osCustomizationSpec.LicenseMode, osCustomizationSpec.LicenseMaxConnections, ((OSCustomizationSpecImpl)osCustomizationSpec).NicMapping, null,
                                          (VimClient)osCustomizationSpec.GetClient(), osCustomizationSpec.EncryptionKey, false);
      }

      /// <summary>
      /// Builds a new item, or lays values over the one given in item; a null value leaves the
      /// field as it is. A new item starts with empty info, spec and global IP settings and a
      /// single DHCP NIC mapping. Windows gets a Sysprep identity and Windows options; any other
      /// osType, including null, gets a LinuxPrep identity and Linux options.
      /// </summary>
      internal static CustomizationSpecItem InitCustomizationSpecItem(string adminPassword, bool isAdminPasswordPlainText,
                                                                      int? autoLogonCount, bool? changeSID, bool? deleteAccounts, string description, string[] dnsServer,
                                                                      string[] dnsSuffix, string domain, string domainAdminUsername, string domainAdminPassword,
                                                                      bool isDomainAdminPasswordPlainText, string fullName, string[] guiRunOnce, string name,
                                                                      string namingPrefix, NamingScheme? namingScheme,
                                                                      string orgName, OSType? osType, string productKey, int? timeZone, string workgroup,
                                                                      LicenseMode? licenseMode, int? licenseMaxConnections,
                                                                      CustomizationAdapterMapping[] nicMapping, CustomizationSpecItem item, VimClient client,
                                                                      sbyte[] encryptionKey, bool encryptPasswords)
      {
         CustomizationSpecItem newSpec;
         // The given item is changed in place and returned, so the caller's object holds the
         // result too.
         if (item != null)
         {
            newSpec = item;
         }
         else
         {
            newSpec = new CustomizationSpecItem();
            newSpec.Info = new CustomizationSpecInfo();
            newSpec.Spec = new CustomizationSpec();
            newSpec.Spec.GlobalIPSettings = new CustomizationGlobalIPSettings();
            var nicSettingsMap = new CustomizationAdapterMapping();
            nicSettingsMap.Adapter = new CustomizationIPSettings();
            nicSettingsMap.Adapter.Ip = new CustomizationDhcpIpGenerator();
            // This single DHCP mapping stays unless nicMapping replaces it further down.
            newSpec.Spec.NicSettingMap = new[] { nicSettingsMap };
         }

         if (name != null)
         {
            newSpec.Info.Name = name;
         }

         if (description != null)
         {
            newSpec.Info.Description = description;
         }

         if (osType != null)
         {
            // Stored as the enum name, which GetCustomizationSpec parses back.
            newSpec.Info.Type = osType.ToString();
         }

         if (osType == OSType.Windows)
         {
            // Hostd that know nothing about PersistentSpecificationsVimClient does not implements EncryptionKey
            // we get the encryption Key each time the cmdlet is excecuted
            byte[] bytesencryptionKey = null;
            var throwExceptionInTheEndOfInitCSI = false;
            if (client != null)
            {
               EvteTo.Vim.VimClient vimClient = client.ConnectivityService.ViNetClient;
               CustomizationSpecManager specificationManager = new CustomizationSpecManager(vimClient, vimClient.ServiceContent.CustomizationSpecManager);
               // The encryption key is read from the server on every call, not cached.
               specificationManager.UpdateViewData("EncryptionKey");
               sbyte[] encryptionKeyCurr = specificationManager.EncryptionKey;
               // A spec whose stored encryption key differs from the server's current key gets an
               // error reported, and its passwords are cleared through the flag passed down to
               // InitCustomizationSysprep.
               if (newSpec.Spec.EncryptionKey != null && !SByteArrayCompare(newSpec.Spec.EncryptionKey, encryptionKeyCurr))
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(new ViError("Client20_VmGuestServiceImpl_InitCustomizationSpecItem_EncryptionKeyMismatch",
                     ErrorCategory.InvalidData, Strings.Client20_VmGuestServiceImpl_InitCustomizationSpecItem_EncryptionKeyMismatch, VimExceptionSeverity.Critical,
                     null, null, null, client.ConnectionId));
                  // Set after the mismatch is reported, and passed to InitCustomizationSysprep as
                  // clearPasswords.
                  throwExceptionInTheEndOfInitCSI = true;
               }

               // if the key is [null]
               // + it has been never obtained from the server or
               // + Hostd version does not support it
               // We set the encryptionKey anyway - take it from the server later
               newSpec.Spec.EncryptionKey = encryptionKeyCurr;

               // Even if the key is null, we pass it to the Init as it may be specified after Hostd version is updated
               if (newSpec.Spec.EncryptionKey != null)
               {
                  bytesencryptionKey = new byte[newSpec.Spec.EncryptionKey.Length];
                  // The key is copied into a byte array for the encryption routine.
                  // Buffer.BlockCopy keeps the bit pattern of each signed byte.
                  Buffer.BlockCopy(newSpec.Spec.EncryptionKey, 0, bytesencryptionKey, 0, newSpec.Spec.EncryptionKey.Length);
               }
            }

            // bytesencryptionKey is null when no client was given or the server has no key, and
            // CreatePassword then stores passwords as given.
            newSpec.Spec.Identity = InitCustomizationSysprep(ref item, domainAdminUsername, domainAdminPassword,
                                                               isDomainAdminPasswordPlainText, domain, workgroup, guiRunOnce,
                                                               fullName, orgName, productKey, autoLogonCount, timeZone,
                                                               adminPassword, isAdminPasswordPlainText, namingScheme,
                                                               namingPrefix, licenseMode, licenseMaxConnections, bytesencryptionKey, client, throwExceptionInTheEndOfInitCSI, encryptPasswords);
         }
         else
         {
            // With an existing item, InitLinuxSysPrep casts its identity to
            // CustomizationLinuxPrep.
            newSpec.Spec.Identity = InitLinuxSysPrep(ref item, domain, namingScheme, namingPrefix);
         }

         if (osType == OSType.Windows)
         {
            // A new options object replaces any existing one.
            var windowsOptions = new CustomizationWinOptions();
            // When no value is given, the existing options are read, which requires an existing
            // item with Windows options. A new spec passes a null item and must supply both
            // values.
            windowsOptions.ChangeSID = changeSID ?? ((CustomizationWinOptions)item.Spec.Options).ChangeSID;
            windowsOptions.DeleteAccounts = deleteAccounts ?? ((CustomizationWinOptions)item.Spec.Options).DeleteAccounts;
            newSpec.Spec.Options = windowsOptions;
         }
         else
         {  // for Linux we do not return any CustomizationLinuxOptions
            newSpec.Spec.Options = new EvteTo.Vim.CustomizationLinuxOptions();
         }

         // Null DNS lists keep the existing ones; for a new item they stay unset.
         if (dnsServer != null)
         {
            newSpec.Spec.GlobalIPSettings.DnsServerList = dnsServer;
         }

         if (dnsSuffix != null)
         {
            newSpec.Spec.GlobalIPSettings.DnsSuffixList = dnsSuffix;
         }

         // nicSettingsList
         if (nicMapping != null)
         {
            // A given mapping array replaces the whole map, including the default DHCP mapping.
            newSpec.Spec.NicSettingMap = nicMapping;
         }

         return newSpec;
      }

      /// <summary>
      /// Compares lengths, then element by element. Example: [1, 2] against [1, 2] is true, against
      /// [1, 3] it is false at the second element, and against [1, 2, 3] it is false on length.
      /// </summary>
      internal static bool SByteArrayCompare(sbyte[] a1, sbyte[] a2)
      {
         // Both arrays must be non-null. A null argument throws.
         if (a1.Length != a2.Length)
         {
            return false;
         }

         for (int i = 0; i < a1.Length; i++)
         {
            if (a1[i] != a2[i])
            {
               return false;
            }
         }

         return true;
      }

      /// <summary>
      /// Builds the name generator for a scheme. Custom, Fixed and Prefix need a prefix and return
      /// null without one, Vm ignores the prefix, and a null scheme returns null. Example: Prefix
      /// with web gives a CustomizationPrefixName whose Base is web. Callers treat null as keeping
      /// the existing generator.
      /// </summary>
      internal static CustomizationName InitCustomizationName(NamingScheme? namingScheme, string namingPrefix)
      {
         CustomizationName customizationName = null;
         if (namingScheme != null)
         {
            if (namingPrefix != null)
            {
               if (namingScheme == NamingScheme.Custom)
               {
                  customizationName = new CustomizationCustomName();
                  ((CustomizationCustomName)customizationName).Argument = namingPrefix;
               }
               else if (namingScheme == NamingScheme.Fixed)
               {
                  customizationName = new CustomizationFixedName();
                  ((CustomizationFixedName)customizationName).Name = namingPrefix;
               }
               else if (namingScheme == NamingScheme.Prefix)
               {
                  customizationName = new CustomizationPrefixName();
                  ((CustomizationPrefixName)customizationName).Base = namingPrefix;
               }
            }

            if (namingScheme == NamingScheme.Vm)
            {
               customizationName = new CustomizationVirtualMachineName();
            }
         }
         return customizationName;
      }

      /// <summary>
      /// With an existing item, its identity must be a CustomizationLinuxPrep and is changed in
      /// place. An empty domain is stored as the empty string, unlike the Sysprep path, which
      /// clears it.
      /// </summary>
      private static CustomizationLinuxPrep InitLinuxSysPrep(ref CustomizationSpecItem item, string domain,
                                                             NamingScheme? namingScheme, string namingPrefix)
      {
         CustomizationLinuxPrep linuxPrep;
         if (item != null)
         {
            linuxPrep = (CustomizationLinuxPrep)item.Spec.Identity;
         }
         else
         {
            linuxPrep = new CustomizationLinuxPrep();
         }

         if (domain != null)
         {
            linuxPrep.Domain = domain;
         }

         CustomizationName customizationName = InitCustomizationName(namingScheme, namingPrefix);
         if (customizationName != null)
         {
            linuxPrep.HostName = customizationName;
         }

         return linuxPrep;
      }

      /// <summary>
      /// Lays the given values over the item's Sysprep identity, or over a new one whose
      /// identification, unattended and user-data parts start empty. A null argument keeps the
      /// current value, and empty strings clear domain and workgroup. Passwords go through
      /// CreatePassword with the given key and flags.
      /// </summary>
      internal static CustomizationSysprep InitCustomizationSysprep(ref CustomizationSpecItem item, string domainAdminUsername,
                                                                    string domainAdminPassword, bool isDomainAdminPasswordPlainText, string domain,
                                                                    string workgroup, string[] guiRunOnce, string fullName, string orgName, string productKey,
                                                                    int? autoLogonCount, int? timeZone, string adminPassword, bool isAdminPasswordPlainText,
                                                                    NamingScheme? namingScheme, string namingPrefix, LicenseMode? licenseMode,
                                                                    int? licenseMaxConnections, byte[] publicKey, VimClient client, bool clearPasswords, bool encryptPasswords)
      {
         CustomizationSysprep sysPrep = null;
         if (item != null)
         {
            // The cast requires the item's identity to be a CustomizationSysprep.
            sysPrep = (CustomizationSysprep)item.Spec.Identity;
         }
         else
         {
            sysPrep = new CustomizationSysprep();
            sysPrep.Identification = new CustomizationIdentification();
            sysPrep.GuiUnattended = new CustomizationGuiUnattended();
            // GuiRunOnce and license print data stay null on a new identity until set below.
            sysPrep.UserData = new CustomizationUserData();
         }

         if (domainAdminUsername != null)
         {
            sysPrep.Identification.DomainAdmin = domainAdminUsername;
         }

         // The domain password is set before the domain step below, so an empty domain still
         // clears it afterwards.
         if (domainAdminPassword != null)
         {
            CustomizationPassword password = CreatePassword(domainAdminPassword, isDomainAdminPasswordPlainText, publicKey, clearPasswords, encryptPasswords);
            sysPrep.Identification.DomainAdminPassword = password;
         }


         // Leave domain
         if (domain != null)
         {
            // An empty domain means leaving the domain, so the domain credentials are cleared as
            // well.
            if (domain == "")
            {
               sysPrep.Identification.JoinDomain = null;
               sysPrep.Identification.DomainAdmin = null;
               sysPrep.Identification.DomainAdminPassword = null;
            }
            else
            {
               sysPrep.Identification.JoinDomain = domain;
            }
         }

         // Leave workgroup
         if (workgroup != null)
         {
            if (workgroup == "")
            {
               sysPrep.Identification.JoinWorkgroup = null;
            }
            else
            {
               sysPrep.Identification.JoinWorkgroup = workgroup;
            }
         }

         if (guiRunOnce != null)
         {
            // A new command list object replaces the old one entirely.
            sysPrep.GuiRunOnce = new CustomizationGuiRunOnce();
            sysPrep.GuiRunOnce.CommandList = guiRunOnce;
         }

         // Leave fullname
         if (fullName != null)
         {
            sysPrep.UserData.FullName = fullName;
         }

         if (orgName != null)
         {
            sysPrep.UserData.OrgName = orgName;
         }

         if (productKey != null)
         {
            sysPrep.UserData.ProductId = productKey;
         }

         if (autoLogonCount != null)
         {
            // Auto logon is switched on only for a positive count. A count of 0 switches it off.
            sysPrep.GuiUnattended.AutoLogon = autoLogonCount != null && autoLogonCount > 0;
            sysPrep.GuiUnattended.AutoLogonCount = autoLogonCount.Value;
         }

         if (timeZone != null)
         {
            sysPrep.GuiUnattended.TimeZone = timeZone.Value;
         }

         if (adminPassword != null)
         {
            // clearPasswords affects only a missing password; a given admin password is set even
            // after a key mismatch.
            CustomizationPassword password = CreatePassword(adminPassword, isAdminPasswordPlainText, publicKey, clearPasswords, encryptPasswords);
            sysPrep.GuiUnattended.Password = password;
         }

         CustomizationName customizationName = InitCustomizationName(namingScheme, namingPrefix);

         if (customizationName != null)
         {
            // A null generator keeps the current computer name.
            sysPrep.UserData.ComputerName = customizationName;
         }

         //LicenseFilePrintData
         if (licenseMode != null)
         {
            // Per-seat licensing is expressed by the absence of license print data. Per-server
            // mode requires licenseMaxConnections.
            if (licenseMode != LicenseMode.PerSeat)
            {
               sysPrep.LicenseFilePrintData = new CustomizationLicenseFilePrintData();
               // Every mode other than PerSeat gets print data with its mode, and only PerServer
               // also gets a user count.
               sysPrep.LicenseFilePrintData.AutoMode = CommonUtil.ConvertEnumNameBased<CustomizationLicenseDataMode>(licenseMode);
               if (licenseMode == LicenseMode.PerServer)
               {
                  sysPrep.LicenseFilePrintData.AutoUsers = licenseMaxConnections.Value;
               }
            }
            else
            {
               sysPrep.LicenseFilePrintData = null;
            }
         }

         return sysPrep;
      }

      /// <summary>
      /// Builds a customization password in one of four ways. No password and no clearPasswords
      /// gives null, which callers treat as keep. No password with clearPasswords gives an object
      /// with a null value. A password with a key is marked not plain text and encrypted when
      /// encryptPasswords is set. A password without a key is stored as given, with the caller's
      /// flag.
      /// </summary>
      internal static CustomizationPassword CreatePassword(string password, bool isPlainText, byte[] encryptionKey, bool clearPasswords, bool encryptPasswords)
      {
         CustomizationPassword result = null;
         // With clearPasswords set, a password object is created even for a null password, which
         // blanks the stored value.
         if (password != null || clearPasswords)
         {
            result = new CustomizationPassword();
            result.PlainText = isPlainText;

            //we try to encrypt the password, but if the version does not support persistent encrypted passwords, the encryption key is skipped
            //(see the InitCustomizationSysprep() method).
            if (password != null)
            {
               // When a key is present, the value is marked as not plain text. It is encrypted
               // only if encryptPasswords is set; otherwise the caller's value is assumed to be
               // encrypted already.
               if (encryptionKey != null)
               {
                  result.PlainText = false;
                  if (encryptPasswords)
                  {
                     // Only the encrypted path trims. Example: " pw " with a key and
                     // encryptPasswords is encrypted as pw, while without a key it is stored as "
                     // pw ".
                     password = CryptoSupport.Encrypt(encryptionKey, password.Trim());
                  }
               }
               result.Value = password;
            }
            else
            {
               result.Value = null;
            }
         }

         return result;
      }

      /// <summary>
      /// Null gives null. A name TimeZoneHelper cannot resolve throws a VimException with
      /// InvalidArgument and the helper's message, keeping the original as inner exception.
      /// </summary>
      internal static int? TryGetTimeZoneId(string timeZone)
      {
         int? res = null;
         if (timeZone != null)
         {
            try
            {
               res = TimeZoneHelper.TryGetTimeZoneId(timeZone);
            }
            catch (Exception e)
            {
               throw new VimException("Client20_VmGuestServiceImpl_TryGetTimeZoneId_TimeZoneError", ErrorCategory.InvalidArgument, e.Message, VimExceptionSeverity.Exceptional, null, e);
            }
         }
         return res;
      }

      /// <summary>
      /// Inverse of TryGetTimeZoneId with the same error handling; null gives null.
      /// </summary>
      internal static string GetTimeZoneName(int? timeZoneId)
      {
         string res = null;
         if (timeZoneId != null)
         {
            try
            {
               res = TimeZoneHelper.GetTimeZoneName((int)timeZoneId);
            }
            catch (Exception e)
            {
               throw new VimException("Client20_VmGuestServiceImpl_GetTimeZoneName_TimeZoneError", ErrorCategory.InvalidArgument, e.Message, VimExceptionSeverity.Exceptional, null, e);
            }
         }
         return res;
      }

      /// <summary>
      /// Lists a spec's NIC mappings with 1-based positions in map order. Each mapping is marked
      /// with the current version, the state that Set and Remove check their mapping object
      /// against.
      /// </summary>
      public OSCustomizationNicMapping[] GetOSCustomizationNicMapping(OSCustomizationSpecInterop spec)
      {
         var nicMapping = new List<OSCustomizationNicMapping>();

         switch (spec.Type)
         {
            case OSCustomizationSpecType.NonPersistent:
               nicMapping.AddRange(GetOSCustomizationNicMappingFromClienSideSpec(spec));
               break;

            case OSCustomizationSpecType.Persistent:
               // grab all NmaMappings
               var praneterSpec = GetCustomizationSpecItem(spec.Name);
               if (praneterSpec.Spec.NicSettingMap != null)
               {
                  var position = 1;
                  foreach (var mapping in praneterSpec.Spec.NicSettingMap)
                  {
                     // position++ hands out 1, 2, 3 and so on in map order.
                     nicMapping.Add((OSCustomizationNicMapping)ObjectVersionService.SetCurrentVersion(CreateNicMapping(spec.Id, spec.Name, spec.Type, position++, mapping, spec.GetClient())));
                  }
               }
               break;
         }

         return nicMapping.ToArray();
      }

      /// <summary>
      /// The argument is replaced by the registry entry under its name, so a spec missing from the
      /// registry makes the indexer throw.
      /// </summary>
      internal static OSCustomizationNicMapping[] GetOSCustomizationNicMappingFromClienSideSpec(OSCustomizationSpecInterop spec)
      {
         var result = new List<OSCustomizationNicMapping>();
         spec = ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[spec.Name];
         var position = 1;
         var nicSettingsMap = ((OSCustomizationSpecImpl)spec).NicMapping;
         if (nicSettingsMap != null)
         {
            foreach (var mapping in nicSettingsMap)
            {
               result.Add((OSCustomizationNicMapping)ObjectVersionService.SetCurrentVersion(CreateNicMapping(spec.Id, spec.Name, spec.Type, position++, mapping, spec.GetClient())));
            }
         }
         return result.ToArray();
      }

      private static OSCustomizationNicMappingImpl CreateNicMapping(string specId, string specName, OSCustomizationSpecType specType, int position, CustomizationAdapterMapping mapping, VIAutomation client)
      {
         var gateway1 = string.Empty;
         var gateway2 = string.Empty;
         if (mapping.Adapter.Gateway != null)
         {
            gateway1 = mapping.Adapter.Gateway.Length >= 1 ? mapping.Adapter.Gateway[0] : null;
            gateway2 = mapping.Adapter.Gateway.Length >= 2 ? mapping.Adapter.Gateway[1] : null;
         }

         string vcApplicationArgument = null;
         if (mapping.Adapter.Ip is CustomizationCustomIpGenerator)
            vcApplicationArgument = ((CustomizationCustomIpGenerator)mapping.Adapter.Ip).Argument;

         // Ony windows has WIN properties

         var winsAddressList = new List<string>();
         if (!string.IsNullOrEmpty(mapping.Adapter.PrimaryWINS))
            winsAddressList.Add(mapping.Adapter.PrimaryWINS);
         if (!string.IsNullOrEmpty(mapping.Adapter.SecondaryWINS))
            winsAddressList.Add(mapping.Adapter.SecondaryWINS);

         // The static IP is read only from a CustomizationFixedIp generator, and other modes give
         // null. The API mapping itself is kept on the result.
         return new OSCustomizationNicMappingImpl(specId, specName, specType,
                 mapping.MacAddress, position,
                 IPModeFromApiType(mapping.Adapter.Ip),
                 (mapping.Adapter.Ip is CustomizationFixedIp) ? ((CustomizationFixedIp)mapping.Adapter.Ip).IpAddress : null,
                 mapping.Adapter.SubnetMask,
                 gateway1,
                 gateway2,
                 mapping.Adapter.DnsServerList,
                 ((winsAddressList.ToArray().Length == 0) ? null : winsAddressList.ToArray()),
                 vcApplicationArgument,
                 client, mapping);
      }

      /// <summary>
      /// A null or unrecognized generator gives NotSpecified.
      /// </summary>
      private static OSCustomizationIPMode IPModeFromApiType(CustomizationIpGenerator ip)
      {
         OSCustomizationIPMode ipType = OSCustomizationIPMode.NotSpecified;
         if (ip is CustomizationCustomIpGenerator)
            ipType = OSCustomizationIPMode.UseVCApplication;
         else if (ip is CustomizationDhcpIpGenerator)
            ipType = OSCustomizationIPMode.UseDhcp;
         else if (ip is CustomizationFixedIp)
            ipType = OSCustomizationIPMode.UseStaticIP;
         else if (ip is CustomizationUnknownIpGenerator)
            ipType = OSCustomizationIPMode.NotSpecified;
         return ipType;
      }

      /// <summary>
      /// Inverse of IPModeFromApiType. Only UseVCApplication uses the argument and only UseStaticIP
      /// uses the address. A value outside the four cases gives null.
      /// </summary>
      private static CustomizationIpGenerator IPModeToApiType(OSCustomizationIPMode ipMode, string vcApplicationArgument, string ipAddress)
      {
         CustomizationIpGenerator ip = null;

         switch (ipMode)
         {
            case OSCustomizationIPMode.UseVCApplication:
               ip = new CustomizationCustomIpGenerator { Argument = vcApplicationArgument };
               break;

            case OSCustomizationIPMode.UseDhcp:
               ip = new CustomizationDhcpIpGenerator();
               break;

            case OSCustomizationIPMode.UseStaticIP:
               ip = new CustomizationFixedIp { IpAddress = ipAddress };
               break;

            case OSCustomizationIPMode.NotSpecified:
               ip = new CustomizationUnknownIpGenerator();
               break;
         }

         return ip;
      }

      /// <summary>
      /// Lays the given values over mapping, or over a new one with empty IP settings. Null or
      /// empty values keep what is there, with three exceptions. DHCP clears a missing subnet mask
      /// and gateway, an empty DNS array clears the DNS list, and an empty WINS array clears both
      /// WINS servers.
      /// </summary>
      private static CustomizationAdapterMapping CreateApiNicMapping(OSCustomizationIPMode? ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask,
          string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins,
          string macAddress, CustomizationAdapterMapping mapping)
      {
         CustomizationAdapterMapping result;

         if (mapping == null)
         {
            result = new CustomizationAdapterMapping();
            result.Adapter = new CustomizationIPSettings();
         }
         else
         {
            // An existing mapping is changed in place, so any array holding it sees the change.
            result = mapping;
         }

         if (ipConfiguration != null)
         {
            // A null mode keeps the current IP generator.
            result.Adapter.Ip = IPModeToApiType((OSCustomizationIPMode)ipConfiguration, vcApplicationArgument, ipAddress);
         }

         if (!string.IsNullOrEmpty(subnetMask))
         {
            result.Adapter.SubnetMask = subnetMask;
         }
         else if (ipConfiguration == OSCustomizationIPMode.UseDhcp)
         {
            result.Adapter.SubnetMask = null;
         }

         var gateway = new List<string>();
         if (!string.IsNullOrEmpty(defaultGateway))
         {
            gateway.Add(defaultGateway);
         }
         if (!string.IsNullOrEmpty(alternateGateway))
         {
            gateway.Add(alternateGateway);
         }
         if (gateway.Count > 0)
         {
            result.Adapter.Gateway = gateway.ToArray();
         }
         else if (ipConfiguration == OSCustomizationIPMode.UseDhcp)
         {
            result.Adapter.Gateway = null;
         }

         if (dnsServer != null)
         {
            if (dnsServer.Length == 0)
            {
               result.Adapter.DnsServerList = null;
            }
            else
            {
               result.Adapter.DnsServerList = dnsServer;
            }
         }

         if (wins != null)
         {
            if (wins.Length == 0)
            {
               result.Adapter.PrimaryWINS = null;
               result.Adapter.SecondaryWINS = null;
            }
            else
            {
               // One WINS entry sets the primary and keeps the current secondary; entries past the
               // second are ignored.
               result.Adapter.PrimaryWINS = wins[0];
               if (wins.Length > 1)
               {
                  result.Adapter.SecondaryWINS = wins[1];
               }
            }
         }

         if (!string.IsNullOrEmpty(macAddress))
         {
            result.MacAddress = macAddress;
         }

         return result;
      }

      #region NewOSCustomizationNicMapping

      /// <summary>
      /// Public entry point for CreateOSCustomizationNicMapping.
      /// </summary>
      public static OSCustomizationNicMapping NewOSCustomizationNicMapping(OSCustomizationSpecInterop spec, string mac, int? position,
                                                                    OSCustomizationIPMode ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask,
                                                                    string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins)
      {
         return CreateOSCustomizationNicMapping(spec, mac, position, ipConfiguration, vcApplicationArgument, ipAddress, subnetMask,
                                                defaultGateway, alternateGateway, dnsServer, wins);
      }

      /// <summary>
      /// Adds a mapping built from scratch to the spec's map, at position or at the end, then saves
      /// the map. Server specs are fetched, changed and overwritten; client specs get the array on
      /// their registry entry replaced. The result carries the real position and a new version.
      /// </summary>
      internal static OSCustomizationNicMapping CreateOSCustomizationNicMapping(OSCustomizationSpecInterop spec, string mac, int? position,
                                                                                OSCustomizationIPMode ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask,
                                                                                string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins)
      {
         // new mapping API
         CustomizationAdapterMapping mapping = CreateApiNicMapping(ipConfiguration, vcApplicationArgument, ipAddress, subnetMask, defaultGateway, alternateGateway, dnsServer, wins, mac, null);

         if (spec.Type == OSCustomizationSpecType.Persistent)
         {
            // Persistence mapping

            var parameterSpec = ((VmGuestServiceImpl)spec.GetClient().VmGuestService).GetCustomizationSpecItem(spec.Name);
            var nicSettingMap = parameterSpec.Spec.NicSettingMap;
            // InsertNicMapping writes the real 1-based position back into position.
            InsertNicMapping(ref nicSettingMap, ref position, mapping);
            parameterSpec.Spec.NicSettingMap = nicSettingMap;

            ((VmGuestServiceImpl)spec.GetClient().VmGuestService).ModifyServersideSpec(parameterSpec);
         }
         else
         {
            // non-Persistence mapping
            var tempSpec = ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[spec.Name];
            var nicSettingsMap = ((OSCustomizationSpecImpl)tempSpec).NicMapping;
            InsertNicMapping(ref nicSettingsMap, ref position, mapping);
            // modify the cahsed specification locaion
            ((OSCustomizationSpecImpl)tempSpec).NicMapping = nicSettingsMap;
         }

         // Both paths ran InsertNicMapping, so position holds a value for this cast. Example: a
         // two-entry map with no position gives position 3.
         return (OSCustomizationNicMapping)ObjectVersionService.IncrementVersion(CreateNicMapping(spec.Id, spec.Name, spec.Type, (int)position, mapping, spec.GetClient()));
      }

      #endregion

      #region SetOSCustomizationNicMapping

      /// <summary>
      /// Public entry point for ModifyOSCustomizationNicMapping.
      /// </summary>
      public OSCustomizationNicMapping SetOSCustomizationNicMapping(OSCustomizationNicMapping mapping, string networkAdapterMac, int? position, OSCustomizationIPMode? ipConfiguration,
                                                                    string vcApplicationArgument, string ipAddress, string subnetMask, string defaultGateway,
                                                                    string alternateGateway, string[] dnsServer, string[] wins)
      {
         return ModifyOSCustomizationNicMapping(mapping, networkAdapterMac, position, ipConfiguration, vcApplicationArgument, ipAddress,
                                                subnetMask, defaultGateway, alternateGateway, dnsServer, wins);
      }

      /// <summary>
      /// Edits the mapping at the object's position and optionally moves it. Steps: load the spec's
      /// map, check the position still exists, change that entry in place, move it if a new
      /// position is given, save the map, and return a new mapping object.
      /// </summary>
      internal static OSCustomizationNicMapping ModifyOSCustomizationNicMapping(OSCustomizationNicMapping mapping, string networkAdapterMac, int? position, OSCustomizationIPMode? ipConfiguration,
                                                                                string vcApplicationArgument, string ipAddress, string subnetMask, string defaultGateway,
                                                                                string alternateGateway, string[] dnsServer, string[] wins)
      {
         // get the PCLI specification and its mapping list, prepare the new API mapping
         OSCustomizationNicMappingImpl newMapping;
         CustomizationAdapterMapping apiMapping = null;
         CustomizationAdapterMapping[] nicSettingMap;

         CustomizationSpecItem parameterSpec = null;
         // Server specs are fetched fresh, so the edit applies to the server's current map.
         if (((OSCustomizationNicMappingImpl)mapping).SpecType == OSCustomizationSpecType.Persistent)
         {
            parameterSpec = ((VmGuestServiceImpl)((VIObjectCoreInterop)mapping).GetClient().VmGuestService).GetCustomizationSpecItem(((OSCustomizationNicMappingImpl)mapping).SpecName);
            nicSettingMap = parameterSpec.Spec.NicSettingMap;
         }
         else
         {
            nicSettingMap = ((OSCustomizationSpecImpl)ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[((OSCustomizationNicMappingImpl)mapping).SpecName]).NicMapping;
         }

         // The mapping's position must still exist in the current list. The list may have shrunk
         // since the mapping object was read.
         if (nicSettingMap == null || nicSettingMap.Length < mapping.Position)
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_SetOSCustomizationNicMapping_NoLongerExists",
               ErrorCategory.InvalidArgument,
               innerException: null,
               errorType: typeof(ViError),
               resourceService: ResourceHelper.ResourceService,
               connectionId: ((OSCustomizationNicMappingImpl)mapping).SpecType == OSCustomizationSpecType.Persistent ? ((VIObjectCoreInterop)mapping).GetClient().ConnectionId : null);
         if (nicSettingMap.Length > mapping.Position - 1) // the NicSettingMap may be set to an empty array (although it's ilegal)
         {
            // The array element is passed as the existing mapping, so CreateApiNicMapping edits it
            // inside nicSettingMap.
            apiMapping = nicSettingMap[mapping.Position - 1];

            // modify the API mapping parameters
            apiMapping = CreateApiNicMapping(ipConfiguration, vcApplicationArgument, ipAddress, subnetMask,
                                             defaultGateway, alternateGateway, dnsServer, wins, networkAdapterMac, apiMapping);
         }

         if (position != null)
         {
            // Only a move is checked against the mapping's version, and the version is increased
            // before the move.
            ObjectVersionService.TryValidateIsUpToDate((OSCustomizationNicMappingImpl)mapping, "Posiotion");
            ObjectVersionService.IncrementVersion(((Versionable)mapping).Id);
            // Example: map [A, B, C] with A moved to 3 gives [B, C, A], and position stays 3.
            ChangeNicMappingPosition(ref nicSettingMap, mapping.Position, ref position);
         }

         // update the PCLI specification mapping list
         if (((OSCustomizationNicMappingImpl)mapping).SpecType == OSCustomizationSpecType.Persistent)
         {
            // parameterSpec was fetched above for Persistent specs, so it is set on this path.
            parameterSpec.Spec.NicSettingMap = nicSettingMap;
            ((VmGuestServiceImpl)((VIObjectCoreInterop)mapping).GetClient().VmGuestService).ModifyServersideSpec(parameterSpec);
         }
         else
         {
            ((OSCustomizationSpecImpl)ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[((OSCustomizationNicMappingImpl)mapping).SpecName]).NicMapping = nicSettingMap;
         }

         // instantiate the result
         string specClientGuid = DistinguishedName.GetConnectionDn(mapping.Uid);
         VIAutomation client = null;
         // A mapping of a client-side spec sits under the local root and keeps a null client.
         if (specClientGuid != DistinguishedName.LocalRootDn)
         {
            client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(specClientGuid);
         }

         // The result keeps the requested position, not the normalized one, so a position past the
         // end is reported as given.
         newMapping = CreateNicMapping(mapping.SpecId, ((OSCustomizationNicMappingImpl)mapping).SpecName, ((OSCustomizationNicMappingImpl)mapping).SpecType, position != null ? (int)position : mapping.Position, apiMapping, client);
         // A move gets a new version, while a field-only edit is marked current.
         newMapping = position != null ? (OSCustomizationNicMappingImpl)ObjectVersionService.IncrementVersion(newMapping) : (OSCustomizationNicMappingImpl)ObjectVersionService.SetCurrentVersion(newMapping);

         return newMapping;
      }

      #endregion

      #region RemoveOSCustomizationNicMapping

      public void RemoveOSCustomizationNicMapping(OSCustomizationNicMapping mapping)
      {
         DeleteOSCustomizationNicMapping(mapping);
      }

      /// <summary>
      /// Removes the mapping at its position from the spec's map and saves the map. Later mappings
      /// move down one position, so objects read before the removal no longer match their entries.
      /// </summary>
      public static void DeleteOSCustomizationNicMapping(OSCustomizationNicMapping mapping)
      {
         // Removal is refused for a stale mapping object, because positions shift after every
         // insert or remove.
         ObjectVersionService.TryValidateIsUpToDate((OSCustomizationNicMappingImpl)mapping, "Position");

         CustomizationSpecItem moSpec = null;

         CustomizationAdapterMapping[] nicSettingMap;
         if (((OSCustomizationNicMappingImpl)mapping).SpecType == OSCustomizationSpecType.Persistent)
         {
            moSpec = ((VmGuestServiceImpl)((VIObjectCoreInterop)mapping).GetClient().VmGuestService).GetCustomizationSpecItem(((OSCustomizationNicMappingImpl)mapping).SpecName);
            nicSettingMap = moSpec.Spec.NicSettingMap;
         }
         else
         {
            nicSettingMap = ((OSCustomizationSpecImpl)ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[((OSCustomizationNicMappingImpl)mapping).SpecName]).NicMapping;
         }

         // modify the API mapping parameters
         nicSettingMap = RemoveNicMapping(nicSettingMap, mapping.Position);

         // update the PCLI specification mapping list
         if (((OSCustomizationNicMappingImpl)mapping).SpecType == OSCustomizationSpecType.Persistent)
         {
            // moSpec was fetched above for Persistent specs, so it is set on this path.
            moSpec.Spec.NicSettingMap = nicSettingMap;
            ((VmGuestServiceImpl)((VIObjectCoreInterop)mapping).GetClient().VmGuestService).ModifyServersideSpec(moSpec);
         }
         else
         {
            ((OSCustomizationSpecImpl)ClientSideOSCustomizationSpecRegistry.OSCustomizationSpecList[((OSCustomizationNicMappingImpl)mapping).SpecName]).NicMapping = nicSettingMap;
         }
      }

      #region NIF Mappings Helpers
      /// <summary>
      /// A move is a removal followed by an insertion, so the new position counts within the list
      /// that no longer contains the moved entry.
      /// </summary>
      private static void ChangeNicMappingPosition(ref CustomizationAdapterMapping[] nicMappingList, int oldPosiotion, ref int? newPosition)
      {
         // Exchnage position
         CustomizationAdapterMapping adapterToMove = nicMappingList[oldPosiotion - 1];
         // Example: [A, B, C] with A moved from 1 to 5. Removal gives [B, C], 5 is past the end so
         // A is appended, giving [B, C, A] and a new position of 3.
         nicMappingList = RemoveNicMapping(nicMappingList, oldPosiotion);
         InsertNicMapping(ref nicMappingList, ref newPosition, adapterToMove);
      }

      /// <summary>
      /// Returns a new array without the entry at the 1-based position, leaving the input
      /// unchanged. Example: with 3 entries, position 3 removes the last one and position 4 raises
      /// the out-of-range error.
      /// </summary>
      private static CustomizationAdapterMapping[] RemoveNicMapping(ICollection<CustomizationAdapterMapping> nicMappingList, int position)
      {
         var list = new List<CustomizationAdapterMapping>(nicMappingList);
         // Positions are 1-based. A position beyond the list count throws an out-of-range error.
         if (list.Count >= position)
         {
            list.RemoveAt(position - 1);
         }
         else
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_RemoveNicMapping_OutOfRange",
               ErrorCategory.InvalidOperation,
               innerException: null,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: null,
               messageArgs: new object[] { position });
         }

         return list.ToArray();
      }

      private static void InsertNicMapping(ref CustomizationAdapterMapping[] nicMappingList, ref int? position, CustomizationAdapterMapping nicMapping)
      {
         var list = (nicMappingList != null) ? new List<CustomizationAdapterMapping>(nicMappingList) : new List<CustomizationAdapterMapping>();
         // A null position or one past the end appends. Otherwise the mapping is inserted at the
         // 1-based position. The resulting 1-based position is written back.
         if (position == null || position - 1 > list.Count)
         {
            list.Add(nicMapping);
         }
         else
         {
            list.Insert((int)position - 1, nicMapping);
         }
         nicMappingList = list.ToArray();
         // Example: with 2 entries, position 2 inserts at index 1 and stays 2, position 3 inserts
         // at the end and stays 3, and position 9 or null appends and becomes 3.
         position = list.IndexOf(nicMapping) + 1;
      }
      #endregion

      #endregion

      #endregion


      #region Guest Customization

      /// <summary>
      /// Validates synchronously, then runs the script in a client-side task. Guest info is read,
      /// old tools are warned about, the script type is resolved against the guest OS and API 5.0
      /// support is checked, so these errors surface before any task exists.
      /// </summary>
      public TaskInterop RunScriptInGuest(VirtualMachineInterop vm, string scriptText, string hostUserName, SecureString hostPassword,
         string guestUserName, SecureString guestPassword, int toolsWaitSeconds, ScriptType? scriptType)
      {
         var guestInfo = GetVMGuestInfo(vm);

         if(guestInfo.ToolsStatus == VirtualMachineToolsStatus.toolsOld)
         {
            ExceptionHelper.WriteWarning("Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools",
               String.Format(Strings.Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools, vm.Name));
         }

         var validatedScriptType = TryGetScriptType(scriptType, guestInfo, vm.Name);
         _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);

         // uses the vix FileManager to upload a spearate script, launch it and return its output
         return ClientSideTaskImpl.Run(Strings.Client20_VmGuestServiceImpl_RunScriptInGuest_TaskName, null,
                (task, result) => RunScriptInGuest(vm, scriptText, guestUserName, guestPassword, toolsWaitSeconds, validatedScriptType));
      }

      /// <summary>
      /// Runs one script in the guest and packs the VM, exit code and output. Order: API check,
      /// tools wait, managers, authentication, then the work, with authentication released in
      /// finally.
      /// </summary>
      private VMScriptResultImpl RunScriptInGuest(VirtualMachineInterop vm, string scriptText, string guestUserName,
          SecureString guestPassword, int toolsWaitSeconds,
          ScriptType scriptType)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
         var vmMoRef = InteropHelper.ConvertToMoRef(vm.Id);
         // Tools must be ready before the guest operations managers are used.
         WaitToolsInGuest(vmMoRef, toolsWaitSeconds);
         var guestOpManager = TryGetGuestOperationsManager();
         var guestProcessManager = TryGetGuestProcessManager(guestOpManager);
         var guestFileManager = TryGetGuestFileManager(guestOpManager);

         var guestAuthManager = TryGetGuestAuthManager(guestOpManager);
         // Authentication is acquired before the try, so a failure here leaves nothing to release.
         var guestAuthentication = GetGuestAuthentication(guestUserName, guestPassword, guestAuthManager, vmMoRef);
         GuestProcessInfo guestProcessInfo;

         string result;
         try
         {
            result = RunScriptInGuestCore(vm, guestProcessManager, guestFileManager, guestAuthentication,
                                          scriptText, scriptType, out guestProcessInfo);
         }
         finally
         {
            ReleaseGuestAuthentication(guestAuthManager, vmMoRef, guestAuthentication);
         }

         // A missing exit code becomes 0, and the VM is referenced lazily by uid.
         return new VMScriptResultImpl(MoServiceImpl.CreateSmartLazyMo<VirtualMachineInterop>(vm.Uid), guestProcessInfo.ExitCode ?? 0, result);
      }

      /// <summary>
      /// Uploads a local script to a guest temp file, runs it with its parameters and returns its
      /// output. The uploaded file is deleted afterwards. Exit codes above 0 are reported as errors
      /// carrying the output, and the output is still returned.
      /// </summary>
      private string RunScriptFileInGuest(VirtualMachineInterop vm, string scriptFile, string[] scriptParamList, string guestUserName, SecureString guestPassword, int toolsWaitSeconds,
                                     OSType osType)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
         var vmMoRef = InteropHelper.ConvertToMoRef(vm.Id);
         WaitToolsInGuest(vmMoRef, toolsWaitSeconds);
         var guestOpManager = TryGetGuestOperationsManager();
         var guestProcessManager = TryGetGuestProcessManager(guestOpManager);
         var guestFileManager = TryGetGuestFileManager(guestOpManager);

         var guestAuthManager = TryGetGuestAuthManager(guestOpManager);
         var guestAuthentication = GetGuestAuthentication(guestUserName, guestPassword, guestAuthManager, vmMoRef);

         string result = null;
         try
         {
            // create random file with extention
            var guestFileName = CreateTempFileInGuest(vmMoRef, guestFileManager, guestAuthentication,
                                                      Path.GetExtension(scriptFile));

            // Get the File Attributes for the Script to be uploaded
            GuestProcessInfo guestProcess = null;

            try
            {
               var guestFileAttributes = GetGuestScriptAttributesForExecution(osType);
               // force true lets the upload overwrite the temp file that CreateTempFileInGuest has
               // just created.
               UploadFileToGuest(vm, guestFileManager, guestAuthentication, scriptFile, guestFileName, guestFileAttributes, true);

               string scriptText;
               ScriptType scriptType;

               // The helper turns the uploaded path and parameters into script text and a script
               // type for the guest OS.
               RunScriptInGuestHelper.GetCommandForScriptFileExecution(guestFileName, scriptParamList, osType, out scriptText, out scriptType);
               result = RunScriptInGuestCore(vm, guestProcessManager, guestFileManager, guestAuthentication,
                                                scriptText, scriptType, out guestProcess);

            }
            finally
            {
               // DeleteFileInGuest reports its own failures, and the scope set around it collects
               // errors of type Exception.
               using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(Exception))))
               {
                  DeleteFileInGuest(vmMoRef, guestFileManager, guestAuthentication, guestFileName);
               }
            }

            // If the script did not execute return exception
            if (null != guestProcess && guestProcess.ExitCode != null)
            {
               // Negative exit codes are not reported.
               if (guestProcess.ExitCode > 0)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     ExceptionHelper.CreateClientSideException(
                        "Client20_RunScriptInGuestHelper_RunScriptFileInGuest_ScriptError",
                        ErrorCategory.InvalidData,
                        vm,
                        innerException: null,
                        typeof(VimException),
                        ResourceHelper.ResourceService,
                        _client.ConnectionId,
                        vm.Name,
                        result));
               }

            }
         }
         finally
         {
            ReleaseGuestAuthentication(guestAuthManager, vmMoRef, guestAuthentication);
         }

         return result;
      }


      /// <summary>
      /// Copy a file between a VM Guest OS and the Host 
      /// Supports Windows and Linux
      /// </summary>
      private void CopyGuestFile(VirtualMachineInterop vm, string source, string destination, string guestUserName,
          SecureString guestPassword, bool force,
          bool copyFromGuest, OSType osType, bool recursive)
      {
         // Unlike the script paths, no tools wait runs before the copy; the managers and
         // authentication are obtained directly.
         _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
         var guestOpManager = TryGetGuestOperationsManager();
         var guestFileManager = TryGetGuestFileManager(guestOpManager);
         var vmMoRef = InteropHelper.ConvertToMoRef(vm.Id);

         var guestAuthManager = TryGetGuestAuthManager(guestOpManager);
         var guestAuthentication = GetGuestAuthentication(guestUserName, guestPassword, guestAuthManager, vmMoRef);

         try
         {
            if (copyFromGuest) // Copy from 
            {
               CopyFromGuestToLocal(vm, source, guestFileManager, guestAuthentication, destination, recursive, force, osType);
            }
            else
            {
               // Uploads are handled by VixServiceFileSystem with the same managers and
               // authentication.
               var fileSystem = new VixServiceFileSystem(_client, vm, guestFileManager, guestAuthentication, osType);

               fileSystem.CopyFromLocalToGuest(source, destination, force);
            }
         }
         finally
         {
            ReleaseGuestAuthentication(guestAuthManager, vmMoRef, guestAuthentication);
         }
      }

      /// <summary>
      /// Downloads guest files. A destination that is not an existing directory and does not end in
      /// a separator is taken as a file path: its parent is created if force allows and the source
      /// is downloaded straight to it. Otherwise the destination is a directory, and the source is
      /// expanded into a queue of guest entries with parent paths relative to the root, handled
      /// breadth first.
      /// </summary>
      private void CopyFromGuestToLocal(VirtualMachineInterop vm, string source,
         GuestFileManager guestFileManager, GuestAuthentication guestAuthentication,
         string destination, bool recursive, bool force, OSType osType)
      {
         var queue = new Queue<Pair<GuestFileInfo, string>>();

         // If destination is not a directory, check whether it's actually a file path.
         if (!Directory.Exists(destination) && !destination.EndsWith($"{Path.DirectorySeparatorChar}"))
         {
            // Example: destination C:\out\a.txt gives the parent C:\out.
            var rootParentPath = Path.GetDirectoryName(destination);

            CreateDirectoryWithForce(rootParentPath, force);
            // In this mode the source is downloaded as given, so wildcards and directories are not
            // expanded.
            ProcessFile(rootParentPath, source, destination, force, guestFileManager, vm, guestAuthentication);
         }
         else
         {
            // Local target Directory must exists
            CreateDirectoryWithForce(destination, force);
            // The returned root is the guest directory that every queued relative path is resolved
            // against.
            var rootDirectory = ProcessRootFileItem(source, guestFileManager, vm, guestAuthentication, queue, osType);

            while (queue.Count > 0)
            {
               // Example: a queued directory app with an empty parent gives the local path
               // destination\app, and its children are queued with parent app. A child a.txt then
               // lands in destination\app\a.txt.
               var item = queue.Dequeue();
               var currentItem = item.Left;
               var parentDirectory = item.Right;

               // Compotion of the path in local and remote
               var remoteParentPath = GuestFileSystem.GuestPathCombine(parentDirectory, currentItem.Path, osType);
               // The guest path is rebuilt from the root directory, the parent path relative to
               // the root, and the entry name.
               var absoluteSourcePath = GuestFileSystem.GuestPathCombine(rootDirectory, remoteParentPath, osType);

               // The type string is parsed into GuestFileType. Entries of any type other than file
               // or directory match no case below and are skipped.
               var currentItemType = (GuestFileType)Enum.Parse(typeof(GuestFileType), currentItem.Type);

               // indicates where to copy the files if coping more than one file
               var localParentPath = Path.Combine(destination, parentDirectory);

               // indicated where to copy the file if copying a file
               var absoluteDestinationPath = Path.Combine(localParentPath, currentItem.Path);

               // every item must end up within the local target directory
               if (!IsPathInsideDirectory(destination, absoluteDestinationPath))
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(new VimException(
                     "Client20_VmGuestServiceImpl_CopyFromGuestToLocal_InvalidPath",
                     ErrorCategory.InvalidData,
                     String.Format("The guest file '{0}' does not resolve to a location inside '{1}'.", absoluteSourcePath, destination),
                     VimExceptionSeverity.Exceptional,
                     null,
                     null));
                  // Only this entry is skipped; the rest of the queue is still copied.
                  continue;
               }

               switch (currentItemType)
               {
                  case GuestFileType.file:
                     ProcessFile(localParentPath, absoluteSourcePath, absoluteDestinationPath, force, guestFileManager,
                                 vm, guestAuthentication);
                     break;
                  case GuestFileType.directory:
                     ProcessFolder(absoluteSourcePath, absoluteDestinationPath, remoteParentPath, guestFileManager,
                                   vm, guestAuthentication, queue, recursive);
                     break;
               }
            }
         }
      }

      /// <summary>
      /// Example: base C:\data and path C:\data\..\x resolve to C:\data\ and C:\x, so the path
      /// counts as outside.
      /// </summary>
      private static bool IsPathInsideDirectory(string directory, string path)
      {
         // A trailing separator is added to the base so that a sibling such as "C:\\data2" does
         // not match the base "C:\\data".
         var basePath = Path.GetFullPath(directory);
         if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
         {
            basePath += Path.DirectorySeparatorChar;
         }
         var fullPath = Path.GetFullPath(path);
         // The prefix test ignores case on Windows and is case-sensitive elsewhere, following the
         // local file system.
         var comparison = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
         return fullPath.StartsWith(basePath, comparison);
      }

      /// <summary>
      /// The local parent is created first, subject to force, then the file is downloaded to its
      /// full destination path.
      /// </summary>
      private void ProcessFile(string localPath, string absoluteSourcePath, string absoluteDestinationPath, bool force, GuestFileManager guestFileManager,
          VirtualMachineInterop vm, GuestAuthentication guestAuthentication)
      {
         CreateDirectoryWithForce(localPath, force);
         DownloadFileFromGuest(vm, guestFileManager, guestAuthentication, absoluteSourcePath, absoluteDestinationPath);
      }


      /// <summary>
      /// An existing directory passes. A missing one is created with its parents when force is set,
      /// and otherwise raises an error naming the path.
      /// </summary>
      private void CreateDirectoryWithForce(string localPath, bool force)
      {
         if (!Directory.Exists(localPath))
         {
            if (force)
            {
               Directory.CreateDirectory(localPath);
            }
            else
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmGuestServiceImpl_CopyFileFromGuestToHost_DestinationDoesNotExist",
                  ErrorCategory.InvalidOperation,
                  localPath,
                  innerException: null,
                  errorType: typeof(VimException),
                  resourceService: ResourceHelper.ResourceService,
                  connectionId: _client.ConnectionId,
                  localPath);
            }
         }
      }

      /// <summary>
      /// The local folder is created without checking force. Its contents are queued only when
      /// recursive is set, and the public copy entry point passes true.
      /// </summary>
      private void ProcessFolder(string absoluteSourcePath, string absoluteDestinationPath,
          string relativePath, GuestFileManager guestFileManager,
          VirtualMachineInterop vm, GuestAuthentication guestAuthentication, Queue<Pair<GuestFileInfo, string>> filesToProcess, bool recursive)
      {
         if (!Directory.Exists(absoluteDestinationPath))
         {
            Directory.CreateDirectory(absoluteDestinationPath);
         }

         if (recursive)
         {
            // process recursively all the files and folders contained in the current folders
            EnqueueFilesInGuestFolder(absoluteSourcePath, relativePath, null, vm, guestAuthentication, guestFileManager, filesToProcess);
         }
      }


      /// <summary>
      /// Works out what the source is, seeds the queue, and returns the guest directory that queued
      /// paths are relative to. A source ending in a separator is a directory. An existing path is
      /// listed to tell a file from a directory. A missing path must be a wildcard over its
      /// parent's entries.
      /// </summary>
      private string ProcessRootFileItem(string source,
          GuestFileManager guestFileManager, VirtualMachineInterop vm, GuestAuthentication guestAuthentication,
          Queue<Pair<GuestFileInfo, string>> filesToProcess, OSType osType)
      {
         string rootDirectory;

         // A trailing slash or backslash means the source is a directory, and its contents are
         // copied without listing the directory first.
         if (source.EndsWith("\\") || source.EndsWith("/")) //OS-dependent directory separator, by design
         {
            rootDirectory = source;
            // The directory passed is the root directory
            // Start with enqueueing its contents.
            EnqueueFilesInGuestFolder(source, "", null, vm, guestAuthentication, guestFileManager, filesToProcess);
         }
         else if (FileExistsInGuest(vm, guestFileManager, guestAuthentication, source))
         {
            // A listing of at most 2 entries starting at index 0 tells a file from a directory: a
            // directory lists more than one entry, and a file lists as itself.
            var result = guestFileManager.ListFilesInGuest(
                InteropHelper.ConvertToMoRef(vm.Id),
                guestAuthentication,
                source,
                0, 2, null);

            // A null listing or file array leaves the queue empty, with the source as root.
            if (result != null && result.Files != null)
            {
               if (result.Files.Length > 1)
               {
                  //Root Directory File Forlder to copy from the GuestOS
                  rootDirectory = source;

                  EnqueueFilesInGuestFolder(rootDirectory, "", null, vm, guestAuthentication, guestFileManager, filesToProcess);
               }
               else if (result.Files.Length == 1)
               {
                  // One file
                  var rootFileInfo = result.Files[0];
                  if (rootFileInfo.Type == GuestFileType.file.ToString())
                  {
                     // The root becomes the parent directory and the single queued file has an
                     // empty parent path, so the copy loop combines root and name back into the
                     // source path.
                     rootDirectory = GuestFileSystem.GetParentDirectory(source, osType);
                     var fileName = GuestFileSystem.GetFileName(source, osType);
                     // The file name is used as an anchored pattern so that the parent listing
                     // returns only that file.
                     var fileMatcher = String.Format("^{0}$", Regex.Escape(fileName));

                     var listFileResult = guestFileManager.ListFilesInGuest(
                                                       InteropHelper.ConvertToMoRef(vm.Id),
                                                       guestAuthentication,
                                                       rootDirectory, null, null, fileMatcher);

                     EnqueuePendingFiles("", listFileResult, filesToProcess);
                  }
                  else
                  {
                     // A single entry that is not a plain file cannot be copied and raises an
                     // error naming its type.
                     throw ExceptionHelper.CreateClientSideException(
                        "ViCore_VmGuestServiceImpl_ProcessRoot_CannotCopyFileType",
                        ErrorCategory.InvalidOperation,
                        source,
                        innerException: null,
                        errorType: typeof(ViError),
                        resourceService: ResourceHelper.ResourceService,
                        connectionId: _client.ConnectionId,
                        result.Files[0].Type);
                  }
               }
               else
               {
                  // directory does not exist
                  rootDirectory = source;
               }
            }
            else
            {
               rootDirectory = source;
            }
         }
         else
         {
            // A source that does not exist must carry wildcards in its last segment, which are
            // then matched case-insensitively against the parent directory's listing.
            rootDirectory = GuestFileSystem.GetParentDirectory(source, osType);
            var fileName = GuestFileSystem.GetFileName(source, osType);

            // a file name without wildcards must exist
            if (!WildcardPattern.ContainsWildcardCharacters(fileName))
            {
               // Without wildcards, a path that does not exist is an error.
               throw ExceptionHelper.CreateClientSideException(
                  "ViCore_VmGuestServiceImpl_ProcessRoot_FileDoesNotExists",
                  ErrorCategory.InvalidOperation,
                  source,
                  innerException: null,
                  errorType: typeof(ViError),
                  resourceService: ResourceHelper.ResourceService,
                  connectionId: _client.ConnectionId,
                  source);
            }
            // Example: *.LOG matches app.log because case is ignored.
            var pattern = new WildcardPattern(fileName, WildcardOptions.IgnoreCase);

            EnqueueFilesInGuestFolder(rootDirectory, "", pattern, vm, guestAuthentication, guestFileManager, filesToProcess);
         }

         return rootDirectory;
      }

      /// <summary>
      /// Lists a guest directory page by page and queues its entries under the given parent path,
      /// filtered by pattern when one is given. Listing failures are reported through ProcessError,
      /// and entries from earlier pages stay queued.
      /// </summary>
      private void EnqueueFilesInGuestFolder(
         string source,
         string parentPath,
         WildcardPattern pattern,
         VirtualMachineInterop vm,
         GuestAuthentication guestAuthentication,
         GuestFileManager guestFileManager,
         Queue<Pair<GuestFileInfo, string>> filesToProcess)
      {
         try
         {
            GuestListFileInfo listFileInfo;
            // The listing comes in pages, so startIndex moves forward by each page's count until
            // Remaining reaches 0 or a page has no entries.
            int startIndex = 0;
            // the listing is returned in pages, continue until nothing remains
            do
            {
               // No page size or match pattern is sent to the server; filtering happens on the
               // client for each page.
               listFileInfo = guestFileManager.ListFilesInGuest(
                     InteropHelper.ConvertToMoRef(vm.Id),
                     guestAuthentication,
                     source,
                     startIndex,
                     null, null);

               if (pattern != null)
               {
                  // filter by wilcard
                  EnqueuePendingFiles(parentPath, listFileInfo, pattern, filesToProcess);
               }
               else
               {
                  EnqueuePendingFiles(parentPath, listFileInfo, filesToProcess);
               }

               if (listFileInfo.Files == null)
               {
                  break;
               }

               // Example: pages of 50, 50 and 10 entries start at 0, 50 and 100.
               startIndex += listFileInfo.Files.Length;
            } while (listFileInfo.Remaining > 0);
         }
         catch (Exception e)
         {
            var error = _client.ErrorService.ConvertRawServerException(
                "Client20_VmGuestServiceImpl_EnqueueFilesInGuestFolder_ViError", e);

            // Listing failures are reported as non-terminating errors, so one unreadable directory
            // does not abort the rest of the copy.
            if (error is FileNotFound)
            {
               // A missing directory gets its own error naming the directory.
               var innerException =
                   ExceptionHelper.CreateClientSideException(
                       "ViCore_VmGuestServiceImpl_ProcessRoot_DirectoryDoesNotExists",
                       ErrorCategory.InvalidOperation,
                       source,
                       innerException: error,
                       errorType: typeof(ViError),
                       resourceService: ResourceHelper.ResourceService,
                       connectionId: _client.ConnectionId,
                       source);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(innerException);
            }
            else
            {
               var innerException = ExceptionHelper.CreateClientSideException(
                  "ViCore_VmGuestServiceImpl_ProcessRoot_CannotListDirectory",
                  ErrorCategory.InvalidOperation,
                  source,
                  innerException: error,
                  errorType: typeof(ViError),
                  resourceService: ResourceHelper.ResourceService,
                  connectionId: _client.ConnectionId,
                  source, error.Message);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(innerException);
            }
         }
      }

      /// <summary>
      /// Skips . and .. and keeps entries whose name matches the pattern.
      /// </summary>
      private static void EnqueuePendingFiles(string relativeDirectory, GuestListFileInfo listFileInfo, WildcardPattern pattern, Queue<Pair<GuestFileInfo, string>> filesToProcess)
      {
         if (listFileInfo == null || listFileInfo.Files == null)
         {
            return;
         }

         foreach (var guestFileInfo in listFileInfo.Files)
         {
            // skip the . and .. entries in order to avoid infinite recursion
            if (guestFileInfo.Path != "." && guestFileInfo.Path != ".." && pattern.IsMatch(guestFileInfo.Path))
            {
               filesToProcess.Enqueue(new Pair<GuestFileInfo, string>(guestFileInfo, relativeDirectory));
            }
         }
      }

      /// <summary>
      /// Same as the pattern overload, without the filter.
      /// </summary>
      private static void EnqueuePendingFiles(string relativeDirectory, GuestListFileInfo listFileInfo, Queue<Pair<GuestFileInfo, string>> filesToProcess)
      {
         if (listFileInfo == null || listFileInfo.Files == null)
         {
            return;
         }

         foreach (var guestFileInfo in listFileInfo.Files)
         {
            // skip the . and .. entries in order to avoid infinite recursion
            if (guestFileInfo.Path != "." && guestFileInfo.Path != "..")
            {
               filesToProcess.Enqueue(new Pair<GuestFileInfo, string>(guestFileInfo, relativeDirectory));
            }
         }
      }

      /// <summary>
      /// Returns true when the path can be listed, files and directories alike. FileNotFound gives
      /// false, and any other converted error is thrown.
      /// </summary>
      private bool FileExistsInGuest(VirtualMachineInterop vm, GuestFileManager guestFileManager,
                                     GuestAuthentication guestAuthentication, string directory)
      {
         try
         {
            // A start index of 1 and a maximum of 1 keep the response small; only whether the call
            // succeeds is used.
            guestFileManager.ListFilesInGuest(
                InteropHelper.ConvertToMoRef(vm.Id),
                guestAuthentication,
                directory, 1, 1, null);
            return true;
         }
         catch (Exception e)
         {
            var error = _client.ErrorService.ConvertRawServerException(
                "Client20_VmGuestServiceImpl_DirectoryExistsInGuest_ViError", e);
            if (error is FileNotFound)
            {
               return false;
            }
            else
            {
               throw error;
            }
         }
      }

      /// <summary>
      /// Runs one command in the guest with its output sent to a guest temp file. Steps: create the
      /// temp file, build the command, start the interpreter, wait for the process, download the
      /// output, then delete the temp file in finally.
      /// </summary>
      private string RunScriptInGuestCore(VirtualMachineInterop vm,
          GuestProcessManager guestProcessManager, GuestFileManager guestFileManager,
          GuestAuthentication guestAuthentication, string scriptText, ScriptType scriptType, out GuestProcessInfo processInfo)
      {
         string result = null;
         var vmMoRef = InteropHelper.ConvertToMoRef(vm.Id);
         // The script's output is redirected into this guest temp file, downloaded after the
         // process ends, then deleted in the finally block.
         var guestFileName = CreateTempFileInGuest(vmMoRef, guestFileManager, guestAuthentication, "");
         // The temp file name goes into the command text so the helper can point the script's
         // output at it.
         var commandText = RunScriptInGuestHelper.GetCommandText(scriptType, scriptText, guestFileName);
         var exePath = RunScriptInGuestHelper.GetScriptInterpreterPath(scriptType);

         try
         {
            var startProgram = new GuestProgramSpec
            {
               Arguments = commandText,
            };

            long pid = 0;

            startProgram.ProgramPath = exePath;
            try
            {
               // StartProgramInGuest returns the pid used to poll the process.
               pid = guestProcessManager.StartProgramInGuest(vmMoRef, guestAuthentication, startProgram);
            }
            catch (Exception e)
            {
               // A failed start is wrapped as ResourceUnavailable naming the VM and script type,
               // with the converted ViError inside.
               ViError error = _client.ErrorService.ConvertRawServerException(
                   "Client20_VmGuestServiceImpl_RunScriptInGuest_ViError", e);

               // Unable to execute the interpreter
               throw ExceptionHelper.CreateServerWrapperException(
                  "Client20_VmGuestServiceImpl_RunScriptCore_ExeLookupFailed",
                  ErrorCategory.ResourceUnavailable,
                  vm,
                  innerException: error,
                  typeof(VimException),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  vm.Name, scriptType);
            }

            // The output is downloaded only after the process has an end time.
            processInfo = WaitProcessInGuest(guestProcessManager, guestAuthentication, vmMoRef, pid);
            result = GetGuestProcessOutput(vm, guestFileManager, guestAuthentication, guestFileName);
         }
         finally
         {
            using (new ErrorCallbackScope(new StandardErrorCallback().SetCollectedType(typeof(Exception))))
            {
               DeleteFileInGuest(vmMoRef, guestFileManager, guestAuthentication, guestFileName);
            }
         }
         return result;
      }

      /// <summary>
      /// Copies the guest output file to a local temp file, reads it whole as text, and deletes the
      /// local file in finally; a failed delete is reported, not thrown.
      /// </summary>
      private string GetGuestProcessOutput(VirtualMachineInterop vm, GuestFileManager guestFileManager,
          GuestAuthentication guestAuthentication, string guestTempFile)
      {
         // create a temporary file on the client sides
         string localTempFile;
         try
         {
            // GetTempFileName creates an empty file and returns its path; failing to create it
            // raises IOException.
            localTempFile = Path.GetTempFileName();
         }
         catch (IOException e)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_VixGetScriptOutput_GetTempFileNameOnClientError",
               ErrorCategory.ResourceUnavailable,
               vm,
               innerException: e,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               vm.Name);
         }
         string result;
         try
         {
            DownloadFileFromGuest(vm, guestFileManager, guestAuthentication, guestTempFile, localTempFile);

            // GEt the process output
            try
            {
               // File.OpenText reads the file as UTF-8.
               using (var streamReader = File.OpenText(localTempFile))
               {
                  result = streamReader.ReadToEnd();
               }
            }
            catch (IOException e)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmGuestServiceImpl_VixGetScriptOutput_ReadTempFileOnClientError",
                  ErrorCategory.ResourceUnavailable,
                  innerException: e,
                  errorType: typeof(VimException),
                  resourceService: ResourceHelper.ResourceService,
                  connectionId: _client.ConnectionId,
                  messageArgs: new object[] { localTempFile, vm.Name });
            }
         }
         finally
         {
            DeleteLocalTempFile(vm, localTempFile);
         }
         return result;
      }

      /// <summary>
      /// Polls the single pid until the server reports an end time, sleeping 5 seconds after each
      /// poll that shows the process still running. ListProcessesInGuest failures are converted and
      /// thrown.
      /// </summary>
      private GuestProcessInfo WaitProcessInGuest(GuestProcessManager guestProcessManager, GuestAuthentication guestAuthentication, ManagedObjectReference vmMoRef, long pid)
      {
         GuestProcessInfo guestProcessInfo;
         // Wait for the process to finish: the exit code is present if the process has finished
         do
         {
            try
            {
               // Only one pid is asked for, so the result is at [0].
               guestProcessInfo = guestProcessManager.ListProcessesInGuest(vmMoRef, guestAuthentication, new[] { pid })[0];
               // if the process did not exit yet, wait 5 sec
               if (guestProcessInfo.EndTime == null)
               {
                  System.Threading.Thread.Sleep(5 * 1000);
               }
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException(
                   "Client20_VmGuestServiceImpl_GetProcessOutputInGuest_ViError", e);
            }
         } while (guestProcessInfo.EndTime == null);

         return guestProcessInfo;
      }

      /// <summary>
      /// Waits until guest operations are ready. -1 waits without limit, other negative values are
      /// rejected, and 0 checks once. A VM still not ready at the end raises a timeout error.
      /// </summary>
      private void WaitToolsInGuest(ManagedObjectReference vmMoRef, int toolsWaitSeconds)
      {
         if (toolsWaitSeconds < 0 && toolsWaitSeconds != -1)
         {
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_VmGuestServiceImpl_WaitProcessInGuest_InvalidToolsWaitSeconds", "toolsWaitSeconds");
         }

         // Wait for the tools to start
         var vm = new VirtualMachine(_client.ConnectivityService.ViNetClient, vmMoRef);
         bool isToolsReady = IsVmToolsReady(vm);

         int currentlyWaitingTime = 0;

         const int MAXIMUM_TIME_SLOT = 5;

         // Example: with 0 seconds the loop is skipped and the first check decides. With -1 the
         // loop sleeps 5 seconds between checks until tools are ready.
         while ((currentlyWaitingTime < toolsWaitSeconds || toolsWaitSeconds == -1) && !isToolsReady)
         {
            if (toolsWaitSeconds != -1)
            {
               // The wait runs in slices of at most 5 seconds, and the last slice is shortened to
               // the remainder. Example: with 12 seconds the slices are 5, 5 and 2.
               int currentTimeStep = (toolsWaitSeconds - currentlyWaitingTime > 5) ? MAXIMUM_TIME_SLOT : (toolsWaitSeconds - currentlyWaitingTime);
               // Don't sleep if we've got less than 1 seconds to wait
               if (currentTimeStep > 0)
               {
                  System.Threading.Thread.Sleep(currentTimeStep * 1000);
               }

               currentlyWaitingTime += currentTimeStep;
            }
            else
            {
               System.Threading.Thread.Sleep(MAXIMUM_TIME_SLOT * 1000);
            }

            isToolsReady = IsVmToolsReady(vm);
         }

         if (!isToolsReady)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_WaitProcessInGuest_OperationTimeout",
               ErrorCategory.OperationTimeout,
               innerException: null,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }
      }

      /// <summary>
      /// Refreshes Guest and decides readiness; a null Guest counts as not ready.
      /// </summary>
      private bool IsVmToolsReady(VirtualMachine vm)
      {
         var isToolsReady = false;
         try
         {
            vm.UpdateViewData("Guest");
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException(
                "Client20_VmGuestServiceImpl_WaitToolsInGuest_ViError", e);
         }

         if (vm.Guest != null)
         {
            if (vm.Guest.GuestOperationsReady != null)
            {
               // GuestOperationsReady takes precedence. The guest state is consulted only when the
               // server does not report that flag.
               isToolsReady = (bool)vm.Guest.GuestOperationsReady;
            }
            else
            {
               var guestState = CommonUtil.ConvertEnumNameBased<GuestState>(vm.Guest.GuestState);
               isToolsReady = guestState == GuestState.Running;

               if (guestState == GuestState.Unknown)
               {
                  // unknown state, operation not supported by operating system, for instance in BSD guest,this is new in API 3.1
                  throw ExceptionHelper.CreateClientSideException(
                     "Client20_VmGuestServiceImpl_WaitProcessInGuest_NotSupported",
                     ErrorCategory.OperationTimeout,
                     innerException: null,
                     errorType: typeof(NotSupported),
                     resourceService: ResourceHelper.ResourceService,
                     connectionId: _client.ConnectionId);
               }

            }
         }

         return isToolsReady;
      }

      /// <summary>
      /// Creates an empty temp file with the shared prefix and the given extension, and returns its
      /// guest path. The null directory argument leaves the location to the guest.
      /// </summary>
      private string CreateTempFileInGuest(ManagedObjectReference vmMoRef, GuestFileManager guestFileManager,
          GuestAuthentication guestAuthentication, string extention)
      {
         try
         {
            return guestFileManager.CreateTemporaryFileInGuest(
                vmMoRef,
                guestAuthentication,
                GUEST_TEMP_FILE_PREFIX, extention, null);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_RunScriptInGuest_ViError", e);
         }
      }

      /// <summary>
      /// Deletes a guest file, retrying once after a second on CannotAccessFile. Any remaining
      /// failure is converted and reported through ProcessError instead of being thrown here.
      /// </summary>
      private void DeleteFileInGuest(ManagedObjectReference vmMoRef, GuestFileManager guestFileManager,
          GuestAuthentication guestAuthentication, string guestFileName)
      {
         try
         {
            // deleting a file which has not been properly closed yet may fail, a retry after a second solves the issue
            try
            {
               guestFileManager.DeleteFileInGuest(vmMoRef, guestAuthentication, guestFileName);
            }
            catch (EvteTo.Vim.VimException e)
            {
               if (e.MethodFault is CannotAccessFile)
               {
                  System.Threading.Thread.Sleep(1000);
                  guestFileManager.DeleteFileInGuest(vmMoRef, guestAuthentication, guestFileName);
               }
               else
               {
                  throw;
               }
            }
         }
         catch (Exception e)
         {
            var error = _client.ErrorService.ConvertRawServerException(
                "Client20_VmGuestServiceImpl_DeleteFileInGuest_ViError", e);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
         }
      }

      /// <summary>
      /// Deletes the local temp file. Only an IOException is reported; other exceptions propagate.
      /// </summary>
      private void DeleteLocalTempFile(VirtualMachineInterop vm, string localTempFile)
      {
         try
         {
            File.Delete(localTempFile);
         }
         catch (IOException ioe)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_VixGetScriptOutput_DeleteClientTempFileError",
               ErrorCategory.ResourceUnavailable,
               vm,
               innerException: ioe,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId,
               localTempFile, vm.Name));
         }
      }

      /// <summary>
      /// The true argument asks the guest to create missing parent directories too.
      /// </summary>
      private void CreateDirectoryInGuest(ManagedObjectReference vmMoRef, GuestFileManager guestFileManager,
          GuestAuthentication guestAuthentication, string directory)
      {
         try
         {
            guestFileManager.MakeDirectoryInGuest(
                vmMoRef,
                guestAuthentication,
                directory,
                true);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException(
                "Client20_VmGuestServiceImpl_CreateDirectoryInGuest_ViError", e);
         }
      }

      /// <summary>
      /// Downloads a guest file to a local path, retrying the whole sequence of starting the
      /// transfer and fetching over HTTP. Example: failures leave nroftries at 2, then 1, then 0,
      /// and the third failure throws, so there are at most three attempts.
      /// </summary>
      private void DownloadFileFromGuest(VirtualMachineInterop vm, GuestFileManager guestFileManager,
          GuestAuthentication guestAuthentication, string sourceFilePath, string destinationFilePath)
      {
         FileTransferInformation fti;
         var nroftries = 3;
         bool success = false;

         while (!success && nroftries >= 0)
         {
            try
            {
               try
               {

                  fti = guestFileManager.InitiateFileTransferFromGuest(
                              InteropHelper.ConvertToMoRef(vm.Id),
                              guestAuthentication,
                              sourceFilePath);
               }
               catch (Exception e)
               {
                  throw _client.ErrorService.ConvertRawServerException(
                     "Client20_VmGuestServiceImpl_RunScriptInGuest_ViError", e);
               }

               var transferUrl = fti.Url;
               // the transfer URL may contain a wildcard in place of the host name
               if (transferUrl.Contains("*"))
               {
                  // Direct host connections use the VM's host name, and other connections use the
                  // server address. The cast requires the inventory VirtualMachine type.
                  string hostName = _client.ConnectivityService.GetApiInfo().ApiType == ApiType.HostAgent ? ((EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine)vm).VMHost.Name : _client.ConnectivityService.ServerAddress;

                  transferUrl = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.NormalizeDeviceUrl(transferUrl, hostName);
               }

               // A new HttpClient with certificate validation for this VM is created and disposed
               // on each attempt.
               using (var httpClient = HttpClientUtil.CreateHttpClient(WebClientEx.GetCertificateValidationForVm(new Uri(transferUrl), _client, vm)))
               {
                  using (FileStream outputFile = System.IO.File.Open(destinationFilePath, FileMode.Create))
                  {
                     // FileMode.Create truncates an existing local file, so a retry after a
                     // partial download starts from an empty file.
                     httpClient.GetStreamAsync(transferUrl).GetAwaiter().GetResult().CopyTo(outputFile);
                  }

                  success = true;
               }
            }
            catch (Exception e)
            {
               nroftries--;
               if (nroftries <= 0)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_DownloadFileFromGuest_DownloadError", e);
               }

            }
         }
      }

      /// <summary>
      /// Uploads a local file to a guest path. The transfer is started once, with the file size and
      /// force flag, and only the HTTP PUT is retried.
      /// </summary>
      private void UploadFileToGuest(VirtualMachineInterop vm, GuestFileManager guestFileManager, GuestAuthentication guestAuthentication,
          string sourceFilePath, string destinationFilePath, GuestFileAttributes fileAttributes, bool force)
      {
         var fileInfo = new FileInfo(sourceFilePath);

         // Get the upload permission
         string transferUrl;
         try
         {
            transferUrl = guestFileManager.InitiateFileTransferToGuest(
                           InteropHelper.ConvertToMoRef(vm.Id),
                           guestAuthentication,
                           destinationFilePath,
                           fileAttributes,
                           fileInfo.Length,
                           force);

         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_UploadFileToGuest_ViError", e);
         }

         // A wildcard host in the URL is replaced the same way as in DownloadFileFromGuest.
         if (transferUrl.Contains("*"))
         {
            string hostName = _client.ConnectivityService.GetApiInfo().ApiType == ApiType.HostAgent ? ((EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine)vm).VMHost.Name : _client.ConnectivityService.ServerAddress;
            transferUrl = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.NormalizeDeviceUrl(transferUrl, hostName);
         }

         using (var httpClient = HttpClientUtil.CreateHttpClient(WebClientEx.GetCertificateValidationForVm(new Uri(transferUrl), _client, vm)))
         {
            // Two upload attempts are allowed, and each failed PUT decrements the counter. After
            // a failed PUT, a small probe PUT is sent before the next attempt.
            var nroftries = 1;
            var success = false;
            // Example: a first failed PUT leaves nroftries at 0 and sends the probe, and a second
            // failure finds 0 and throws.
            while (!success && nroftries >= 0)
            {
               try
               {
                  // The source file is reopened on every attempt because StreamContent consumes
                  // the stream.
                  using (FileStream inputFile = fileInfo.OpenRead())
                  {
                     httpClient.PutAsync(transferUrl, new StreamContent(inputFile)).GetAwaiter().GetResult().EnsureSuccessStatusCode();
                  }
                  success = true;
               }
               catch (Exception e)
               {
                  if (nroftries <= 0)
                  {
                     throw _client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_UploadFileToGuest_UploadError", e);
                  }
                  nroftries--;
               }
               if (!success)
               {
                  try
                  {
                     // The probe goes to the same URL, and an HttpRequestException from it is
                     // ignored.
                     httpClient.PutAsync(transferUrl, new StringContent("xyz")).GetAwaiter().GetResult().EnsureSuccessStatusCode();
                  }
                  catch (HttpRequestException)
                  {
                  }
               }
            }
         }
      }

      /// <summary>
      /// Windows scripts are uploaded as not read-only and Linux scripts get execute rights; any
      /// other OS type gets plain base attributes.
      /// </summary>
      private static GuestFileAttributes GetGuestScriptAttributesForExecution(OSType osType)
      {
         GuestFileAttributes fileAttributes = new GuestFileAttributes();

         if (osType == OSType.Windows)
         {
            fileAttributes = new GuestWindowsFileAttributes
            {
               ReadOnly = false
            };
         }
         else if (osType == OSType.Linux)
         {
            fileAttributes = new GuestPosixFileAttributes
            {
               // octal 0774: rwx for user and group, r for others
               Permissions = 508
            };
         }

         return fileAttributes;
      }

      /// <summary>
      /// An empty user name selects SSPI, which is possible only when running on Windows. Otherwise
      /// a name and password are used, with the password turned into a plain string.
      /// </summary>
      private GuestAuthentication GetGuestAuthentication(string guestUserName, SecureString guestPassword, GuestAuthManager guestAuthManager, ManagedObjectReference vmMoRef)
      {
         GuestAuthentication guestAuthentication;
         if (string.IsNullOrEmpty(guestUserName))
         {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
               guestAuthentication = GetSSPIGuestAuthentication(vmMoRef, guestAuthManager);
            }
            else
            {
               throw new PlatformNotSupportedException(string.Format(Strings.Client20_ConnectivityServiceImpl_SspiNotSupported, Environment.OSVersion.Platform));
            }
         }
         else
         {
            guestAuthentication = new NamePasswordAuthentication()
            {
               Username = guestUserName,
               Password = CommonUtil.ConvertSecureStringToString(guestPassword)
            };
         }
         return guestAuthentication;
      }

      /// <summary>
      /// Release failures are reported, not thrown here, so callers can release from finally
      /// blocks.
      /// </summary>
      private void ReleaseGuestAuthentication(GuestAuthManager guestAuthManager, ManagedObjectReference vmMoRef, GuestAuthentication guestAuthentication)
      {
         // Only SSPI-acquired credentials hold a guest session that must be released. Name and
         // password credentials need no release.
         if (!(guestAuthentication is NamePasswordAuthentication))
         {
            try
            {
               guestAuthManager.ReleaseCredentialsInGuest(vmMoRef, guestAuthentication);
            }
            catch (Exception e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(_client.ErrorService.ConvertRawServerException("Client20_VmGuestServiceImpl_ReleaseGuestauthentication_ViError", e));
            }
         }
      }

      /// <summary>
      /// Runs the SSPI exchange with AcquireCredentialsInGuest and returns the credentials the
      /// server grants.
      /// </summary>
      private GuestAuthentication GetSSPIGuestAuthentication(ManagedObjectReference vmMoRef, GuestAuthManager authManager)
      {
         GuestAuthentication result = null;

         // 1st login - 'negotiate' login means that during the first session the server will send a challenge token that needs to be
         // sent to the server in the next request (this will be propagated to InternalInitializeSecurityContext
         SspiHelper helper = new SspiHelper();
         bool needContinueProcessing = true;
         // needAnotherChallengeToken starts true and is cleared only by a successful acquire, so
         // the loop can end only after one.
         bool needAnotherChallengeToken = true;

         byte[] token;
         byte[] serverSideChallengeToken = null;
         // There is no session id on the first round; each challenge supplies the id for the next.
         long? sessionId = null;

         // The SSPI handshake repeats while the local context wants to continue or the server sent
         // another challenge. Each challenge returns a token and a session id for the next round.
         while (needContinueProcessing || needAnotherChallengeToken)
         {
            /* Prepare the first step for an authentication request by using
             the Win32 function InitializeSecurityContext for SSPI.  On the
             first call there is no authentication token, so specify
             SECURITY_NATIVE_DREP for the target data representation.  The
             Win32 function will return a new authentication token that you
             will send to the server (see bytes below).               */
            helper.InitializeSecurityContext(out token, serverSideChallengeToken, out needContinueProcessing);

            // Tokens are sent in Base64, and challenge tokens come back in Base64.
            var authTokenInBase64 = Convert.ToBase64String(token);

            // SSPIAuthentication is a wrapper that will transfer the token to the server
            // using the token as a parameter.
            var guestAuthentication = new SSPIAuthentication();
            guestAuthentication.SspiToken = authTokenInBase64;
            GuestAuthentication response;
            try
            {
               response = authManager.AcquireCredentialsInGuest(
                   vmMoRef,
                   guestAuthentication, sessionId);

               // A successful acquire ends the server side of the exchange. The loop can still
               // continue while the local context requests another step.
               needAnotherChallengeToken = false;
               result = response;
            }
            catch (EvteTo.Vim.VimException e)
            {
               var fault = e.MethodFault;
               // A fault that is neither a challenge nor OperationNotSupportedByGuest is
               // converted and thrown.
               if (fault != null)
               {
                  var challenge = fault as GuestAuthenticationChallenge;
                  if (challenge != null)
                  {
                     var challengeSspi =
                         (SSPIAuthentication)challenge.ServerChallenge;
                     serverSideChallengeToken = Convert.FromBase64String(challengeSspi.SspiToken);
                     sessionId = challenge.SessionID;

                     needAnotherChallengeToken = true;
                  }
                  else if (fault is OperationNotSupportedByGuest)
                  {
                     throw ExceptionHelper.CreateClientSideException(
                        "Client20_VmGuestServiceImpl_GetSSPIGuestAuthentication_OperationNotSupportedByGuest",
                        ErrorCategory.ResourceUnavailable,
                        vmMoRef,
                        innerException: e,
                        typeof(VimException),
                        ResourceHelper.ResourceService,
                        _client.ConnectionId);
                  }
                  else
                  {
                     throw _client.ErrorService.ConvertRawServerException(
                         "Client20_VmGuestServiceImpl_GetGuestAuthentication_ViError", e);
                  }
               }
               else
               {
                  throw _client.ErrorService.ConvertRawServerException(
                      "Client20_VmGuestServiceImpl_GetGuestAuthentication_ViError", e);
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Validates API 5.0 and reads the guest operations manager. UpdateViewData fills the
      /// process, file and auth manager references that the three getters below read, so it must
      /// run before them.
      /// </summary>
      private GuestOperationsManager TryGetGuestOperationsManager()
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(5, 0);
         var viClient = _client.ConnectivityService.ViNetClient;
         var managedObjectReference = viClient.ServiceContent.GuestOperationsManager;

         if (managedObjectReference == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_TryGetGuestOperationsManager_NotFound",
               ErrorCategory.InvalidOperation,
               innerException: null,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         var guestOperationsManager = new GuestOperationsManager(viClient, managedObjectReference);
         try
         {
            guestOperationsManager.UpdateViewData();
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException(
                "Client20_VmGuestServiceImpl_TryGetGuestProcessManager_ViError", e);
         }

         return guestOperationsManager;
      }

      /// <summary>
      /// Binds the process manager on the same raw client; a server without one raises an error.
      /// </summary>
      private GuestProcessManager TryGetGuestProcessManager(GuestOperationsManager guestOperationsManager)
      {
         var managedObjectReference = guestOperationsManager.ProcessManager;
         if (managedObjectReference == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_TryGetGuestProcessManager_NotFound",
               ErrorCategory.InvalidOperation,
               innerException: null,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         return new GuestProcessManager(guestOperationsManager.Client, managedObjectReference);
      }

      /// <summary>
      /// Binds the auth manager on the same raw client; a server without one raises an error.
      /// </summary>
      private GuestAuthManager TryGetGuestAuthManager(GuestOperationsManager guestOperationsManager)
      {
         var managedObjectReference = guestOperationsManager.AuthManager;
         if (managedObjectReference == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_TryGetGuestAuthManager_NotFound",
               ErrorCategory.InvalidOperation,
               innerException: null,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         return new GuestAuthManager(guestOperationsManager.Client, managedObjectReference);
      }

      /// <summary>
      /// Binds the file manager on the same raw client; a server without one raises an error.
      /// </summary>
      private GuestFileManager TryGetGuestFileManager(GuestOperationsManager guestOperationsManager)
      {
         var managedObjectReference = guestOperationsManager.FileManager;
         if (managedObjectReference == null)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmGuestServiceImpl_TryGetGuestFileManager_NotFound",
               ErrorCategory.InvalidOperation,
               innerException: null,
               errorType: typeof(VimException),
               resourceService: ResourceHelper.ResourceService,
               connectionId: _client.ConnectionId);
         }

         return new GuestFileManager(guestOperationsManager.Client, managedObjectReference);
      }

      /// <summary>
      /// Throws an invalid-argument error for a null or empty guest user name.
      /// </summary>
      private static void TryValidateGuestCredentials(string guestUser)
      {
         if (string.IsNullOrEmpty(guestUser))
         {
            throw EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("Client20_VmGuestServiceImpl_TryValidateGuestCredentials_NoUserName", "guestUser");
         }
      }

      #region CopyGuestFile
      /// <summary>
      /// Public copy entry point. It reads guest info, warns about old tools, falls back to Linux
      /// path rules with a warning when the OS is unknown, and copies recursively.
      /// </summary>
      public void CopyGuestFile(VirtualMachineInterop vm, string source, string destination, string hostUserName, SecureString hostPassword,
                                string guestUserName, SecureString guestPassword, int toolsWaitSeconds, bool force, bool copyFromGuest)
      {

         var guestInfo = GetVMGuestInfo(vm);

         if (guestInfo.ToolsStatus == VirtualMachineToolsStatus.toolsOld)
         {
            ExceptionHelper.WriteWarning("Client20_VmGuestServiceImpl_CopyGuestFile_OldTools",
               String.Format(Strings.Client20_VmGuestServiceImpl_CopyGuestFile_OldTools, vm.Name));
         }

         var vmOs = GetVmOsType(guestInfo);

         if (vmOs == null)
         {
            BaseCmdlet.MessageHelper.WriteWarning(
               String.Format(Strings.ViCore_RunScriptInGuestHelper_UnknownOS, vm.Name));
         }

         vmOs = vmOs ?? OSType.Linux;
         CopyGuestFile(vm, source, destination, guestUserName, guestPassword, force, copyFromGuest, (OSType)vmOs, true);
      }
      #endregion

      #region RunScriptFileInGuest
      /// <summary>
      /// Public script-file entry point. It reads guest info, warns about old tools, and falls back
      /// to Linux without a warning when the OS is unknown.
      /// </summary>
      public string RunScriptFileInGuest(VirtualMachineInterop vm, string scriptFile, string[] scriptParamList,
         string hostUserName, SecureString hostPassword, string guestUserName, SecureString guestPassword, int toolsWaitSeconds)
      {
         var guestInfo = GetVMGuestInfo(vm);

         if (guestInfo.ToolsStatus == VirtualMachineToolsStatus.toolsOld)
         {
            ExceptionHelper.WriteWarning("Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools",
               String.Format(Strings.Client20_VmGuestServiceImpl_RunScriptInGuest_OldTools, vm.Name));
         }

         var vmOs = GetVmOsType(guestInfo);
         return RunScriptFileInGuest(vm, scriptFile, scriptParamList, guestUserName, guestPassword, toolsWaitSeconds, vmOs ?? OSType.Linux);
      }
      #endregion

      #endregion
   }
}
