namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxTop
{
   using System.Diagnostics.CodeAnalysis;

   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// Base class for reporting esxtop counters.
   /// </summary>
   public interface Counter
   {
      /// <summary>The server for the Counter.</summary>
      VIServer Server
      {
         // Server the counter was read from.
         get;
      }

      /// <summary>
      /// Name property.
      /// </summary>
      string Name
      {
         get;
      }

      /// <summary>
      /// UID property.
      /// </summary>
      string Uid
      {
         // Identifier string for this counter, separate from its display name.
         get;
      }

      /// <summary>
      /// Fields property.
      /// </summary>
      CounterInfoField[] Fields
      {
         // Field descriptors for this counter, each giving a field name and its type as strings.
         get;
      }
   }
}
