/*
 * Declares user lookups, either by names with organization and role arrays or by ids alone.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface UserService
   {
	   IEnumerable<CIUserInterop> GetUser
		   (string[] nameFilter, Org[] organization, CIRole[] ciRole);
	   IEnumerable<CIUserInterop> GetUser(string[] idFilter);
   }
}
