/*
 * Reports a resource in use by storing a type string and a name string next to the ten shared
 * fault values sent to VimFault. FilterInUse derives from it, passing type and name through and
 * adding a list of its own.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ResourceInUse : VimFault
    {
        private string _type;
        private string _name;
        
	    /// <summary>
	    /// Both strings are stored as given, including null or empty. They are exposed by
	    /// read-write properties, so a handler can change them after construction.
	    /// </summary>
	    public ResourceInUse(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string type, string name) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
	    {
		    _type = type;
		    _name = name;
	    }

        public string Type 
        {
            get { return this._type; }
            set { this._type = value; }
        }

        public string Name 
        {
            get { return this._name; }
            set { this._name = value; }
        }
    }
}
