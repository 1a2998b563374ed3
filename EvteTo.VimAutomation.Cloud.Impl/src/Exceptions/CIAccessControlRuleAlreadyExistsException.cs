using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions
{
   /// <summary>
   /// Raised when the access control rule an operation works on already exists; the caller supplies the
   /// finished message, and the entity id is the target object.
   /// </summary>
   public class CIAccessControlRuleAlreadyExistsException : EvteTo.VimAutomation.Cloud.Types.V1.Exceptions.CIAccessControlRuleAlreadyExistsException
   {
      public CIAccessControlRuleAlreadyExistsException(string message, object targetObject, string connectionId)
         : base(
            "CloudImpl_CIAccessControlRule_AlreadyExists",
            ErrorCategory.ResourceExists,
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
