/*
 * Exception for an operation blocked while a virtual machine waits on a question; it adds the VM
 * id and question id, both read-only, to the usual fault details.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   /// <summary>
   /// Thrown when vSphere cannot perform an operation on a VM, because it's
   /// blocked by the VM posing a user question.
   /// </summary>
   public class VmBlockedByQuestionException : InvalidState
   {
      /// <summary>
      /// Both fields are readonly and set only in the constructor, unlike the read-write properties
      /// of the other fault types in this namespace.
      /// </summary>
      private readonly string _vmId;
      private readonly string _questionId;

      /// <summary>
      /// vmId and questionId come before faultCause and faultMessage rather than after them, so
      /// positional callers must follow this order. Since all four are reference types, a
      /// misordered call may still compile.
      /// </summary>
      public VmBlockedByQuestionException(string errorId, 
         ErrorCategory errorCategory,
         string message,
         VimExceptionSeverity severity, 
         object targetObject,
         Exception innerException, 
         string recommendedAction, 
         string connectionId,
         string vmId,
         string questionId,
         MethodFault faultCause, 
         List<LocalizableMessage> faultMessage)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
                faultCause, faultMessage)
      {
         _vmId = vmId;
         _questionId = questionId;
      }

      public string VmId
      {
         get { return _vmId; }
      }

      public string QuestionId
      {
         get { return _questionId; }
      }
   }
}
