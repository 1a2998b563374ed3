/*
 * Invalid-argument error for a malformed id. It has a fixed error id, inserts the id into the
 * message, uses it as the target object and stores it in Id, and keeps the caller's inner
 * exception.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Cloud.Types.Resources;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class InvalidIdFormatException : CIException
   {
      public string Id { get; private set; }

      public InvalidIdFormatException(string id, Exception innerException)
         : base("Cloud_InvalidIdFormat", VimException.ErrorCategory.InvalidArgument,
               string.Format(Strings.Cloud_Types_InvalidIdFormatException_Message, id), VimException.VimExceptionSeverity.Severe, id, innerException, null, null)
     {
         Id = id;
     }
   }
}
