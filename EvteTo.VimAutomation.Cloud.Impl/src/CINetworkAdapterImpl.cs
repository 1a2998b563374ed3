namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   using System;
   using System.Net;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Cloud.Interop.V1;
   using EvteTo.VimAutomation.Cloud.Types.V1;
   using EvteTo.VimAutomation.Cloud.Views;

   /// <summary>
   /// Implementation of CINetworkAdapter interface.
   /// </summary>
   internal class CINetworkAdapterImpl : CIObjectCoreImpl, CINetworkAdapterInterop
   {
      /// <summary>
      /// Holds the extension data of this network adapter
      /// </summary>
      private readonly NetworkConnection _extensionData;
      
      /// <summary>
      /// The interop client for this instance
      /// </summary>
      private readonly CIClientImpl _client;

      private readonly string _name;

      /// <summary>
      /// The MAC address of this network adapter
      /// </summary>
      private readonly string _macAddress;

      /// <summary>
      /// The IP allocation mode of this network adapter
      /// </summary>
      private readonly IPAddressAllocationMode _ipAddressAllocationMode;

      /// <summary>
      /// The vApp network of this network adapter
      /// </summary>
      private readonly CIVAppNetwork _vAppNetwork;

      /// <summary>
      /// Boolean indicating whether this network adapter is connected to a vApp network
      /// </summary>
      private readonly bool _connected;

      /// <summary>
      /// The index of this network adapter
      /// </summary>
      private readonly int _index;

      /// <summary>
      /// A boolean indicating whether or not this is the primary network adapter
      /// for the VM
      /// </summary>
      private readonly bool _primary;

      /// <summary>
      /// The VM that this network adapter belongs to
      /// </summary>
      private readonly CIVM _vm;

      /// <summary>
      /// The IP Address of this network adapter
      /// </summary>
      private readonly IPAddress _ipAddress;

      /// <summary>
      /// The external IP Address of this network adapter
      /// </summary>
      private readonly IPAddress _externalIPAddress;

      /// <summary>
      /// Holds the Id of this network adapter
      /// </summary>
      private readonly string _id;

      public CINetworkAdapterImpl(string macAddress,
         IPAddressAllocationMode ipAddressAllocationMode, 
         CIVAppNetwork vAppNetwork,
         bool connected, 
         int index, 
         bool primary, 
         CIVM vm, 
         IPAddress ipAddress, 
         IPAddress externalIPAddress,
         NetworkConnection extensionData,
         CIClientImpl client) 
         : base(client)
      {
         // The id combines the VM id with the adapter index, for example "vm-42-1" for index 1.
         // Two adapters on the same VM with the same index would therefore share an id and a Uid
         // and would compare as equal.
         _id = $"{vm.Id}-{index}";
         // The Uid is the connection id with a CINetworkAdapter component for this id appended.
         // Equality and hashing use it, so it must be set here because the base constructor leaves
         // it null.
         _uid = DistinguishedName.AppendRdn(
            client.ConnectionId, "CINetworkAdapter", _id);
         // This text is only the display string returned by ToString; it is not used as an
         // identity.
         _name = $"Network adapter {index}";
         _macAddress = macAddress;
         _ipAddressAllocationMode = ipAddressAllocationMode;
         _vAppNetwork = vAppNetwork;
         _connected = connected;
         _index = index;
         _primary = primary;
         _vm = vm;
         _ipAddress = ipAddress;
         _externalIPAddress = externalIPAddress;
         _extensionData = extensionData;
         // The client is also kept directly, alongside the connection id stored by the base class;
         // all fields are readonly, so an adapter is a snapshot that never reloads.
         _client = client;
      }

      #region CINetworkAdapter interface implementation

      /// <summary>
      /// Gets CINetworkAdapter extension data.
      /// </summary>
      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Gets MACAddress.
      /// </summary>
      public string MACAddress
      {
         get { return _macAddress; }
      }

      /// <summary>
      /// Gets IPAddressAllocationMode.
      /// </summary>
      public IPAddressAllocationMode IPAddressAllocationMode
      {
         get { return _ipAddressAllocationMode; }
      }

      /// <summary>
      /// Gets VAppNetwork.
      /// </summary>
      public CIVAppNetwork VAppNetwork
      {
         get { return _vAppNetwork; }
      }

      /// <summary>
      /// Returns true if the network adapter is connected to a VAppNetwork, false otherwise.
      /// </summary>
      public bool Connected
      {
         get { return _connected; }
      }

      /// <summary>
      /// Gets Index.
      /// </summary>
      public int Index
      {
         get { return _index; }
      }

      /// <summary>
      /// Gets Primary.
      /// </summary>
      public bool Primary
      {
         get { return _primary; }
      }

      /// <summary>
      /// Gets VM.
      /// </summary>
      public CIVM VM
      {
         get { return _vm; }
      }

      /// <summary>
      /// Gets IPAddress.
      /// </summary>
      public IPAddress IPAddress
      {
         get { return _ipAddress; }
      }

      /// <summary>
      /// Gets ExternalIPAddress.
      /// </summary>
      public IPAddress ExternalIPAddress
      {
         get { return _externalIPAddress; }
      }

      #endregion

      public override string ToString()
      {
         return _name;
      }
   }
}
