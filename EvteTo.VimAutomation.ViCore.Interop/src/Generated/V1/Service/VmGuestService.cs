/*
 * Declares the guest OS operations on a VM, reached through the VIAutomation.VmGuestService
 * property. Tools mounting and the restart, shutdown and suspend calls take a VM uid string, and
 * the last three return a VMGuestInterop. Script runs and file copies take host and guest
 * credentials as SecureString, plus a toolsWaitSeconds wait. The remaining methods clone, read and
 * initialize OS customization specs and their NIC mappings.
 */
using System.Collections.Generic;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.OSCustomization;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface VmGuestService
   {
      /// <summary>
      /// Takes the VIAutomation client explicitly, along with the new name and spec type.
      /// </summary>
      OSCustomizationSpecInterop CloneCustomizationSpec(OSCustomizationSpecInterop spec, string name, OSCustomizationSpecType specType, VIAutomation client);

      /// <summary>
      /// A single method serves both copy directions; the copyFromGuest flag tells it which way the
      /// source and destination paths run.
      /// </summary>
      void CopyGuestFile(VirtualMachineInterop vm, string source, string destination, string hostUserName, System.Security.SecureString hostPassword, string guestUserName, System.Security.SecureString guestPassword, int toolsWaitSeconds, bool force, bool copyFromGuest);

      void DismountVmTools(string vmUid);

      List<OSCustomizationSpecInterop> GetCustomizationSpecList(string[] idList, string[] nameList);

      OSCustomizationNicMapping[] GetOSCustomizationNicMapping(OSCustomizationSpecInterop spec);

      VMGuestInterop GetVmGuest(string vmUid);

      /// <summary>
      /// Overload that takes preloaded properties and network adapters in addition to the VM id.
      /// </summary>
      VMGuestInterop GetVmGuest(string vmId, Dictionary<string, object> properties, IEnumerable<NetworkAdapterInterop> networkAdapterList);

      /// <summary>
      /// Evaluates all the properties of the specified customization specification to initialize the API type
      /// </summary>
      /// <param name="osCustomizationSpec"></param>
      /// <returns></returns>
      CustomizationSpecItem InitCustomizationSpecItem(OSCustomizationSpecInterop osCustomizationSpec);

      void MountVmTools(string vmUid);

      void RemoveOSCustomizationNicMapping(OSCustomizationNicMapping mapping);

      VMGuestInterop RestartVmGuest(string vmUid);

      /// <summary>
      /// The file variant returns a string, while RunScriptInGuest returns a TaskInterop and takes
      /// a nullable scriptType.
      /// </summary>
      string RunScriptFileInGuest(VirtualMachineInterop vm, string scriptFile, string[] scriptParamList, string hostUserName, System.Security.SecureString hostPassword, string guestUserName, System.Security.SecureString guestPassword, int toolsWaitSeconds);

      TaskInterop RunScriptInGuest(VirtualMachineInterop vm, string scriptText, string hostUserName, System.Security.SecureString hostPassword, string guestUserName, System.Security.SecureString guestPassword, int toolsWaitSeconds, ScriptType? scriptType);

      /// <summary>
      /// Apart from the mapping, every argument is nullable or a reference type, and the DNS and
      /// WINS servers are passed as arrays.
      /// </summary>
      OSCustomizationNicMapping SetOSCustomizationNicMapping(OSCustomizationNicMapping mapping, string networkAdapterMac, int? position, OSCustomizationIPMode? ipConfiguration, string vcApplicationArgument, string ipAddress, string subnetMask, string defaultGateway, string alternateGateway, string[] dnsServer, string[] wins);

      VMGuestInterop ShutdownVmGuest(string vmUid);

      VMGuestInterop SuspendVmGuest(string vmUid);

      TaskInterop UpdateVmTools(string vmUid, bool noReboot);

      /// <summary>
      /// The single VM and single guest overloads return a TaskInterop and take host credentials.
      /// </summary>
      TaskInterop WaitTools(VirtualMachineInterop vm, int timeoutSeconds, string hostUsername, System.Security.SecureString hostPassword);

      TaskInterop WaitTools(VMGuestInterop vmGuest, int timeoutSeconds, string hostUsername, System.Security.SecureString hostPassword);

      /// <summary>
      /// The list overload takes only a timeout and returns a list of VMs instead of a task.
      /// </summary>
      List<VirtualMachineInterop> WaitTools(List<VirtualMachineInterop> vmList, int timeoutSeconds);
   }
}
