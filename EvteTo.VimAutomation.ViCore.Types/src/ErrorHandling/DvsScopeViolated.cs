/*
 * DvsFault subclass carrying a list of strings and one entity string. The ten common error
 * arguments go to DvsFault, and both added values are stored as given and exposed through
 * read/write properties.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using VimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using MethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;
using LocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// The class adds a scope list and an entity, and never checks one against the other.
    /// </summary>
    public class DvsScopeViolated : DvsFault
    {
        /// <summary>
        /// The caller's list reference, not a copy, so later changes to that list show here.
        /// </summary>
        private List<string> _scope;
        /// <summary>
        /// A single string, stored as passed.
        /// </summary>
        private string _entity;

        /// <summary>
        /// Base construction runs first, then scope and entity are assigned in that order.
        /// </summary>
        public DvsScopeViolated(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, List<string> scope, string entity)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _scope = scope;
            _entity = entity;
        }
        
        /// <summary>
        /// Returns the stored list itself. Editing it changes the error's state.
        /// </summary>
        public List<string> Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }
        
        /// <summary>
        /// Direct read and write of _entity.
        /// </summary>
        public string Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                _entity = value;
            }
        }
    }
}
