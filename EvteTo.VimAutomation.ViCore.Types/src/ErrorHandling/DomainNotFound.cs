/*
 * ActiveDirectoryFault subclass adding a domain name. The ten common error arguments and a
 * nullable int error code go to ActiveDirectoryFault, while domainName is stored here and exposed
 * through a read/write property.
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
    /// The error code lives in the base. Only the domain name is held at this level.
    /// </summary>
    public class DomainNotFound : ActiveDirectoryFault
    {
        /// <summary>
        /// Stored as given, possibly null. It is not normalized or checked.
        /// </summary>
        private string _domainName;

        /// <summary>
        /// errorCode is a Nullable&lt;int&gt;, so callers with no code can pass null. It sits
        /// before domainName in the argument list.
        /// </summary>
        public DomainNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, Nullable<int> errorCode, string domainName)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, errorCode)
        {
            _domainName = domainName;
        }
        
        /// <summary>
        /// Plain read and write of _domainName, with no validation on set.
        /// </summary>
        public string DomainName
        {
            get
            {
                return _domainName;
            }
            set
            {
                _domainName = value;
            }
        }
    }
}
