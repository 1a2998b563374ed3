using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   /// <summary>
   /// Raised when a file the module keeps (such as a settings file) cannot be written or read for
   /// lack of rights; Path names the file and the inner exception is the original failure.
   /// </summary>
   public class UnauthorizedAccessException : VimException.VimException
   {
      private readonly string _path;

      public UnauthorizedAccessException(string errorId, string message, Exception innerException, string path)
         : base(errorId, ErrorCategory.PermissionDenied, message, VimExceptionSeverity.Error, path, innerException)
      {
         _path = path;
      }

      /// <summary>
      /// The file that could not be accessed.
      /// </summary>
      public string Path
      {
         get { return _path; }
      }
   }
}
