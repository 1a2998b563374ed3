using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// Raised when a virtual machine is configured with a virtual device that cannot    be migrated with VMotion.
    /// </summary>
    public class NonHomeRDMVMotionNotSupported : MigrationFeatureNotSupported
    {
        private string _device;

        #region Properties
        /// <summary>
        /// The device that does not support VMotion.
        /// </summary>
        public string Device
        { 
            get { return _device; }
            set { _device = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The first ten arguments are the common exception fields and the next three are the
        /// migration fault fields; only device is kept here.
        /// </summary>
        public NonHomeRDMVMotionNotSupported(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            bool atSourceHost,
            string failedHostName,
            string failedHost,
            string device)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
            faultCause, faultMessage, atSourceHost, failedHostName, failedHost)
        {
            // Stored as given, with no null or empty check, so Device may be null if the server
            // sent no device.
            _device = device;
        }
           
        #endregion
    }

    /// <summary>
    /// This fault is raised when a virtual machine is configured with non-persistent disks that cannot be migrated    with VMotion.
    /// </summary>
    public class NonPersistentDisksNotSupported : DeviceNotSupported
    {
        #region Constructors

        /// <summary>
        /// Device and reason go straight to DeviceNotSupported; this class adds nothing beyond its
        /// type, so a handler catching DeviceNotSupported also catches this one.
        /// </summary>
        public NonPersistentDisksNotSupported(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            string device,
            string reason) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, device, reason)
        {
        }

        #endregion
    }
}
