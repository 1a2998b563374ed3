/*
 * Gives implementing types one extra value, typed only as object.
 */
namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public interface CIExtensionData
   {
      object ExtensionData { get; }
   }
}
