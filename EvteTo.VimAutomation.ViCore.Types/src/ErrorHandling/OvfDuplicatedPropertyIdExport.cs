/*
 * Adds one string, fqid, to an error built on OvfExport. The ten common arguments are passed
 * through to the base class, and fqid is stored for the Fqid property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

using SdkErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using SdkVimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using SdkLocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using SdkMethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfDuplicatedPropertyIdExport : OvfExport
    {
        /// <summary>
        /// Held unchanged from the constructor or the setter, with no format or uniqueness check
        /// made here, and a null value is returned as null.
        /// </summary>
        private String _fqid;

        public OvfDuplicatedPropertyIdExport(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String fqid) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            _fqid = fqid;
        }

        public String Fqid
        {
            get { return (_fqid); }
            set { _fqid = value; }
        }
    }
}
