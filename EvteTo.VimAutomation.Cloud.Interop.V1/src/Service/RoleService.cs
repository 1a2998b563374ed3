/*
 * Declares role lookups, either by names together with a CIUser array or by ids alone.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface RoleService
   {
	   IEnumerable<CIRoleInterop> GetRole(string[] nameFilter, CIUser[] ciUser);
	   IEnumerable<CIRoleInterop> GetRole(string[] idFilter);
   }
}
