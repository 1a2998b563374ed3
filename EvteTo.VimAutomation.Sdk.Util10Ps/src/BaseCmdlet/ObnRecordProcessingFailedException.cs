using System;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Ends the processing of the current pipeline record after resolving its object-by-name
   /// parameters failed; the failure has already been reported, so the cmdlet goes on with the
   /// next record.
   /// </summary>
   public class ObnRecordProcessingFailedException : Exception
   {
      public ObnRecordProcessingFailedException()
      {
      }

      public ObnRecordProcessingFailedException(string message, Exception innerException)
         : base(message, innerException)
      {
      }
   }
}
