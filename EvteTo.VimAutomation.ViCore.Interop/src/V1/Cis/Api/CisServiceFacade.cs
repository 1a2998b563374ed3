namespace EvteTo.VimAutomation.ViCore.Interop.V1.Cis.Api
{
   /// <summary>
   /// Marker for the facades over the Cis services (tagging, data) that a VI connection uses.
   /// </summary>
   public interface CisServiceFacade
   {
   }
}
