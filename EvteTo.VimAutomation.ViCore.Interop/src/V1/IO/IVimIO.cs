namespace EvteTo.VimAutomation.ViCore.Interop.V1.IO
{
   /// <summary>
   /// File input/output of the VI services (datastore files, guest files). Callers only name the
   /// type; it declares no members.
   /// </summary>
   public interface IVimIO
   {
   }
}
