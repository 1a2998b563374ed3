using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Interop.V1
{
   /// <summary>
   /// An access control rule read through a client.
   /// </summary>
   public interface CIAccessControlRuleInterop : CIAccessControlRule, CIObjectCoreInterop
   {
   }
}
