/*
 * An access control rule: the level it grants, the entity it covers, and the user or group it
 * applies to.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public interface CIAccessControlRule : CIObjectCore
   {
      AccessLevel AccessLevel { get; }

      AccessControlledEntity Entity { get; }

      /// <summary>
      /// A CIGroup or CIUser
      /// </summary>
      CIObject User { get; }
   }
}
