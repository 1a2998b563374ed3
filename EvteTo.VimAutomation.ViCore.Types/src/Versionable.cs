/*
 * Pairs an id with a settable unsigned version number.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   public interface Versionable
   {
      string Id { get; }
      ulong Version { get; set; }
   }
}
