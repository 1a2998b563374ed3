using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// The CPU configuration of the virtual machine is not compatible with the target host.
    /// </summary>
    public class NotEnoughCpus : VirtualHardwareCompatibilityIssue
    {
        private int _numCpuDest;
        private int _numCpuVm;

        #region Properties
        
        /// <summary>
        /// Destination host's virtual CPU limit.
        /// </summary>
        public int NumCpuDest
        {
            get { return _numCpuDest; }
            set { _numCpuDest = value; }
        }

        /// <summary>
        /// Number of virtual CPUs that the virtual machine has been configured for.
        /// </summary>
        public int NumCpuVm
        {
            get { return _numCpuVm; }
            set { _numCpuVm = value; }
        }
        
        #endregion

        #region Constructors

        /// <summary>
        /// Both counts are stored without checking them against each other; a caller should not
        /// assume numCpuVm is greater than numCpuDest.
        /// </summary>
        public NotEnoughCpus(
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
            int numCpuDest,
            int numCpuVm)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // The base constructor has already run by this point, so these fields are set after
            // the common exception fields.
            _numCpuDest = numCpuDest;
            _numCpuVm = numCpuVm;
        }

        #endregion
    }

    /// <summary>
    /// Exception thrown when destination host logical CPUs are not sufficient for running a VM.
    /// </summary>
    public class NotEnoughLogicalCpus : NotEnoughCpus
    {
        private string _host;

        #region Properties

        /// <summary>
        /// The host on which insufficient cpus were found for the VM to run.
        /// </summary>
        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The two CPU counts are passed on to NotEnoughCpus, which stores them; only the host is
        /// kept here.
        /// </summary>
        public NotEnoughLogicalCpus(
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
            int numCpuDest,
            int numCpuVm,
            string host)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, numCpuDest, numCpuVm)
        {
            _host = host;
        }

        #endregion
    }
}
