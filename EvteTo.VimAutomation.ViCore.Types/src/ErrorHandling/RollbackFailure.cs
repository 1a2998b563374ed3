/*
 * A DvsFault that identifies an entity by name and by type, both held as strings. The constructor
 * forwards the standard fault data to DvsFault and stores entityName and entityType unchanged.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class RollbackFailure : DvsFault {
        private string _entityName;
        private string _entityType;

        /// <summary>
        /// Both strings are accepted as they are, null included. They are plain strings, so
        /// swapping them compiles, and the public setters allow either to be replaced later.
        /// </summary>
        public RollbackFailure(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string entityName, string entityType) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _entityName = entityName;
            _entityType = entityType;
        }

        public string EntityName
        {
            get { return _entityName; }
            set { _entityName = value; }
        }

        public string EntityType
        {
            get { return _entityType; }
            set { _entityType = value; }
        }

    }
}
