using System.Collections;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Ovf
{
   /// <summary>
   /// Ovf import/export configuration.
   /// </summary>
   public interface OvfConfiguration
   {
      /// <summary>
      /// Flat view of all the properties.
      /// </summary>
      Hashtable ToHashTable();

      /// <summary>
      /// The URI representing the Ovf descriptor.
      /// </summary>
      string Source { get; }
   }
}
