/*
 * Describes an item in a content library: its size in gigabytes, description, type, creation and
 * last write times, and owning library.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ContentLibrary
{
    public interface ContentLibraryItem : VIObject
   {
      decimal SizeGB { get; }
      string Description { get; }
      DateTime CreationTime { get; }
      DateTime LastWriteTime { get; }
      string ItemType { get; }
      ContentLibrary ContentLibrary { get; }
   }
}
