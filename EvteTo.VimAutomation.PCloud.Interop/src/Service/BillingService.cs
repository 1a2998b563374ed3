/*
 * Exposes one query that returns the service groups as interop objects.
 */
using System.Collections.Generic;

namespace EvteTo.VimAutomation.PCloud.Interop.V1.Service
{
    public interface BillingService
    {
        IEnumerable<PIServiceGroupInterop> GetPIServiceGroups();
    }
}
