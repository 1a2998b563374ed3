/*
 * Declares the operations on access-control rules: read them as a sequence, create one with or
 * without a user argument, change a rule's level and remove a rule.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface AccessControlService
   {
	   /// <summary>
	   /// accessLevel is nullable, so a caller may pass null for it. The result is an IEnumerable,
	   /// so callers should not assume the work has run until they enumerate it.
	   /// </summary>
	   IEnumerable<CIAccessControlRuleInterop> GetAccessControlRuleStream(
		   AccessControlledEntityInterop[] entity, AccessLevel? accessLevel, CIObjectInterop[] user);
	   CIAccessControlRuleInterop NewAccessControlRule
		   (AccessControlledEntityInterop entity, AccessLevel accessLevel, CIObjectInterop user, bool force);
	   /// <summary>
	   /// Takes the same force flag as NewAccessControlRule and differs from it only by having no
	   /// user argument.
	   /// </summary>
	   CIAccessControlRuleInterop NewOrgAccessControlRule
		   (AccessControlledEntityInterop entity, AccessLevel accessLevel, bool force);
	   CIAccessControlRuleInterop SetAccessControlRule(
		   CIAccessControlRuleInterop ruleInterop, AccessLevel accessLevel);
	   void RemoveAccessControlRule(CIAccessControlRuleInterop ruleInterop);
   }
}
