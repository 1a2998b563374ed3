/*
 * Serves as the base for GatewayNotFound, GatewayNotReachable, GatewayOperationRefused and
 * GatewayToHostConnectFault, which forward their first fourteen arguments here. It adds three
 * gateway strings and a LocalizableMessage of details to the ten shared values it sends to
 * HostConnectFault, each exposed through a read-write property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class GatewayConnectFault : HostConnectFault
    {
        private string _gatewayType;
        private string _gatewayId;
        private string _gatewayInfo;
        /// <summary>
        /// This is a single LocalizableMessage, separate from the faultMessage list passed to the
        /// base, and it may be null.
        /// </summary>
        private VimException.LocalizableMessage _details;
        
	    /// <summary>
	    /// The four gateway values arrive after faultMessage in the order type, id, info, details.
	    /// Subclasses depend on this order when chaining, and the three strings could be swapped
	    /// without a compile error.
	    /// </summary>
	    public GatewayConnectFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string gatewayType, string gatewayId, string gatewayInfo, VimException.LocalizableMessage details) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _gatewayType = gatewayType;
		    _gatewayId = gatewayId;
		    _gatewayInfo = gatewayInfo;
		    _details = details;
	    }

        public string GatewayType 
        {
            get { return this._gatewayType; }
            set { this._gatewayType = value; }
        }

        public string GatewayId 
        {
            get { return this._gatewayId; }
            set { this._gatewayId = value; }
        }

        public string GatewayInfo 
        {
            get { return this._gatewayInfo; }
            set { this._gatewayInfo = value; }
        }

        public VimException.LocalizableMessage Details 
        {
            get { return this._details; }
            set { this._details = value; }
        }
    }
}
