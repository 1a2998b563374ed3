/*
 * Read-only port entry: key and type strings and an array of MAC strings.
 */
namespace EvteTo.VimAutomation.Types.Host
{
   public interface PortGroupPort
   {
      string Key { get; }

      string Type { get; }

      string[] Mac { get; }
   }
}
