/*
 * Represents one topology of a connection, identified by the connection id and the topology name.
 * Its uid appends an EsxTopTopology RDN with the topology name to the connection id. The server is
 * looked up through the client manager on each read and is not held here.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.EsxTop
{
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxTop;

   /// <summary>
   /// One esxtop topology of a connection; Get-EsxTop adds the topology entries as extra properties.
   /// </summary>
   public class TopologyInfoImpl : TopologyInfo
   {
      private readonly string _connectionId;
      private readonly string _topology;
      private readonly string _uid;

      internal TopologyInfoImpl(string connectionId, string topology)
      {
         _connectionId = connectionId;
         _topology = topology;
         _uid = DistinguishedName.AppendRdn(connectionId, "EsxTopTopology", topology);
      }

      public VIServer Server
      {
         // Looked up by connection id on each get, so this object stores no server reference of
         // its own.
         get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_connectionId); }
      }

      public string Topology
      {
         get { return _topology; }
      }

      public string Uid
      {
         get { return _uid; }
      }

      public override string ToString()
      {
         return _topology;
      }
   }
}
