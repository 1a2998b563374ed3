using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
    /// <summary>
    /// Contains a cache which holds a mapping from organization id to organization name in which 
    /// the cache is rebuilt every 20 seconds from a call to the server. The cache is used to speedup
    /// the creation of organization objects because the loading of the organization is lazy, i.e.
    /// only the organization name is required if there should no properties be consumed on the 
    /// organization object afterwards.
    /// </summary>
    internal class OrganizationCache
    {
        /// <summary>
        /// Replaced as a whole on rebuild, never changed in place; null until the first rebuild.
        /// </summary>
        private Dictionary<string, string> _organizationCache;
        private CIClientImpl _client;

        private const int CACHE_TIMEOUT_SECONDS = 20;

        /// <summary>
        /// MinValue makes the first lookup always rebuild.
        /// </summary>
        private DateTime _lastRebuiltTime = DateTime.MinValue;
        private readonly object _rebuildLock = new object();

        public OrganizationCache(CIClientImpl client)
        {
            _client = client;
        }

        /// <summary>
        /// Request to update the organization id/name cache as follows:
        /// 
        /// 1. If the cache is empty, the call waits until it is recreated before returning
        /// 2. If it tries to update the cache recently, the call returns with the cache as it is
        /// 3. If it hasn't tried to update the cache recently, the cache is recreated but the 
        ///    call doesn't wait for it to complete.
        /// 
        /// A lock is used to ensure that the cache is only updated by one thread, see
        /// http://stackoverflow.com/questions/11678605/double-checked-locking-and-automatic-cache-recreation/11685392?noredirect=1#11685392
        /// for example on the pattern used here.
        /// </summary>
        private void RebuildOrganizationCache()
        {
            var organizationCache = new Dictionary<string, string>();

            var orgListLink = _client.ConnectivityService.OrgListLink;
            var orgList = _client.ConnectivityService.ViewClient.GetView<OrgList>(orgListLink.Href);

            // An empty or missing org list leaves an empty cache, not a null one.
            if (!CommonUtil.IsEmpty(orgList.Org))
            {
                foreach (var @org in orgList.Org)
                {
                    // Build the rebuilt organization cache.
                    var orgId = IdUtil.GetIdFromUrl(org.Href, OrgImpl.ApiTypeInfo.IdTypeName);
                    // Add throws on a duplicate id, which would abort the rebuild and keep the old
                    // cache.
                    organizationCache.Add(orgId, org.Name);
                }
            }

            // Replace the organization cache.
            _organizationCache = organizationCache;
            _lastRebuiltTime = DateTime.Now;
        }

        /// <summary>
        /// Get an organization for a specified org id using the organization cache.
        /// </summary>
        /// <param name="organizationId">Organization id.</param>
        /// <returns>Organization instance</returns>
        public OrgImpl GetOrganization(string organizationId)
        {
            // Returns null for the system organization, and for an id that is still unknown after
            // a fresh rebuild.
            OrgImpl result = null;

            // Don't return System organization since the caller shall handle this entirely differently using GetSystemOrg
            if (organizationId != _client.OrganizationService.SystemOrganizationId)
            {
                string organizationName = null;

                // The whole check-and-rebuild runs under the lock, so concurrent callers wait on
                // any server call rather than receiving stale data.
                lock (_rebuildLock)
                {
                    // Update the org id/name cache if it is outdated completely or if it doesn't contain the org id (may be a new organization).
                    if ((DateTime.Now - _lastRebuiltTime).TotalSeconds > CACHE_TIMEOUT_SECONDS )
                    {
                        RebuildOrganizationCache();
                    }
                    
                    // If still not found; rebuild the cache again.
                    if (!_organizationCache.TryGetValue(organizationId, out organizationName))
                    {
                        // A miss forces one more rebuild even right after a timed one, so an
                        // unknown id costs a server call on every lookup.
                        RebuildOrganizationCache();
                        // Don't use the TryGetValue result from the second attempt because the organization name may not be available simply because the organization doesn't exist anymore.
                        _organizationCache.TryGetValue(organizationId, out organizationName);
                    }
                }

                // Create an organization object providing the organization id and organization name.
                // The remaining properties of the organization will be lazy loaded upon invocation
                // of the respective property getters.
                if (organizationName != null)
                {
                    result = _client.OrganizationService.GetOrganization(organizationId, organizationName);
                }
            }

            return result;
        }

    }
}
