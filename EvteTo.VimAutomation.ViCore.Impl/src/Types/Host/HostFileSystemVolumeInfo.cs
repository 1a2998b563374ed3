/*
 * Read-only host volume record: access mode, path, name and type strings, plus a long capacity.
 */
namespace EvteTo.VimAutomation.Types.Host
{
   public interface HostFileSystemVolumeInfo
   {
      string AccessMode { get; }

      string Path { get; }

      long Capacity { get; }

      string Name { get; }

      string Type { get; }
   }
}
