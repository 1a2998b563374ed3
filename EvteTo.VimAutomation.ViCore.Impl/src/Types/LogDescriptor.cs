using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Log descriptor.
   /// </summary>
   public interface LogDescriptor
   {
      /// <summary>
      /// Id of the source entity containing the log.
      /// </summary>
      string SourceEntityId { get; }

      /// <summary>
      /// Gets the creator of the log.
      /// </summary>
      string Creator { get; }

      /// <summary>
      /// Filename of the log.
      /// </summary>
      string Filename { get; }

      /// <summary>
      /// Log Format
      /// </summary>
      string Format { get; }

      /// <summary>
      /// Description of the log.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Description Info { get; }

      /// <summary>
      /// Id of VIServer log, i.e. name of the log.
      /// </summary>
      string Key { get; }

      /// <summary>
      /// Gets the mime type of the log.
      /// </summary>
      string MimeType { get; }
   }
}
