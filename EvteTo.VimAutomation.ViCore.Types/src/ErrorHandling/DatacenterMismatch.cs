/*
 * Reports a migration fault where the datacenter did not match. It keeps a list of untyped
 * invalid-argument objects and the expected datacenter as a string. The constructor forwards the
 * ten shared fault arguments to MigrationFault and stores both values for the two read-write
 * properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DatacenterMismatch : MigrationFault
    {
        List<object> _invalidArgumentInternal;
        
        string _expectedDatacenter;
        
        public DatacenterMismatch(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<object> invalidArgumentInternal, string expectedDatacenter) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // The list is stored as the same reference the caller passed, so later edits to it, or
            // a null, carry straight through to InvalidArgumentInternal.
            _invalidArgumentInternal = invalidArgumentInternal;
            _expectedDatacenter = expectedDatacenter;
        }
        
        public List<object> InvalidArgumentInternal
        {
            get
            {
                return _invalidArgumentInternal;
            }
            set
            {
                _invalidArgumentInternal = value;
            }
        }
        
        public string ExpectedDatacenter
        {
            get
            {
                return _expectedDatacenter;
            }
            set
            {
                _expectedDatacenter = value;
            }
        }
    }
}
