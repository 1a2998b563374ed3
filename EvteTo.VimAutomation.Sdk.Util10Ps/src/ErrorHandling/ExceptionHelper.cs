using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.ErrorHandling
{
   /// <summary>
   /// Turns the module's errors into PowerShell error records.
   /// </summary>
   public static class ExceptionHelper
   {
      /// <summary>
      /// An error record for the error: its id joined with the exception's type name, its
      /// category mapped by name to the PowerShell one (NotSpecified when PowerShell has no such
      /// name), its target object and its recommended action.
      /// </summary>
      public static ErrorRecord VimExceptionToErrorRecord(VimException ex)
      {
         if (ex == null)
         {
            throw new ArgumentNullException("ex");
         }
         var errorId = string.IsNullOrEmpty(ex.ErrorId)
            ? ex.GetType().FullName
            : ex.ErrorId + "," + ex.GetType().FullName;
         var record = new ErrorRecord(ex, errorId, ToPsCategory(ex.ErrorCategory), ex.TargetObject);
         if (!string.IsNullOrEmpty(ex.RecommendedAction))
         {
            record.ErrorDetails = new ErrorDetails(ex.Message) { RecommendedAction = ex.RecommendedAction };
         }
         return record;
      }

      /// <summary>
      /// An error record for any exception: a VimException as above, anything else wrapped as an
      /// unexpected error.
      /// </summary>
      public static ErrorRecord ExceptionToErrorRecord(Exception ex)
      {
         var vimException = ex as VimException ?? new Util10.ErrorHandling.UnexpectedErrorException(ex);
         return VimExceptionToErrorRecord(vimException);
      }

      internal static System.Management.Automation.ErrorCategory ToPsCategory(VimErrorCategory category)
      {
         System.Management.Automation.ErrorCategory result;
         if (Enum.TryParse(category.ToString(), false, out result))
         {
            return result;
         }
         switch (category)
         {
            case VimErrorCategory.ArgumentException:
            case VimErrorCategory.ArgumentValidation:
            case VimErrorCategory.WrongInput:
               return System.Management.Automation.ErrorCategory.InvalidArgument;
            case VimErrorCategory.NotFound:
            case VimErrorCategory.ResourceNotFound:
               return System.Management.Automation.ErrorCategory.ObjectNotFound;
            case VimErrorCategory.InvalidState:
            case VimErrorCategory.Inconsistent:
            case VimErrorCategory.Logic:
               return System.Management.Automation.ErrorCategory.InvalidOperation;
            case VimErrorCategory.ConnectionError:
               return System.Management.Automation.ErrorCategory.ConnectionError;
            case VimErrorCategory.AuthenticationError:
               return System.Management.Automation.ErrorCategory.AuthenticationError;
            case VimErrorCategory.OperationFailed:
               return System.Management.Automation.ErrorCategory.InvalidResult;
            default:
               return System.Management.Automation.ErrorCategory.NotSpecified;
         }
      }
   }
}
