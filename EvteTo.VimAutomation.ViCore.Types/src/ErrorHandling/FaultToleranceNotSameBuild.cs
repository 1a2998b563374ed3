/*
 * Records a migration fault together with a build string. The ten shared fault values go to the
 * base constructor first, and the build string is stored afterwards for the Build property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultToleranceNotSameBuild : MigrationFault
    {
        /// <summary>
        /// The build is held as a plain string, so callers must do any comparison or parsing of
        /// build values themselves.
        /// </summary>
        private string _build;
        
	    public FaultToleranceNotSameBuild(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string build) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _build = build;
	    }

        public string Build 
        {
            get { return this._build; }
            set { this._build = value; }
        }
    }
}
