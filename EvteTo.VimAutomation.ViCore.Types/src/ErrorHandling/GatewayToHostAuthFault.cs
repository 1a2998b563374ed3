/*
 * Adds two lists of property names, invalid and missing, to GatewayToHostConnectFault. The first
 * sixteen arguments go to the base, which handles the gateway details, hostname and port, while
 * the two lists are stored here, each behind a read-write property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class GatewayToHostAuthFault : GatewayToHostConnectFault
    {
        private List<string> _invalidProperties;
        /// <summary>
        /// Both lists are kept by reference rather than copied, so later edits by the caller show
        /// through. Either list may also be null or empty.
        /// </summary>
        private List<string> _missingProperties;
        
	    /// <summary>
	    /// invalidProperties comes before missingProperties, and both are List&lt;string&gt;, so a
	    /// swapped call compiles and stores each name under the wrong property.
	    /// </summary>
	    public GatewayToHostAuthFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string gatewayType, string gatewayId, string gatewayInfo, VimException.LocalizableMessage details, string hostname, int? port, List<string> invalidProperties, List<string> missingProperties) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, gatewayType, gatewayId, gatewayInfo, details, hostname, port)
	    {
		    _invalidProperties = invalidProperties;
		    _missingProperties = missingProperties;
	    }

        public List<string> InvalidProperties 
        {
            get { return this._invalidProperties; }
            set { this._invalidProperties = value; }
        }

        public List<string> MissingProperties 
        {
            get { return this._missingProperties; }
            set { this._missingProperties = value; }
        }
    }
}
