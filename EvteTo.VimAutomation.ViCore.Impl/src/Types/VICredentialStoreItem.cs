/*
 * Read-only credential store entry: host, user, password and file as strings.
 */
namespace EvteTo.VimAutomation.Types
{
   public interface VICredentialStoreItem
   {
      string Host { get; }
      string User { get; }
      string Password { get; }
      string File { get; }
   }
}
