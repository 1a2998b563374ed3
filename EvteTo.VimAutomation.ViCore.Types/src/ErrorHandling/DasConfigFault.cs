/*
 * Describes a DasConfigFault with a reason, an output string and a list of untyped event objects.
 * The constructor forwards the ten shared fault arguments to VimFault and stores the three extra
 * values, which the properties return and replace directly.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DasConfigFault : VimFault
    {
        string _reason;
        
        string _output;
        
        /// <summary>
        /// The event list is kept by reference as passed, not copied, and may be null. Changes made
        /// to the caller's list after construction are visible through EventInternal.
        /// </summary>
        List<object> _eventInternal;
        
        public DasConfigFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string reason, string output, List<object> eventInternal) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _reason = reason;
            _output = output;
            _eventInternal = eventInternal;
        }
        
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }
        
        public string Output
        {
            get
            {
                return _output;
            }
            set
            {
                _output = value;
            }
        }
        
        public List<object> EventInternal
        {
            get
            {
                return _eventInternal;
            }
            set
            {
                _eventInternal = value;
            }
        }
    }
}
