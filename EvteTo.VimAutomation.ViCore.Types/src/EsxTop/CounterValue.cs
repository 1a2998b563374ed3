namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxTop
{
   using System.Diagnostics.CodeAnalysis;

   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// Base class for reporting esxtop countervalues.
   /// </summary>
   public interface CounterValue
   {
      /// <summary>The server for the CounterValue.</summary>
      VIServer Server
      {
         // Server the value was read from.
         get;
      }

      /// <summary>
      /// Counter property.
      /// </summary>
      string Counter
      {
         // Counter name as a string, not a Counter object.
         get;
      }
   }
}
