using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary
{
   /// <summary>
   /// Represents a content library.
   /// </summary>
   public interface ContentLibrary : VIObject
   {
   }
}
