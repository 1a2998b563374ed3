/*
 * Lists compute instances by region and by an optional name filter, and returns session details
 * for one instance.
 */
namespace EvteTo.VimAutomation.PCloud.Interop.V1.Service
{
    using System.Collections.Generic;

    using EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject;

    public interface PIInstanceService
    {
        IEnumerable<PIComputeInstanceInterop> GetPIComputeInstances(string[] regionFilter, string[] nameFilter = null);

        CISessionDetails GetVCDSessionToken(PIComputeInstanceInterop computeInstance);
    }
}
