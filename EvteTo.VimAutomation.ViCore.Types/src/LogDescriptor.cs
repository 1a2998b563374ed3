/*
 * Describes a log by key, file name, format, creator, MIME type and localized Description, with
 * access to the underlying API view.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   public interface LogDescriptor : ExtensionData, VIObjectCore
   {
      string SourceEntityId { get; }
      string Creator { get; }
      string Filename { get; }
      string Format { get; }
      Description Info { get; }
      string Key { get; }
      string MimeType { get; }
   }
}
