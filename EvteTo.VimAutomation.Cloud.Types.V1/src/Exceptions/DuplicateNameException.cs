/*
 * Invalid-argument error whose message is formatted from a name and an entity type, in that order.
 * No target object, inner exception or recommended action is passed to the base.
 */
using EvteTo.VimAutomation.Cloud.Types.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class DuplicateNameException : CIException
   {
      public DuplicateNameException(string errorId, string name, string entityType, string connectionId)
         : base(errorId, VimException.ErrorCategory.InvalidArgument,
                     string.Format(Strings.Core_Types_DuplicateNameException, name, entityType),
                     VimException.VimExceptionSeverity.Severe, null, null, null, connectionId)
      {
      }
   }
}
