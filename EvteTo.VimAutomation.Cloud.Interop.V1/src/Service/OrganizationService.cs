/*
 * Declares organization operations: lookups by names or ids, creation, change, removal, and
 * GetConnectedOrganization, which takes no arguments.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   /// <summary>
   /// Intermediate interface for Organization Services. This interface provides 
   /// basic Organization functionality.
   /// </summary>
   public interface OrganizationService
   {
	   System.Collections.Generic.IEnumerable<OrgInterop> GetCloudOrganization
		   (string[] nameFilter);
	   System.Collections.Generic.IEnumerable<OrgInterop> GetCloudOrganizationById(string[] idFilter);
	   OrgInterop NewOrg(string name, string fullName, string description);
	   /// <summary>
	   /// enabled is nullable, so a call may pass null for it. RemoveOrg's force flag is a plain
	   /// bool and must be given.
	   /// </summary>
	   OrgInterop SetOrg(OrgInterop org, string name, string fullName, string description, bool? enabled);
	   void RemoveOrg(OrgInterop org, bool force);
	   OrgInterop GetConnectedOrganization();
   }
}
