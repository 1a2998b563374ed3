/*
 * Declares media lookups, either by name together with catalog and owner lists or by ids. The
 * lists are List types, while names and ids are arrays.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface MediaService
   {
	   IEnumerable<MediaInterop> GetCloudMedia(
		   string[] name, List<CatalogInterop> catalogs, List<CIUserInterop> owners);
	   IEnumerable<MediaInterop> GetCloudMedia(string[] id);
   }
}
