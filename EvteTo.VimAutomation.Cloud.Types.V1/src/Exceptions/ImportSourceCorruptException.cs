/*
 * Invalid-data error whose message is formatted from a name, the actual size and the expected
 * size, in that order. Target, inner exception and action are all left null.
 */
using EvteTo.VimAutomation.Cloud.Types.Resources;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.Cloud.Types.V1.Exceptions
{
   public class ImportSourceCorruptException : CIException
   {
      public ImportSourceCorruptException(string name, long actualSize, long expectedSize, string errorId, string connectionId)
         : base(errorId, VimException.ErrorCategory.InvalidData,
            string.Format(Strings.Cloud_Types_ImportSourceCorruptMessage, name, actualSize, expectedSize), VimException.VimExceptionSeverity.Severe, null, null, null, connectionId)
      {
      }
   }
}
