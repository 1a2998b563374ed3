/*
 * Defines a CannotAccessNetwork subtype that declares no state of its own. Its constructor takes
 * the ten common fault arguments followed by device, backing, connected and network, and passes
 * all fourteen to the CannotAccessNetwork constructor in the same order, so any storage of those
 * four values happens there.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling {
    using EvteTo.VimAutomation.ViCore.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using EvteTo.VimAutomation.ViCore.Util10Ps;
    using System;
    using System.Collections.Generic;

    public class LegacyNetworkInterfaceInUse : CannotAccessNetwork {

        public LegacyNetworkInterfaceInUse(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device, string backing, bool connected, string network) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, backing, connected, network) {
        }
    }
}
