using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions
{
   /// <summary>
   /// Raised when the access control rule an operation works on does not exist; the caller supplies the
   /// finished message, and the entity id is the target object.
   /// </summary>
   public class CIAccessControlRuleNotFoundException : EvteTo.VimAutomation.Cloud.Types.V1.Exceptions.CIAccessControlRuleNotFoundException
   {
      public CIAccessControlRuleNotFoundException(string message, object targetObject, string connectionId)
         : base(
            "CloudImpl_CIAccessControlRule_NotFound",
            ErrorCategory.ObjectNotFound,
            message,
            VimExceptionSeverity.Error,
            targetObject,
            null,
            null,
            connectionId)
      {
      }
   }
}
