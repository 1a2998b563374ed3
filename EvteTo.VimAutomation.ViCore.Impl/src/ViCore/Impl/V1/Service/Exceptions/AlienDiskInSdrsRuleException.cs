using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   /// <summary>
   /// A Storage DRS rule given for a VM move names a hard disk of another VM.
   /// </summary>
   public class AlienDiskInSdrsRuleException : ViError
   {
      public AlienDiskInSdrsRuleException(string errorId, string message, string connectionId)
         :
            base(errorId, ErrorCategory.InvalidArgument, message, VimExceptionSeverity.Ordinary, null, null, null, connectionId)
      {
      }
   }
}
