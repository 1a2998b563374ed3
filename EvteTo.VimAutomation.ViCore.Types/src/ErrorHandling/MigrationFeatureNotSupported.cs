/*
 * Extends MigrationFault with which side of a migration failed and the affected host. The
 * constructor sends the ten shared fault values to the base and stores atSourceHost,
 * failedHostName and failedHost. FullStorageVMotionNotSupported derives from it and forwards all
 * three unchanged.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MigrationFeatureNotSupported : MigrationFault
    {
        /// <summary>
        /// This is a plain bool, so it has no unknown state: false is both a value a caller can
        /// choose and the default for an unset field.
        /// </summary>
        private bool _atSourceHost;
        private string _failedHostName;
        private string _failedHost;
        
	    /// <summary>
	    /// failedHostName and failedHost are independent strings, and nothing checks that they
	    /// refer to the same host.
	    /// </summary>
	    public MigrationFeatureNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, bool atSourceHost, string failedHostName, string failedHost) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _atSourceHost = atSourceHost;
		    _failedHostName = failedHostName;
		    _failedHost = failedHost;
	    }

        public bool AtSourceHost 
        {
            get { return this._atSourceHost; }
            set { this._atSourceHost = value; }
        }

        public string FailedHostName 
        {
            get { return this._failedHostName; }
            set { this._failedHostName = value; }
        }

        public string FailedHost 
        {
            get { return this._failedHost; }
            set { this._failedHost = value; }
        }
    }
}
