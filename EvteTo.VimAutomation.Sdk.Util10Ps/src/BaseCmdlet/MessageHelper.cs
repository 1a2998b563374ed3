using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using PsExceptionHelper = EvteTo.VimAutomation.Sdk.Util10Ps.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   /// <summary>
   /// Writes the errors, warnings and obsolete warnings of one cmdlet. The static members write to
   /// the cmdlet that runs at the moment (objects and services call them without knowing it); with
   /// no cmdlet running, warnings go to the trace and the not-connected error is thrown all the same.
   /// Writes from threads other than the pipeline thread are queued and written by the pipeline
   /// thread.
   /// </summary>
   public class MessageHelper
   {
      /// <summary>
      /// The obsolete warnings already shown once in this process, for the warn-once ones.
      /// </summary>
      private static readonly HashSet<string> _shownObsoleteWarnings = new HashSet<string>(StringComparer.Ordinal);

      private readonly Cmdlet _cmdlet;
      private readonly ParameterBackupHelper _parameterBackupHelper;

      public MessageHelper(Cmdlet cmdlet, ParameterBackupHelper parameterBackupHelper)
      {
         if (cmdlet == null)
         {
            throw new ArgumentNullException("cmdlet");
         }
         _cmdlet = cmdlet;
         _parameterBackupHelper = parameterBackupHelper;
      }

      public Cmdlet Cmdlet
      {
         get { return _cmdlet; }
      }

      #region Instance

      /// <summary>
      /// Reports the error as a non-terminating one: it goes through the error service, so the
      /// error callbacks of the running operation see it first.
      /// </summary>
      public void WriteNonTerminatingError(VimException error)
      {
         CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(error);
      }

      /// <summary>
      /// Reports an error that happened on the given connection; anything that is not a
      /// VimException is wrapped as an unexpected error of that connection.
      /// </summary>
      public void WriteNonTerminatingError(Exception error, string connectionId)
      {
         var vimException = error as VimException ?? new UnexpectedErrorException(error, connectionId);
         WriteNonTerminatingError(vimException);
      }

      public void WriteNonTerminatingError(Exception error)
      {
         WriteNonTerminatingError(error, null);
      }

      /// <summary>
      /// Writes the error straight to the cmdlet's error stream (or its warning stream, for a
      /// warning), without the error callbacks.
      /// </summary>
      public void WriteNonTerminatingEventToUi(VimException error)
      {
         var callbackCmdlet = _cmdlet as ErrorCallbackCmdletBase;
         if (VimExceptionSeverityInfo.IsWarning(error.Severity))
         {
            WriteWarningMessage(error.Message);
         }
         else if (callbackCmdlet != null)
         {
            callbackCmdlet.InvokeOnPipelineThread(() => _cmdlet.WriteError(PsExceptionHelper.VimExceptionToErrorRecord(error)));
         }
         else
         {
            _cmdlet.WriteError(PsExceptionHelper.VimExceptionToErrorRecord(error));
         }
      }

      public void WriteWarningMessage(string message)
      {
         var callbackCmdlet = _cmdlet as ErrorCallbackCmdletBase;
         if (callbackCmdlet != null)
         {
            callbackCmdlet.InvokeOnPipelineThread(() => _cmdlet.WriteWarning(message));
         }
         else
         {
            _cmdlet.WriteWarning(message);
         }
      }

      #endregion

      #region Static

      /// <summary>
      /// Warns that something used is obsolete, unless the running cmdlet turns obsolete warnings
      /// off; with warnOnce the warning is shown only the first time in the process.
      /// </summary>
      public static void WriteObsoleteWarning(string message, bool warnOnce = false)
      {
         var cmdlet = ErrorCallbackCmdletBase.ActiveCmdlet;
         if (cmdlet != null && !cmdlet.DisplayObsoleteWarningsInternal)
         {
            return;
         }
         if (warnOnce)
         {
            lock (_shownObsoleteWarnings)
            {
               if (!_shownObsoleteWarnings.Add(message))
               {
                  return;
               }
            }
         }
         WriteWarning(message);
      }

      /// <summary>
      /// Writes a warning to the running cmdlet.
      /// </summary>
      public static void WriteWarning(string message)
      {
         var cmdlet = ErrorCallbackCmdletBase.ActiveCmdlet;
         try
         {
            if (cmdlet != null)
            {
               cmdlet.InvokeOnPipelineThread(() => cmdlet.WriteWarning(message));
               return;
            }
         }
         catch (PSInvalidOperationException)
         {
            // a later command of the cmdlet's pipeline reads a property that warns: the cmdlet may not write then
         }
         System.Diagnostics.Trace.TraceWarning(message);
      }

      /// <summary>
      /// Throws the error that says no server is connected; it ends the operation.
      /// </summary>
      public static void ThrowNotConnectedError()
      {
         throw CreateNotConnectedError();
      }

      internal static VimException CreateNotConnectedError()
      {
         return new ViError("Sdk_BaseCmdlet_NotConnected", ErrorCategory.ResourceUnavailable,
            ResourceHelper.ResourceService.GetString("Sdk_BaseCmdlet_NotConnected"), VimExceptionSeverity.Critical);
      }

      #endregion
   }
}
