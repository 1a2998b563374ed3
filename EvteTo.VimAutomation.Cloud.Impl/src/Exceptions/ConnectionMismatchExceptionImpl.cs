/*
 * Builds a severe invalid-argument error with a fixed error id, whose localized message lists the
 * given parameter names and connections, each list flattened to one string by the formatting
 * helper.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Impl.Resources;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Exceptions
{
   public class ConnectionMismatchExceptionImpl : ConnectionMismatchException
   {
      /// <summary>
      /// The resource template gets the parameter names as argument 0 and the connections as
      /// argument 1; the last four base arguments are null.
      /// </summary>
      public ConnectionMismatchExceptionImpl(IList<string> parameterNameList, IList<string> involvedConnectionList)
         :base(
            "Cloud_ConnectionMismatchException",
            ErrorCategory.InvalidArgument,
            string.Format(
               Strings.Cloud_ConnectionMismatchException_Message,
               FormattingHelper.EnumerableToString(parameterNameList),
               FormattingHelper.EnumerableToString(involvedConnectionList)),
            VimExceptionSeverity.ErrorSevere,
            null,
            null,
            null,
            null)
      {

      }
   }
}
