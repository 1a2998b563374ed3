/*
 * Adds LicenseContent to VimFault. It carries the text of the license involved in the fault
 * alongside the common fault data.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidLicense : VimFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for LicenseContent. It is stored verbatim from the constructor and can be
        /// replaced through the setter.
        /// </summary>
        private string _licenseContent;

        public string LicenseContent
        {
            get { return _licenseContent;  }
            set { _licenseContent = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Passes the ten common arguments through to VimFault in order. It keeps the trailing
        /// licenseContent argument itself.
        /// </summary>
        public InvalidLicense(
            string errorId, 
            VimException.ErrorCategory errorCategory, 
            string message, 
            VimException.VimExceptionSeverity severity, 
            object targetObject, 
            Exception innerException, 
            string recommendedAction, 
            string connectionId, 
            VimException.MethodFault faultCause, 
            List<VimException.LocalizableMessage> faultMessage, 
            string licenseContent)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // The content is stored without parsing or checks, so null or empty text is kept as
            // given.
            _licenseContent = licenseContent;
        }

        #endregion
    }
}
