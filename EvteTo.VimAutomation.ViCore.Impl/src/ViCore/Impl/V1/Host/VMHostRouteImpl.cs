/*
 * Wraps one IP route entry of a host as an immutable object. Every value, including the raw route
 * entry exposed as ExtensionData, is captured in the constructor and returned as is. The client
 * object is stored directly, so GetClient returns it without looking it up by connection id.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using vimInventoryTypes = EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class VMHostRouteImpl : VersionedObjectImpl, VMHostRouteInterop, ExtensionData
   {
      private readonly System.Net.IPAddress _destination;
      private readonly System.Net.IPAddress _gateway;
      private readonly IPVersion _ipVersion;
      private readonly int _prefixLength;
      private readonly string _vmHostId;
      private readonly VIAutomation _client;
      private readonly string _uid;
      private readonly VMHost _vmHost;
      /// <summary>
      /// Raw route entry handed in by the caller. It is never fetched again from the server.
      /// </summary>
      private readonly vimInventoryTypes.HostIpRouteEntry _extensionData;

      internal VMHostRouteImpl(System.Net.IPAddress destination, System.Net.IPAddress gateway, IPVersion ipVersion, int prefixLength, string vmHostId, VIAutomation client, string uid, VMHost vmHost, vimInventoryTypes.HostIpRouteEntry extensionData)
      {
         _destination = destination;
         _gateway = gateway;
         _ipVersion = ipVersion;
         _prefixLength = prefixLength;
         _vmHostId = vmHostId;
         _client = client;
         _uid = uid;
         _vmHost = vmHost;
         _extensionData = extensionData;
      }

      public System.Net.IPAddress Destination
      {
         get { return _destination; }
      }

      public System.Net.IPAddress Gateway
      {
         get { return _gateway; }
      }

      public int PrefixLength
      {
         get { return _prefixLength; }
      }

      public IPVersion IPVersion
      {
         get { return _ipVersion; }
      }

      public string VMHostId
      {
         get { return _vmHostId; }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return _client;
      }

      public string Uid
      {
         get { return _uid; }
      }

      public VMHost VMHost
      {
         get { return _vmHost; }
      }

      public object ExtensionData
      {
         get { return _extensionData; }
      }

      /// <summary>
      /// Both lock methods are left empty because ExtensionData never refreshes, so there is no
      /// update to hold back.
      /// </summary>
      void ExtensionData.LockUpdates()
      {
      }

      void ExtensionData.UnlockUpdates()
      {
      }

      public override string ToString()
      {
         return string.Format("{0}:{1}", Destination, Gateway);
      }
   }
}
