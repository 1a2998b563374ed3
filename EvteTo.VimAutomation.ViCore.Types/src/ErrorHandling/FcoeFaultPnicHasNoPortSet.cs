/*
 * Specialises FcoeFault with a nicDevice string. The ten shared fault values pass through
 * FcoeFault to VimFault, while the device value is kept here for the NicDevice property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FcoeFaultPnicHasNoPortSet : FcoeFault
    {
        private string _nicDevice;
        
	    /// <summary>
	    /// A handler that matches FcoeFault also receives this fault and must cast it before it can
	    /// read NicDevice.
	    /// </summary>
	    public FcoeFaultPnicHasNoPortSet(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string nicDevice) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _nicDevice = nicDevice;
	    }

        public string NicDevice 
        {
            get { return this._nicDevice; }
            set { this._nicDevice = value; }
        }
    }
}
