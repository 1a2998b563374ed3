/*
 * Lists datacenters matching a name filter, and returns session details for a chosen datacenter.
 */
namespace EvteTo.VimAutomation.PCloud.Interop.V1.Service
{
    using System.Collections.Generic;

    using EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject;

    public interface DatacenterService
    {
        IEnumerable<PIDatacenterInterop> GetPIDatacenters(string[] nameFilter);

        CISessionDetails GetVCDSessionToken(PIDatacenterInterop datacenter);
    }
}
