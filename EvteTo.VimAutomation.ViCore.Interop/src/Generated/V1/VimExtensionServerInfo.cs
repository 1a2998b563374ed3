/*
 * Read-only information about one extension server: its type, description, company, admin emails
 * and URL.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   public partial interface VimExtensionServerInfo
   {
      string[] AdminEmail { get; }

      string Company { get; }

      DescriptionInterop Description { get; }

      string Type { get; }

      string Url { get; }
   }
}
