/*
 * Defines a NotEnoughLicenses subtype that adds an integer capacity after the ten standard fault
 * arguments.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
   public class HostInventoryFull : NotEnoughLicenses {
      /// <summary>
      /// A plain int: no range check is made, so zero or a negative value is stored as given.
      /// </summary>
      private int _capacity;
      public HostInventoryFull(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, int capacity) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage) {
         _capacity = capacity;
      }
      public int Capacity {
         get {
            return _capacity;
         }
         set {
            _capacity = value;
         }
      }
   }
}
