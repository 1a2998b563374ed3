/*
 * Describes the time zone setting of one host from values fixed at construction. The host object
 * itself is fetched lazily by its managed object id. The client is never held: GetClient and
 * InitializeHost look it up by the stored connection id each time. Both Uid properties, one for
 * each interface, return the same value.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host
{
   public class VMHostTimeZoneImpl : VersionedObjectImpl, VMHostTimeZoneInterop, EvteTo.VimAutomation.Types.VIObjectCore
   {
      private readonly string _vmHostId;
      private readonly string _description;
      private readonly int _gmtOffset;
      private readonly string _key;
      private readonly string _connectionId;
      private readonly string _uid;
      private readonly string _name;
      private VMHost _vmHost;
      public string VMHostId
      {
         get { return _vmHostId; }
      }
      public VMHost VMHost
      {
         get
         {
            if (_vmHost == null)
            {
               // The host is cached after the first lookup, so later reads reuse the same host
               // object.
               InitializeHost();
            }
            
            return _vmHost;
         }
      }
      private void InitializeHost()
      {
         VIAutomation client;

         client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         _vmHost = client.MoService.GetMoById<VMHostInterop>(_vmHostId, true);
      }

      public string Description
      {
         get { return _description; }
      }

      public int GmtOffset
      {
         get { return _gmtOffset; }
      }

      public string Key
      {
         get { return _key; }
      }

      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      string VIObjectCore.Uid
      {
         get { return _uid; }
      }

      string EvteTo.VimAutomation.Types.VIObjectCore.Uid
      {
         get { return _uid; }
      }

      public string Name
      {
         get { return _name; }
      }

      internal VMHostTimeZoneImpl(string vmHostUid, string description, int gmtOffset, string key, string name, VIAutomation client)
      {
         // The host id is the RDN value taken from the host uid. The object's uid appends a
         // VMHostTimeZone part keyed by the zone key, so two zones of one host differ only by key.
         _vmHostId = DistinguishedName.GetRdnValue(vmHostUid);
         _description = description;
         _gmtOffset = gmtOffset;
         _key = key;
         _name = name;
         _connectionId = client.ConnectionId;

         _uid = DistinguishedName.AppendRdn(vmHostUid, "VMHostTimeZone", key);
      }

      public override string ToString()
      {
         // The text form is just the key; name, description and offset are left out.
         return _key;
      }
   }
}
