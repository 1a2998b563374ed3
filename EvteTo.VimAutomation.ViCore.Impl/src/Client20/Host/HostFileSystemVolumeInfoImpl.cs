/*
 * Exposes a host file system volume's access mode, path, capacity, name and type as read-only
 * values.
 */
using System;

namespace EvteTo.VimAutomation.Client20.Host
{
   using ViCore.Types.V1.Host.Storage;

   public interface HostFileSystemVolumeInfoImpl: Types.Host.HostFileSystemVolumeInfo
   {
      string AccessMode { get; }

      string Path { get; }

      long Capacity { get; }

      string Name { get; }

      string Type { get; }
   }
}
