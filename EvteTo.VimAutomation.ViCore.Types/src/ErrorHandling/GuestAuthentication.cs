/*
 * Defines a family of guest-operation fault types, all derived from GuestOperationsFault, most of
 * them with no state of their own. Each constructor takes the same ten leading arguments and
 * passes them up the chain. Types with extra data append their own arguments after those ten and
 * forward any that a base class keeps. The registry faults form a chain: GuestRegistryFault keeps
 * a long error code, and its key and value branches add a key name, or a key name and a value
 * name. Each extra field has a property whose setter replaces it without checks.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   /// <summary>
   /// Carries two values beyond the standard ten: an untyped challenge object and a 64-bit session
   /// identifier. Both are set from the last two constructor arguments.
   /// </summary>
   public class GuestAuthenticationChallenge : GuestOperationsFault {
      /// <summary>
      /// Typed as object, so any value, including null, is accepted and stored by reference. Code
      /// reading ServerChallengeInternal must know its real type before casting.
      /// </summary>
      private object _serverChallengeInternal;
      /// <summary>
      /// A long value type, so it can never be null. No sign or range check is made, and whatever
      /// the caller passes, zero included, is stored.
      /// </summary>
      private long _sessionID;
      public GuestAuthenticationChallenge(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, object serverChallengeInternal, long sessionID) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _serverChallengeInternal = serverChallengeInternal;
         _sessionID = sessionID;
      }
      public object ServerChallengeInternal {
         get {
            return _serverChallengeInternal;
         }
         set {
            _serverChallengeInternal = value;
         }
      }
      public long SessionID {
         get {
            return _sessionID;
         }
         set {
            _sessionID = value;
         }
      }
   }
   /// <summary>
   /// Adds no state and no behavior. Its only difference from GuestOperationsFault is its type,
   /// which is what a catch clause or type test can match on.
   /// </summary>
   public class GuestComponentsOutOfDate : GuestOperationsFault {
      public GuestComponentsOutOfDate(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      }
   }
   /// <summary>
   /// Another stateless subtype: the constructor only forwards the ten standard arguments in order.
   /// </summary>
   public class GuestMultipleMappings : GuestOperationsFault {
      public GuestMultipleMappings(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      }
   }
   /// <summary>
   /// Stateless like its neighbors; everything it carries lives in the base fault.
   /// </summary>
   public class GuestOperationsUnavailable : GuestOperationsFault {
      public GuestOperationsUnavailable(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      }
   }
   /// <summary>
   /// Stateless subtype whose constructor forwards the ten standard arguments unchanged.
   /// </summary>
   public class GuestPermissionDenied : GuestOperationsFault {
      public GuestPermissionDenied(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
      }
   }
   /// <summary>
   /// Records a process identifier, held as a long, alongside the standard fault data.
   /// </summary>
   public class GuestProcessNotFound : GuestOperationsFault {
      /// <summary>
      /// No range check is made, so a negative or zero identifier is stored exactly as given.
      /// </summary>
      private long _pid;
      public GuestProcessNotFound(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long pid) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _pid = pid;
      }
      public long Pid {
         get {
            return _pid;
         }
         set {
            _pid = value;
         }
      }
   }
   /// <summary>
   /// Base of the registry faults below. It adds one long error code and is itself a
   /// GuestOperationsFault, so code that matches on GuestOperationsFault also matches every
   /// registry fault here.
   /// </summary>
   public class GuestRegistryFault : GuestOperationsFault {
      /// <summary>
      /// Stored as given. This class neither interprets nor validates the code.
      /// </summary>
      private long _windowsSystemErrorCode;
      public GuestRegistryFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _windowsSystemErrorCode = windowsSystemErrorCode;
      }
      public long WindowsSystemErrorCode {
         get {
            return _windowsSystemErrorCode;
         }
         set {
            _windowsSystemErrorCode = value;
         }
      }
   }
   /// <summary>
   /// Adds a key name on top of the inherited error code. Its four subclasses below add nothing
   /// further and differ only by type.
   /// </summary>
   public class GuestRegistryKeyFault : GuestRegistryFault {
      private string _keyName;
      /// <summary>
      /// Argument order matters. windowsSystemErrorCode, the eleventh argument, goes to
      /// GuestRegistryFault, while keyName, the twelfth, is kept here. For example, new
      /// GuestRegistryKeyInvalid(..., faultMessage, 5, "K") passes 5 to GuestRegistryFault and
      /// stores "K" in this class.
      /// </summary>
      public GuestRegistryKeyFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode, string keyName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, windowsSystemErrorCode) {
         _keyName = keyName;
      }
      public string KeyName {
         get {
            return _keyName;
         }
         set {
            _keyName = value;
         }
      }
   }
   /// <summary>
   /// Stateless: passes all twelve arguments straight to GuestRegistryKeyFault.
   /// </summary>
   public class GuestRegistryKeyAlreadyExists : GuestRegistryKeyFault {
      public GuestRegistryKeyAlreadyExists(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode, string keyName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, windowsSystemErrorCode, keyName) {
      }
   }
   /// <summary>
   /// Stateless: forwards all twelve arguments, so its key name and error code live in the base
   /// classes.
   /// </summary>
   public class GuestRegistryKeyHasSubkeys : GuestRegistryKeyFault {
      public GuestRegistryKeyHasSubkeys(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode, string keyName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, windowsSystemErrorCode, keyName) {
      }
   }
   /// <summary>
   /// Stateless subtype of GuestRegistryKeyFault; the type alone distinguishes it.
   /// </summary>
   public class GuestRegistryKeyInvalid : GuestRegistryKeyFault {
      public GuestRegistryKeyInvalid(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode, string keyName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, windowsSystemErrorCode, keyName) {
      }
   }
   /// <summary>
   /// Stateless subtype that forwards the same twelve arguments as its siblings.
   /// </summary>
   public class GuestRegistryKeyParentVolatile : GuestRegistryKeyFault {
      public GuestRegistryKeyParentVolatile(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode, string keyName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, windowsSystemErrorCode, keyName) {
      }
   }
   /// <summary>
   /// A sibling of GuestRegistryKeyFault, not a subclass, so it keeps its own KeyName field and
   /// property. Code matching on GuestRegistryKeyFault does not match value faults.
   /// </summary>
   public class GuestRegistryValueFault : GuestRegistryFault {
      private string _keyName;
      private string _valueName;
      /// <summary>
      /// keyName and valueName are both strings, so swapping them at a call site compiles without
      /// warning. The eleventh argument goes to GuestRegistryFault, and the last two are stored
      /// here in the order key, then value.
      /// </summary>
      public GuestRegistryValueFault(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode, string keyName, string valueName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, windowsSystemErrorCode) {
         _keyName = keyName;
         _valueName = valueName;
      }
      public string KeyName {
         get {
            return _keyName;
         }
         set {
            _keyName = value;
         }
      }
      public string ValueName {
         get {
            return _valueName;
         }
         set {
            _valueName = value;
         }
      }
   }
   /// <summary>
   /// Stateless subtype forwarding all thirteen arguments to GuestRegistryValueFault, which keeps
   /// the key and value names.
   /// </summary>
   public class GuestRegistryValueNotFound : GuestRegistryValueFault {
      public GuestRegistryValueNotFound(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, long windowsSystemErrorCode, string keyName, string valueName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, windowsSystemErrorCode, keyName, valueName) {
      }
   }
}
