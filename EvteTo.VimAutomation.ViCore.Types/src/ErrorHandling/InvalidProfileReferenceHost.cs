/*
 * Extends RuntimeFault with three strings: Reason, Host and Profile. All three are set by the
 * constructor and are independently writable.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidProfileReferenceHost : RuntimeFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Holds the reason text. Like the other two fields, it accepts null and is never
        /// validated.
        /// </summary>
        private string _reason;

        public string Reason
        {
            get { return _reason;  }
            set { _reason = value; }
        }

        /// <summary>
        /// Holds the host as a string rather than as an object reference.
        /// </summary>
        private string _host;

        public string Host
        {
            get { return _host;  }
            set { _host = value; }
        }

        /// <summary>
        /// Holds the profile as a string. No rule ties its value to Host or Reason.
        /// </summary>
        private string _profile;

        public string Profile
        {
            get { return _profile;  }
            set { _profile = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten common arguments to RuntimeFault. It then stores reason, host and
        /// profile in declaration order, so passing them out of order would swap the reported
        /// values.
        /// </summary>
        public InvalidProfileReferenceHost(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string reason, string host, string profile)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _reason = reason;
            _host = host;
            _profile = profile;
        }

        #endregion
    }
}
