/*
 * Defines a VimFault subtype that records three strings, a host name, a component type and a
 * component name, after forwarding the ten standard fault arguments to VimFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class HostHasComponentFailure : VimFault {
      private string _hostName;
      private string _componentType;
      private string _componentName;
      /// <summary>
      /// The three trailing string arguments are all the same type, so their order, hostName, then
      /// componentType, then componentName, is not checked by the compiler. Each is stored as
      /// given, null included.
      /// </summary>
      public HostHasComponentFailure(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string hostName, string componentType, string componentName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _hostName = hostName;
         _componentType = componentType;
         _componentName = componentName;
      }
      public string HostName {
         get {
            return _hostName;
         }
         set {
            _hostName = value;
         }
      }
      public string ComponentType {
         get {
            return _componentType;
         }
         set {
            _componentType = value;
         }
      }
      public string ComponentName {
         get {
            return _componentName;
         }
         set {
            _componentName = value;
         }
      }
   }
}
