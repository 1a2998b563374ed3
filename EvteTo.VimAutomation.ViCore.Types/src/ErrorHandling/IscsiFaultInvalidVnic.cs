/*
 * Extends IscsiFault with a VnicDevice string. Handlers written for IscsiFault still receive this
 * fault.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class IscsiFaultInvalidVnic : IscsiFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Backing field for VnicDevice. It is stored as given and can be replaced through the
        /// setter.
        /// </summary>
        private string _vnicDevice;

        public string VnicDevice
        {
            get { return _vnicDevice;  }
            set { _vnicDevice = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten common arguments to IscsiFault, which passes them on to VimFault. Only
        /// vnicDevice is kept by this class.
        /// </summary>
        public IscsiFaultInvalidVnic(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vnicDevice)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Assigned after the base constructor chain completes, so the base classes see no
            // VnicDevice value while they are being built.
            _vnicDevice = vnicDevice;
        }

        #endregion
    }
}
