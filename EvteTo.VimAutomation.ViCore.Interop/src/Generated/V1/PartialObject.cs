/*
 * Adds a read-only System.Type property to VI object interop.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface PartialObject : VIObjectInterop
   {
      System.Type Type { get; }
   }
}
