using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// A group of users of an organization; it may be given, like a user, as the subject of an
   /// access control rule.
   /// </summary>
   public interface CIGroup : CIObject, CIExtensionData
   {
   }
}
