using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   /// <summary>
   /// A VM is to be placed through Storage DRS on a datastore cluster where Storage DRS is off;
   /// the move cmdlets catch it and place the VM without Storage DRS.
   /// </summary>
   public class SdrsDisabledOnDatastoreClusterException : ViError
   {
      public SdrsDisabledOnDatastoreClusterException(string errorId, string message, object targetObject, string connectionId)
         :
            base(errorId, ErrorCategory.InvalidOperation, message, VimExceptionSeverity.Ordinary, targetObject, null, null, connectionId)
      {
      }
   }
}
