/*
 * Records a DvsFault about conflicting configuration, together with the conflicting items as a
 * list of untyped objects. The constructor forwards the ten shared fault arguments to the base and
 * keeps the list, which the property exposes for reading and replacing.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class ConflictingConfiguration : DvsFault
    {
        List<object> _configInConflictInternal;
        
        public ConflictingConfiguration(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<object> configInConflictInternal) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // The list reference is stored, not copied, so later changes the caller makes to that
            // list show through ConfigInConflictInternal. A null list is kept as null.
            _configInConflictInternal = configInConflictInternal;
        }
        
        public List<object> ConfigInConflictInternal
        {
            get
            {
                return _configInConflictInternal;
            }
            set
            {
                _configInConflictInternal = value;
            }
        }
    }
}
