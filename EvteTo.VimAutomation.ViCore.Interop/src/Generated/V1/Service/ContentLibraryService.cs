/*
 * Contract for fetching content library items, either by ids or by names with an optional item
 * type filter.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface ContentLibraryService
   {
      IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStream(string[] ids);

      IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStream(string[] names, string[] itemType);
   }
}
