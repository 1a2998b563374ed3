/*
 * Extends OvfExport with a single network string, which is stored here; the ten shared arguments
 * go to the base constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfPropertyNetworkExport : OvfExport
    {
        /// <summary>
        /// This class does not derive from OvfPropertyExport, so it has no type or value, and a
        /// type test for OvfPropertyExport does not match it.
        /// </summary>
        private string _network;

        public OvfPropertyNetworkExport(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string network)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _network = network;
        }

        public string Network { get => _network; set => _network = value; }
    }
}
