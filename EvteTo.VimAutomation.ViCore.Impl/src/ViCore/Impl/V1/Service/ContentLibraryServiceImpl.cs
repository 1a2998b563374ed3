/*
 * Serves content library items from a connected vCenter, either by item id or by name patterns
 * with an optional item type filter. Both public entry points first require a VirtualCenter
 * endpoint at API 6.0 or later, then open an https CIS client and stream the items lazily. Names
 * without wildcards go through the server's find call, while any wildcard, or no names at all,
 * triggers a scan of every library's items. Each item is built by one shared helper that fetches
 * the item and then its owning library.
 */
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.ContentLibrary;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Common;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using UnitConverter = EvteTo.VimAutomation.ViCore.Util10.Common.UnitConverter;
using SdkCommon = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using UtilCommon = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public class ContentLibraryServiceImpl : ContentLibraryService
   {
        private readonly VimClient _client;
        
        public ContentLibraryServiceImpl(VimClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Because this is an iterator, nothing runs until enumeration starts, so the capability
        /// check throws on the first MoveNext rather than at the call.
        /// </summary>
        public IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStream(string[] ids)
        {
            if (!(_client.ConnectivityService.IsApiVersionSupported(6, 0) && 
                _client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter))
            {
                throw ExceptionHelper.NewServerCapabilityUnavailableException("Content library", _client.ConnectionId, _client.ConnectionId);
            }

            // One CIS client serves the whole loop, and ids are resolved in the order given, at
            // two server calls each.
            var cisClient = _client.CisService.GetCisClient("https");
            foreach(var id in ids)
            {
                yield return RetrieveContentLibraryItem(cisClient, id);
            }
        }

        /// <summary>
        /// Fetches the item, then its library by the item's library id, so a failure on either Get
        /// surfaces for that item. A missing size becomes 0 GB, and missing times become the
        /// default DateTime.
        /// </summary>
        private ContentLibraryItemInterop RetrieveContentLibraryItem(CisClient cisClient, string id)
        {
            var libraryItemService = cisClient.ConnectionService.GetService<evteto.content.library.Item>();
            var libraryService = cisClient.ConnectionService.GetService<evteto.content.Library>();

            var item = libraryItemService.Get(id);
            var library = libraryService.Get(item.GetLibraryId());

            return new ContentLibraryItemImpl
                (
                    item.GetId(),
                    item.GetName(),
                    _client,
                    UnitConverter.ConvertByteToGB(item.GetSize().GetValueOrDefault()),
                    item.GetDescription(),
                    item.GetCreationTime().GetValueOrDefault().DateTime,
                    item.GetLastModifiedTime().GetValueOrDefault().DateTime,
                    item.Get_Type(),
                    new ContentLibraryImpl(library.GetName(), library.GetId(), _client)
                );
        }

        /// <summary>
        /// This is not an iterator, so the capability check throws at call time, while the returned
        /// stream stays lazy.
        /// </summary>
        public IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStream(string[] names, string[] itemType)
        {
            var wildcardNameList = new List<string> { };
            var nonWildcardNameList = new List<string> { };
            IEnumerable<ContentLibraryItemInterop> result = null;
            
            if (!(_client.ConnectivityService.IsApiVersionSupported(6, 0) &&
                _client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter))
            {
                throw ExceptionHelper.NewServerCapabilityUnavailableException("Content library", _client.ConnectionId,  _client.ConnectionId);
            }
            
            // Each name is sorted by whether it holds PowerShell wildcard characters. Only whether
            // the wildcard list is empty decides the route.
            if(names.HasValue())
            {
                foreach(var name in names)
                {
                    if (WildcardPattern.ContainsWildcardCharacters(name))
                    {
                        wildcardNameList.Add(name);
                    }
                    else
                    {
                        nonWildcardNameList.Add(name);
                    }
                }
            }

			// Get the Content library items by name.
            if (names.HasValue() && wildcardNameList.IsEmpty())
			{
                result = GetContentLibraryItemStreamByNonWildcardNames(names);
            }
			else
            {
                // Reached when names are absent or any name has a wildcard. The full names array
                // is passed, so ["web*","db01"] scans everything and matches both entries.
                result = GetContentLibraryItemStreamByWildcardNames(names);
            }

            if (itemType.HasValue())
            {
                // Runs after name selection and matches each item's ItemType property against the
                // given types.
                result = UtilCommon.FilterStream(result, "ItemType", itemType, true);
            }

            return result;
        }

        private IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStreamByWildcardNames(string[] names)
        {
            var cisClient = _client.CisService.GetCisClient("https");
            var libraryService = cisClient.ConnectionService.GetService<evteto.content.Library>();
            var libraryItemService = cisClient.ConnectionService.GetService<evteto.content.library.Item>();
            // Visits every library and every item in it, so cost grows with the total item count,
            // not with the number of matches.
            var libraryIdList = libraryService.List();

            foreach (var libraryId in libraryIdList)
            {
                var libraryItemIdList = libraryItemService.List(libraryId);
                foreach (var libraryItemId in libraryItemIdList)
                {
                    // The whole item, with its library, is fetched before matching, because the
                    // name is known only after retrieval.
                    var library = RetrieveContentLibraryItem(cisClient, libraryItemId);
                    if (names.IsEmpty() || SdkCommon.MatchAny(names, library.Name))
                    {
                        yield return library;
                    }
                }
            }
        }

        private IEnumerable<ContentLibraryItemInterop> GetContentLibraryItemStreamByNonWildcardNames(IEnumerable<string> nonWildcardNames)
        {
            var cisClient = _client.CisService.GetCisClient("https");
            var libraryItemService = cisClient.ConnectionService.GetService<evteto.content.library.Item>();

            // One find spec is reused, and its name is overwritten on each pass. A name given
            // twice yields its items twice.
            var libraryItemFindSpec = new evteto.content.library.ItemTypes.FindSpec();
            foreach (var name in nonWildcardNames)
            {
                libraryItemFindSpec.SetName(name);
                var libraryItemIdList = libraryItemService.Find(libraryItemFindSpec);

                foreach (var libraryItemId in libraryItemIdList)
                {
                    yield return RetrieveContentLibraryItem(cisClient, libraryItemId);
                }
            }
        }
   }
}
