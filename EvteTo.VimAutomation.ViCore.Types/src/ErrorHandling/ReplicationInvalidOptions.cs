/*
 * A replication fault type that carries an options string and an entity string on top of the
 * standard fault data it hands to ReplicationFault.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReplicationInvalidOptions : ReplicationFault
    {
        private string _options;
        private string _entity;

        /// <summary>
        /// The first ten arguments go to the base constructor unchanged. Options and entity are
        /// stored as given, so a null or empty value is kept without any check, and the public
        /// setters can overwrite either one later.
        /// </summary>
        public ReplicationInvalidOptions(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string options, string entity) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _options = options;
            _entity = entity;
        }

        public string Options
        {
            get { return _options; }
            set { _options = value; }
        }

        public string Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

    }
}
