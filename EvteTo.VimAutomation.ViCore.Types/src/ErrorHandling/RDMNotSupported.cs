using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /*VirtualDevice
   * This fault is thrown when a virtual machine is configured with a device unsupported by the
   * target host.
   */
    public class RDMNotSupported : DeviceNotSupported
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RDMNotSupported(string errorId, VimException.ErrorCategory errorCategory,
           string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
           string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device, string reason)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
        {

        }

        #endregion
    }

    /* VirtualDeviceBackingOption
     * This extensible fault refers to the VirtualDeviceBackingOption data object, and is thrown
     * when the backing used by a virtual device is not of a supported type.
     */

    public class PhysCompatRDMNotSupported : RDMNotSupported
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public PhysCompatRDMNotSupported(string errorId, VimException.ErrorCategory errorCategory,
           string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
           string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string device, string reason)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
        {

        }

        #endregion
    }
}
