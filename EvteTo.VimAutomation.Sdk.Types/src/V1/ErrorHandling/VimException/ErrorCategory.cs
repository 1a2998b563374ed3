namespace EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException
{
   /// <summary>
   /// Category of a <see cref="VimException"/>. The members named like those of
   /// System.Management.Automation.ErrorCategory map to them by name when an error record is
   /// made; the others are mapped by the error record conversion to the nearest one.
   /// </summary>
   public enum ErrorCategory
   {
      NotSpecified,
      OpenError,
      CloseError,
      DeviceError,
      DeadlockDetected,
      InvalidArgument,
      InvalidData,
      InvalidOperation,
      InvalidResult,
      InvalidType,
      MetadataError,
      NotImplemented,
      NotInstalled,
      ObjectNotFound,
      OperationStopped,
      OperationTimeout,
      SyntaxError,
      ParserError,
      PermissionDenied,
      ResourceBusy,
      ResourceExists,
      ResourceUnavailable,
      ReadError,
      WriteError,
      FromStdErr,
      SecurityError,
      ProtocolError,
      ConnectionError,
      AuthenticationError,
      LimitsExceeded,
      QuotaExceeded,
      NotEnabled,
      NotFound,
      NotEnoughInformation,
      NotSupported,
      NotSet,

      // Further names the callers use.
      ArgumentException,
      ArgumentValidation,
      ClientSideError,
      Fatal,
      General,
      Inconsistent,
      Internal,
      InternalError,
      InvalidState,
      Logic,
      OperationFailed,
      Other,
      ResourceNotFound,
      System,
      Unknown,
      WrongCommand,
      WrongInput
   }

   /// <summary>
   /// How hard an error stops the operation: Critical errors end it, Error and Warning are
   /// reported and the operation goes on, NotificationResolvableError asks the user first.
   /// The callers also use many other names; <see cref="VimExceptionSeverityInfo"/> sorts each
   /// into terminating, error or warning.
   /// </summary>
   public enum VimExceptionSeverity
   {
      Error,
      Warning,
      Critical,
      NotificationResolvableError,

      // Terminating like Critical.
      Terminating,
      Severe,
      ErrorSevere,
      NonRecoverable,
      NonRecoverableError,
      Unrecoverable,
      Fatal,
      FatalError,
      CriticalError,
      SystemError,
      Exceptional,
      Faulting,

      // Errors like Error.
      Recoverable,
      NonTerminating,
      Major,
      MinorError,
      ClientOnly,
      NonDeterministic,
      Failure,
      Ordinary,
      Normal,
      NotCritical,

      // Warnings like Warning.
      NonTerminatingWarning,
      SystemWarning,
      Info,
      Informational,
      Message,
      Verbose,
      Debug,
      Development
   }

   /// <summary>
   /// Sorts the severities into the three kinds the error handling knows.
   /// </summary>
   public static class VimExceptionSeverityInfo
   {
      public static bool IsTerminating(VimExceptionSeverity severity)
      {
         return severity >= VimExceptionSeverity.Terminating && severity <= VimExceptionSeverity.Faulting
            || severity == VimExceptionSeverity.Critical;
      }

      public static bool IsWarning(VimExceptionSeverity severity)
      {
         return severity == VimExceptionSeverity.Warning || severity >= VimExceptionSeverity.NonTerminatingWarning;
      }
   }
}
