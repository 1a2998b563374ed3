/*
 * Reads and updates a VM's network adapters. Each adapter is built from one entry of a VM's
 * NetworkConnectionSection. There are two read paths. One starts from VMs and fetches each VM's
 * section. The other starts from vApp networks, walks the VMs of the owning vApp and keeps only
 * the connections whose network name matches. Both paths end in
 * GetNetworkAdapterByNetworkConnection, which parses the IP addresses and looks up the vApp
 * network record. Updates fetch the section fresh, validate and edit the matching connection in
 * memory, push it with UpdateServerData, and then re-read the adapter by its connection index.
 */
using System;
using System.Collections.Generic;
using System.Net;
using EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service
{
   /// <summary>
   /// The only state it holds is the inherited Client and the constant that marks a disconnected
   /// connection, so each call fetches server data anew.
   /// </summary>
   internal class NetworkAdapterServiceImpl : BaseServiceImpl, NetworkAdapterService
   {
      /// <summary>
      /// NetworkName value that designates a disconnected vApp network
      /// </summary>
      private const string DisconnectedNetworkName = "none";

      public NetworkAdapterServiceImpl(CIClientImpl client) : base(client) { }

      /// <summary>
      /// This is a lazy iterator, so nothing is queried until enumeration starts. A null or empty
      /// vms list means every VM returned by VMService.GetCloudVM. A null isPrimaryFilter returns
      /// adapters of both kinds.
      /// </summary>
      public IEnumerable<CINetworkAdapterInterop> GetNetworkAdapter(List<CIVMInterop> vms = null, bool? isPrimaryFilter = null)
      {
         // We need to query the vm or vapp network settings
         var vmsToRetrieve = CommonUtil.IsEmpty(vms) ? Client.VMService.GetCloudVM() : vms;

         foreach (CIVMInterop vm in vmsToRetrieve)
         {
            var networkAdapters = GetNetworkAdapter(vm, isPrimaryFilter);
            // Each VM's stream is wrapped on its own, so the ErrorHandledStream handling applies
            // per VM rather than to the whole sequence.
            networkAdapters = new ErrorHandledStream<CINetworkAdapterInterop>(networkAdapters);

            foreach (var networkAdapter in networkAdapters)
            {
               yield return networkAdapter;
            }
         }
      }

      /// <summary>
      /// The Vm view is created from the VM's Href, so the connection section reflects the server's
      /// current state rather than anything cached in the vm object.
      /// </summary>
      internal IEnumerable<CINetworkAdapterInterop> GetNetworkAdapter(CIVMInterop vm, bool? isPrimaryFilter = null)
      {
         Vm vmView = new Vm(vm.Href, Client.ConnectivityService.ViewClient);

         NetworkConnectionSection connectionSection = vmView.GetNetworkConnectionSection();
         // A VM with no network connections yields nothing.
         if (!CommonUtil.IsEmpty(connectionSection.NetworkConnection))
         {
            foreach (NetworkConnection networkConnection in connectionSection.NetworkConnection)
            {
               int index = networkConnection.NetworkConnectionIndex;
               bool isPrimaryNetwork = index == connectionSection.PrimaryNetworkConnectionIndex;

               // Skips a connection only when a filter is given and does not match. For example,
               // with primary index 0 and connections 0 and 1, a filter of true yields 0, false
               // yields 1, and null yields both.
               if (!(isPrimaryFilter.HasValue && isPrimaryNetwork != isPrimaryFilter.Value))
               {
                  CINetworkAdapterInterop info;
                  try
                  {
                     info = GetNetworkAdapterByNetworkConnection(vm, isPrimaryNetwork, networkConnection);
                  }
                  catch (VimException.VimException ex)
                  {
                     // A VimException for one connection is reported to the error service and that
                     // connection is skipped, so the remaining connections of the VM are still
                     // returned.
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                     continue;
                  }

                  yield return info;
               }
            }
         }
      }

      /// <summary>
      /// Builds one adapter object from a raw connection. It writes nothing back to the server; the
      /// connection object itself is also passed into the adapter.
      /// </summary>
      internal CINetworkAdapterInterop GetNetworkAdapterByNetworkConnection(CIVM vm, bool isPrimaryNetwork, NetworkConnection networkConnection)
      {
         // An allocation-mode string that the converter cannot map becomes Unknown instead of
         // null.
         IPAddressAllocationMode ipAllocationMode = EnumConvertionUtil.ConvertToIpAllocationMode(networkConnection.IpAddressAllocationMode) ?? IPAddressAllocationMode.Unknown;
         bool connected = networkConnection.IsConnected;
         String networkName = networkConnection.Network;
         bool isAttachedtoNetwork = IsAttachedToNetwork(networkConnection);
         CIVAppNetworkInterop record = null;
         // The vApp network record stays null when the VM has no vApp or when the connection is
         // disconnected. In the disconnected case the name lookup is never attempted.
         if (vm.VApp != null)
         {
            // networkName = none is not allowed so we can fall back to VM-VMNetworking config
            record = isAttachedtoNetwork ? Client.VAppNetworkService.GetVAppNetworkByExactName(networkName, vm.VApp.ConvertToVersion<CIVAppInterop>()) : null;
         }

         IPAddress ipAddress = null;
         // A missing address stays null silently. An address that fails to parse also ends up null
         // but writes a verbose message, so one bad value does not stop the adapter from being
         // built.
         if (networkConnection.IpAddress != null && !IPAddress.TryParse(networkConnection.IpAddress, out ipAddress))
         {
            ipAddress = null;
            WriteParseVerboseError("IpAddress", networkConnection.IpAddress);
         }

         IPAddress externalIPAddress = null;
         // The same rule as for IpAddress applies to the external address.
         if (networkConnection.ExternalIpAddress != null && !IPAddress.TryParse(networkConnection.ExternalIpAddress, out externalIPAddress))
         {
            externalIPAddress = null;
            WriteParseVerboseError("ExternalIpAddress", networkConnection.ExternalIpAddress);
         }

         int index = networkConnection.NetworkConnectionIndex;

         return new CINetworkAdapterImpl(networkConnection.MACAddress,
                                         ipAllocationMode,
                                         record,
                                         connected,
                                         index,
                                         isPrimaryNetwork,
                                         vm,
                                         ipAddress,
                                         externalIPAddress,
                                         networkConnection,
                                         Client);
      }

      /// <summary>
      /// The comparison is case-insensitive, so "none", "NONE" and "None" all count as
      /// disconnected. The static String.Equals returns false for a null Network, so a null name
      /// counts as attached.
      /// </summary>
      private static bool IsAttachedToNetwork(NetworkConnection networkConnection)
      {
         return !String.Equals(DisconnectedNetworkName, networkConnection.Network, StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>
      /// Because this is an iterator, the ArgumentNullException for null networks is raised on the
      /// first MoveNext, not at the call. An empty list yields nothing.
      /// </summary>
      public IEnumerable<CINetworkAdapterInterop> GetNetworkAdapter(List<CIVAppNetworkInterop> networks, bool? isPrimary = null)
      {
         if (networks == null)
         {
            throw new ArgumentNullException("networks");
         }

         foreach (CIVAppNetworkInterop network in networks)
         {
            var networkAdapters = GetNetworkAdapterByVAppNetwork(network, isPrimary);
            networkAdapters = new ErrorHandledStream<CINetworkAdapterInterop>(networkAdapters);

            foreach (var networkAdapter in networkAdapters)
            {
               yield return networkAdapter;
            }
         }
      }

      /// <summary>
      /// Returns the network adapters for the vapp network specified in <paramref name="network"/>.
      /// This is implemented using the VApp object and the Network Connection information,
      /// instead of iterating over VMs and then checking all their network connections.
      /// This approach improves the performance when there are many Network Adapters in the system.
      /// </summary>
      /// <param name="network">Vapp network object</param>
      private IEnumerable<CINetworkAdapterInterop> GetNetworkAdapterByVAppNetwork(CIVAppNetworkInterop network, bool? isPrimaryFilter)
      {
         // The vApp view is fetched by the network's vApp Href and cast to VApp. This is one
         // server read per network instead of one per VM.
         VApp vAppView = (VApp)Client.ConnectivityService.ViewClient.GetView(network.VApp.Href);
         string networkName = network.Name;

         // A vApp with no children or no VMs yields no adapters.
         if (vAppView.Children != null && !CommonUtil.IsEmpty(vAppView.Children.Vm))
         {
            foreach (Vm vm in vAppView.Children.Vm)  // Iterate over all VMs in this vApp
            {
               // A VM whose section cannot be read from its view returns null here and is skipped.
               NetworkConnectionSection networkConnectionSection = VMServiceImpl.GetSection<NetworkConnectionSection>(vm);

               if (networkConnectionSection != null && !CommonUtil.IsEmpty(networkConnectionSection.NetworkConnection))
               {
                  CIVM ciVm = null;  // A CIVM object of this VM, created only if we need to (when there's a match).
                  foreach (NetworkConnection networkConnection in networkConnectionSection.NetworkConnection)  // Iterate over all network connections in this VM
                  {
                     // Names are matched case-insensitively, so a connection to "Net1" matches a
                     // vApp network named "NET1".
                     if (networkName.Equals(networkConnection.Network, StringComparison.OrdinalIgnoreCase))  // A network connection with a network name matching this network's name
                     {
                        bool isPrimaryNetwork = (networkConnection.NetworkConnectionIndex ==
                                                 networkConnectionSection.PrimaryNetworkConnectionIndex);

                        // Return this net.adapter if we aren't filtering or we are and it matches the filter.
                        if (!isPrimaryFilter.HasValue || isPrimaryNetwork == isPrimaryFilter.Value)
                        {
                           // The CIVM is created lazily at most once per VM and reused for each
                           // further matching connection on that VM. VMs with no match never cost
                           // a creation.
                           if (ciVm == null)
                           {
                              ciVm = Client.VMService.CreateVmByView(vm, network.VApp, vAppView);
                           }

                           // This uses the same builder as the VM-based path, reached through the
                           // client's NetworkAdapterService, so adapters from both paths are built
                           // the same way.
                           CINetworkAdapterInterop na = Client.NetworkAdapterService.GetNetworkAdapterByNetworkConnection(ciVm, isPrimaryNetwork, networkConnection);
                           yield return na;
                        }
                     }
                  }
               }
            }
         }
      }

      private void WriteParseVerboseError(string attributeName, string value)
      {
         // The arguments are swapped relative to their placeholders. For ("IpAddress", "abc") the
         // text is "Failed to parse value 'abc' of attribute IpAddress".
         string errorMessage = String.Format("Failed to parse value '{1}' of attribute {0}", attributeName, value);
         EvteTo.VimAutomation.Cloud.Util10.CommonUtil.WriteParseFailureVerboseError(errorMessage, Client.ConnectionId);
      }

      /// <summary>
      /// The order is: null check, fresh section read, in-memory edit, UpdateServerData, then
      /// re-read. A null or false argument leaves that setting unchanged. The result is a newly
      /// read adapter, not the instance that was passed in.
      /// </summary>
      public CINetworkAdapterInterop SetCINetworkAdapter(CINetworkAdapterInterop networkAdapter, bool? isConnected, IPAddress ipAddress, IPAddressAllocationMode? ipAddressAllocationMode, bool resetMACAddress,
                                                         String macAddress, bool networkSpecified, CIVAppNetworkInterop vAppNetwork, bool primary)   
      {
         if (networkAdapter == null)
         {
            throw new ArgumentNullException("networkAdapter");
         }
         
         // Get an updated reference to networkAdapter's VM
         CIVMInterop vm = networkAdapter.VM.ConvertToVersion<CIVMInterop>();
         // The connection index is the key used to find the connection before the update and to
         // find the adapter again after it.
         int index = networkAdapter.Index;
         Vm sdkVm = new Vm(vm.Href, Client.ConnectivityService.ViewClient);

         // Get the NetworkConnectionSection for the VM
         NetworkConnectionSection networkConnectionSection = sdkVm.GetNetworkConnectionSection();
         if (networkConnectionSection == null)
         {
            // Reports the VM by Id, falling back to Name when Id is null.
            throw new CIEntityNotFoundException(vm.Id ?? vm.Name);
         }

         // Configure the network adapter with the specified settings
         AdjustNetworkConfiguration(networkAdapter, isConnected, ipAddress, ipAddressAllocationMode, resetMACAddress,
                                      macAddress, networkSpecified, vAppNetwork, primary, networkConnectionSection,
                                      index, vm);

         // Update the server data
         networkConnectionSection.UpdateServerData();

         // Retrieve the updated instance of the CINetworkAdapter
         return GetNetworkAdapterByIndex(vm, index);
      }

      /// <summary>
      /// Adjusts the network settings of the VM in preparation for a PUT operation.
      /// </summary>
      /// <param name="networkAdapter">The new values of the network adapter to set.</param>
      private void AdjustNetworkConfiguration(CINetworkAdapterInterop networkAdapter, bool? isConnected, IPAddress ipAddress,
                                          IPAddressAllocationMode? ipAddressAllocationMode, bool resetMACAddress,
                                          string macAddress, bool networkSpecified, CIVAppNetworkInterop vAppNetwork,
                                          bool primary, NetworkConnectionSection networkConnectionSection,
                                          int index, CIVMInterop parentVM)
      {
         // Find the network connection that needs to be modified
         NetworkConnection networkConnection = null;
         if (!CommonUtil.IsEmpty(networkConnectionSection.NetworkConnection))
         {
            // Array.Find returns the first connection whose index matches, or null if none does.
            networkConnection = Array.Find(networkConnectionSection.NetworkConnection, connection => connection.NetworkConnectionIndex == index);
         }
                 
         // Throw an exception if the specified network connection is not found.
         if (networkConnection == null)
         {
            // Every validation throw comes before any field is changed, so a rejected call leaves
            // the fetched section unmodified and sends nothing to the server.
            throw new CIException("CloudImpl_VMServiceImpl_SetCINetworkAdapter_NetworkAdapterNotFound",
                                  VimException.ErrorCategory.ObjectNotFound,
                                  String.Format(Strings.CloudImpl_VMServiceImpl_SetCINetworkAdapter_NetworkAdapterNotFound, index, parentVM.Name),
                                  VimException.VimExceptionSeverity.NonRecoverable,
                                  networkAdapter,
                                  connectionId: Client.ConnectionId);
         }

         // Determine the IPAllocation mode that will be in affect after the reconfiguration.
         if (ipAddress != null)
         {
            // The effective mode is the requested one if given, otherwise the adapter's current
            // one. For example, current Pool with Manual requested allows an address, while
            // current Manual with Dhcp requested rejects it.
            IPAddressAllocationMode actualIPAddressAllocationMode = networkAdapter.IPAddressAllocationMode;
            if (ipAddressAllocationMode.HasValue)
            {
               actualIPAddressAllocationMode = ipAddressAllocationMode.Value;
            }

            // An explicit address is rejected under Dhcp, None or Pool, because those modes do not
            // take a caller-supplied address.
            if (actualIPAddressAllocationMode == IPAddressAllocationMode.Dhcp ||
                actualIPAddressAllocationMode == IPAddressAllocationMode.None || 
                actualIPAddressAllocationMode == IPAddressAllocationMode.Pool)
            {
               throw new CIException("CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressNotApplicable",
                                     VimException.ErrorCategory.InvalidArgument,
                                     String.Format(Strings.CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressNotApplicable,
                                                   actualIPAddressAllocationMode),
                                     VimException.VimExceptionSeverity.NonRecoverable,
                                     networkAdapter,
                                     connectionId: Client.ConnectionId);
            }
         }

         // An IP allocation mode must be specified when attaching a network
         // to a network connection that is currently disconnected.
         if (networkSpecified && !IsAttachedToNetwork(networkConnection) && !ipAddressAllocationMode.HasValue)
         {
            throw new CIException("CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressAllocationModeRequired",
                                  VimException.ErrorCategory.InvalidArgument,
                                  Strings.CloudImpl_VMServiceImpl_SetCINetworkAdapter_IPAddressAllocationModeRequired,
                                  VimException.VimExceptionSeverity.NonRecoverable,
                                  networkAdapter,
                                  connectionId: Client.ConnectionId); 
         }

         // Configure the NetworkConnectionSection

         if (isConnected.HasValue)
         {
            // Only the IsConnected flag changes here; the network name is handled separately
            // below.
            networkConnection.IsConnected = isConnected.Value;
         }

         if (ipAddress != null)
         {
            networkConnection.IpAddress = ipAddress.ToString();
         }

         if (ipAddressAllocationMode.HasValue)
         {
            // The enum name is upper-cased before it is sent, for example Dhcp becomes "DHCP".
            networkConnection.IpAddressAllocationMode = ipAddressAllocationMode.Value.ToString().ToUpper();
         }

         if (resetMACAddress)
         {
            // Clearing the MAC address here runs before the macAddress assignment below, so when
            // both are given the explicit macAddress wins.
            networkConnection.MACAddress = null;
         }

         if (macAddress != null)
         {
            networkConnection.MACAddress = macAddress;
         }

         if (networkSpecified)
         {
            // Currently vcd expects NONE to designate a vapp network disconnect
            networkConnection.Network = vAppNetwork == null ? DisconnectedNetworkName : vAppNetwork.Name;
         }

         if (primary)
         {
            // Passing false does not clear primary status. It only leaves the section's primary
            // index as it was.
            networkConnectionSection.PrimaryNetworkConnectionIndex = index;
         }
      }

      private CINetworkAdapterInterop GetNetworkAdapterByIndex(CIVMInterop parentVm, int index)
      {
         // Enumerates the VM's adapters again from a freshly fetched section and takes the first
         // whose Index equals the updated connection's index, with no primary filter applied.
         return EvteTo.VimAutomation.Cloud.Util10.CommonUtil.First(EvteTo.VimAutomation.Cloud.Util10.CommonUtil.FilterIterator(GetNetworkAdapter(parentVm), item => index == item.Index));
      }
   }
}
