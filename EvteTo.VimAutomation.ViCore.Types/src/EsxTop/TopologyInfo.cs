namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxTop
{
   using System.Diagnostics.CodeAnalysis;

   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// Base class for reporting esxtop topology.
   /// </summary>
   public interface TopologyInfo
   {
      /// <summary>The server for the TopologyInfo.</summary>
      VIServer Server
      {
         // Server the topology was read from.
         get;
      }

      /// <summary>
      /// Topology property.
      /// </summary>
      string Topology
      {
         // Topology kept as a single string.
         get;
      }

      /// <summary>
      /// UID property.
      /// </summary>
      string Uid
      {
         // Identifier string for this topology.
         get;
      }
   }
}
