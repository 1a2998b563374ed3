/*
 * Three read-only connection flags, each a nullable bool, so callers must handle null as well as
 * true and false.
 */
namespace EvteTo.VimAutomation.Types
{
   public interface ConnectInfo
   {
      bool? AllowGuestControl { get; }

      bool? Connected { get; }

      bool? StartConnected { get; }
   }
}
