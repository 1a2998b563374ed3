/*
 * A ResourceInUse fault that also carries an untyped list of disks. type and name go up to
 * ResourceInUse with the ten shared fault values, and the list is stored here for the DiskInternal
 * property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FilterInUse : ResourceInUse
    {
        /// <summary>
        /// Elements are held as object and need a cast. The caller's list reference is kept rather
        /// than copied, and null is accepted.
        /// </summary>
        private List<object> _diskInternal;
        
	    public FilterInUse(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string type, string name, List<object> diskInternal) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, type, name)
	    {
		    _diskInternal = diskInternal;
	    }

        public List<object> DiskInternal 
        {
            get { return this._diskInternal; }
            set { this._diskInternal = value; }
        }
    }
}
