/*
 * Reports a runtime fault about a conflicting datastore, giving its name and its URL. The
 * constructor passes the ten shared fault arguments to RuntimeFault and stores the name and URL,
 * which the two properties return and replace without checks.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class ConflictingDatastoreFound : RuntimeFault
    {
        string _name;
        
        string _url;
        
        /// <summary>
        /// Name and url come last, in that order. Because both are strings, swapping them at a call
        /// site still compiles but stores each value in the other's field.
        /// </summary>
        public ConflictingDatastoreFound(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string name, string url) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _name = name;
            _url = url;
        }
        
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
    }
}
