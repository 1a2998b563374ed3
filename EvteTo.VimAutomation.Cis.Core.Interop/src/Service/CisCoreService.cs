/*
 * Returns CIS services as PowerShell objects, narrowed by an array of service ids.
 */
using System.Collections.Generic;
using System.Management.Automation;


namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
    public interface CisCoreService
    {
        #region Methods

        IEnumerable<PSObject> GetCisService(string[] serviceIdFilter);

        #endregion
    }
}
