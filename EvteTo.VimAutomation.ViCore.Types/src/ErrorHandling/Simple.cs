using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// An error occurred because an expected object is not present.
    /// </summary>
    public class NotFound : VimFault
    {
        #region Constructors

        /// <summary>
        /// The plain constructor, with no extra fault data; it takes the same arguments as the
        /// obsolete overload except the dynamic ones.
        /// </summary>
        public NotFound(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        /// <summary>
        /// The standard eight-argument constructor that client-side errors use; no server fault
        /// lies behind them.
        /// </summary>
        public NotFound(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId)
           : this(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, null, null)
        {
        }

        /// <summary>
        /// The dynamic type and property arguments are accepted but never passed on or stored, so
        /// both overloads build an identical exception.
        /// </summary>
        [Obsolete("This constructor is obsolete because dynamic type and properties are no longer supported by VIM API.")]
        public NotFound(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            string dynamicType,
            List<object> dynamicPropertyInternal,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }

    /// <summary>
    /// Exception indicating that a feature is not yet implemented.
    /// </summary>
    public class NotImplemented : RuntimeFault
    {
        #region Constructors

        /// <summary>
        /// Carries no fault data beyond the common fields, all handed to RuntimeFault.
        /// </summary>
        public NotImplemented(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }

    /// <summary>
    /// A virtual machine contains a virtual device backed by device which does not support fault tolerance     (e.g.physical CD-ROM devices, physical RDMs in virtual compatibility mode)
    /// </summary>
    public class NotSupportedDeviceForFT : VmFaultToleranceIssue
    {
        private string _host;
        private string _hostName;
        private string _vm;
        private string _vmName;
        private string _deviceType;
        private string _deviceLabel;

        #region Properties

        /// <summary>
        /// Host on which virtual machine is registered.
        /// </summary>
        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Host name on which virtual machine is registered.
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        /// <summary>
        /// The virtual machine.
        /// </summary>
        public string Vm
        {
            get { return _vm; }
            set { _vm = value; }
        }

        /// <summary>
        /// The name of the virtual machine.
        /// </summary>
        public string VmName
        {
            get { return _vmName; }
            set { _vmName = value; }
        }


        /// <summary>
        /// The name of the type of the device.
        /// </summary>
        public string DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }


        /// <summary>
        /// The label of the device that causes the error.
        /// </summary>
        public string DeviceLabel
        {
            get { return _deviceLabel; }
            set { _deviceLabel = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Takes six fault-tolerance fields, all optional strings stored as given; the base
        /// VmFaultToleranceIssue receives only the common fields.
        /// </summary>
        public NotSupportedDeviceForFT(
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
            string host,
            string hostName,
            string vm,
            string vmName,
            string deviceType,
            string deviceLabel)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            // Host and Vm are kept apart from HostName and VmName, so either of each pair may be
            // set without the other.
            _host = host;
            _hostName = hostName;
            _vm = vm;
            _vmName = vmName;
            _deviceType = deviceType;
            _deviceLabel = deviceLabel;
        }

        #endregion
    }

    /// <summary>
    /// The host does not support checksum.
    /// </summary>
    public class NotSupportedHostForChecksum : VimFault
    {
        #region Constructors

        /// <summary>
        /// Holds no extra data; the host is identified only through targetObject or the message.
        /// </summary>
        public NotSupportedHostForChecksum(
            string errorId,
            VimException.ErrorCategory errorCategory,
            string message,
            VimException.VimExceptionSeverity severity,
            object targetObject,
            System.Exception innerException,
            string recommendedAction,
            string connectionId,
            VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
        }

        #endregion
    }

}


namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// The host for this operation does not have VFlash enabled.
    /// </summary>
    public class NotSupportedHostForVFlash : NotSupportedHost
    {
        private string _hostName;

        #region Properties

        /// <summary>
        /// The host name for this operation  . 
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The product name and version of the host go to NotSupportedHost, while the host name
        /// stays in this class.
        /// </summary>
        public NotSupportedHostForVFlash(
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
            string productName,
            string productVersion,
            string hostName)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion)
        {
            _hostName = hostName;
        }

        #endregion
    }

    /// <summary>
    /// The host does not support VMCP.
    /// </summary>
    public class NotSupportedHostForVmcp : NotSupportedHost
    {
        private string _hostName;

        #region Properties

        /// <summary>
        /// The host that does not support VMCP.
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Same layout as the other NotSupportedHost subclasses here: product name and version go
        /// up to the base, and the host name is kept locally.
        /// </summary>
        public NotSupportedHostForVmcp(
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
            string productName,
            string productVersion,
            string hostName)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion)
        {
            _hostName = hostName;
        }

        #endregion
    }

    /// <summary>
    /// The host for this operation does not support VMEM files.
    /// </summary>
    public class NotSupportedHostForVmemFile : NotSupportedHost
    {
        private string _hostName;

        #region Properties

        /// <summary>
        /// The host for this operation does not support VMEM files.
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The host name is the last argument, after the two product fields that the base class
        /// stores.
        /// </summary>
        public NotSupportedHostForVmemFile(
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
            string productName,
            string productVersion,
            string hostName)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion)
        {
            _hostName = hostName;
        }

        #endregion
    }

    /// <summary>
    /// Raised when a host does not support virtual SAN.
    /// </summary>
    public class NotSupportedHostForVsan : NotSupportedHost
    {
        private string _hostName;

        #region Properties

        /// <summary>
        /// The host that does not support virtual SAN.
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Product details go to the base class; the host name is held here and may be null.
        /// </summary>
        public NotSupportedHostForVsan(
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
            string productName,
            string productVersion,
            string hostName)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion)
        {
            _hostName = hostName;
        }

        #endregion
    }
}


namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    /// <summary>
    /// A host cannot be added to a distributed switch if it is higher version than the distributed switch.
    /// </summary>
    public class NotSupportedHostInDvs : NotSupportedHost
    {
        /// <summary>
        /// Typed as object, so whatever the caller passes is stored as is, without conversion or
        /// checks.
        /// </summary>
        private object _switchProductSpecInternal;

        #region Properties

        /// <summary>
        /// The product specification of the distributed switch.
        /// </summary>
        public object SwitchProductSpecInternal
        {
            get { return _switchProductSpecInternal; }
            set { _switchProductSpecInternal = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The product name and version describe the host that was rejected; the switch's own
        /// specification is held separately in SwitchProductSpecInternal.
        /// </summary>
        public NotSupportedHostInDvs(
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
            string productName,
            string productVersion,
            object switchProductSpecInternal)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion)
        {
            _switchProductSpecInternal = switchProductSpecInternal;
        }

        #endregion
    }

    /// <summary>
    /// The host does not support this operation because it is in an HA-enabled cluster. 
    /// </summary>
    public class NotSupportedHostInHACluster : NotSupportedHost
    {
        private string _hostName;
        private string _build;

        #region Properties

        /// <summary>
        /// The host that does not support the operation.
        /// </summary>
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }

        /// <summary>
        /// The build of the host
        /// </summary>
        public string Build
        {
            get { return _build; }
            set { _build = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The host name and build are stored apart from the product version held by the base
        /// class, so the two may differ.
        /// </summary>
        public NotSupportedHostInHACluster(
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
            string productName,
            string productVersion,
            string hostName,
            string build)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, productName, productVersion)
        {
            _hostName = hostName;
            _build = build;
        }

        #endregion
    }

    /// <summary>
    /// Exception raised if the vApp property is not user configurable.     
    /// </summary>
    public class NotUserConfigurableProperty : VAppPropertyFault
    {
        #region Constructors

        /// <summary>
        /// All five vApp property values go to VAppPropertyFault unchanged, in the order id,
        /// category, label, type, value.
        /// </summary>
        public NotUserConfigurableProperty(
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
            string id, string category, string label, string type, string value)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage, id, category, label, type, value)
        {
        }

        #endregion
    }

    /// <summary>
    /// The virtual machine requests a capability that is supported by the target host, but the specific number of virtual cores per socket is not supported by    the target host. This fault occurs when the    virtual machine's configured number of virtual cores per socket is greater than 1, but    the target host does not support this configuration.
    /// </summary>
    public class NumVirtualCoresPerSocketNotSupported : VirtualHardwareCompatibilityIssue
    {
        private int _maxSupportedCoresPerSocketDest;
        private int _numCoresPerSocketVm;

        #region Properties

        /// <summary>
        /// The maximum number of virtual cores per socket that the host supports.
        /// </summary>
        public int MaxSupportedCoresPerSocketDest
        {
            get { return _maxSupportedCoresPerSocketDest; }
            set { _maxSupportedCoresPerSocketDest = value; }
        }

        /// <summary>
        /// The number of virtual cores per socket configured for the virtual machine.
        /// </summary>
        public int NumCoresPerSocketVm
        {
            get { return _numCoresPerSocketVm; }
            set { _numCoresPerSocketVm = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Neither count is range-checked. For example, a VM with 4 cores per socket on a
        /// destination whose maximum is 2 gives the values 2 and 4.
        /// </summary>
        public NumVirtualCoresPerSocketNotSupported(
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
            int maxSupportedCoresPerSocketDest,
            int numCoresPerSocketVm)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _maxSupportedCoresPerSocketDest = maxSupportedCoresPerSocketDest;
            _numCoresPerSocketVm = numCoresPerSocketVm;
        }

        #endregion
    }

    /// <summary>
    /// The virtual machine configuration is not supported by the host. This fault occurs if the virtual machine is configured with more virtual cores than the   host supports, and is typically accompanied with    a NumVirtualCoresPerSocketNotSupported fault   or another virtual hardware fault.
    /// </summary>
    public class NumVirtualCpusExceedsLimit : InsufficientResourcesFault
    {
        private int _maxSupportedVcpus;

        #region Properties

        /// <summary>
        /// The maximum number of virtual cores supported by the host.
        /// </summary>
        public int MaxSupportedVcpus
        {
            get { return _maxSupportedVcpus; }
            set { _maxSupportedVcpus = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Only the host's limit is recorded; the requested vCPU count is not kept in this fault.
        /// </summary>
        public NumVirtualCpusExceedsLimit(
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
            int maxSupportedVcpus)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _maxSupportedVcpus = maxSupportedVcpus;
        }

        #endregion
    }

    /// <summary>
    /// Virtual machine cannot be configured with the desired number of virtual CPUs, because the CPUs in the    configured number would have differing numbers     of cores per socket.
    /// </summary>
    public class NumVirtualCpusIncompatible : VmConfigFault
    {
        private string _reason;
        private int _numCpu;

        #region Properties

        /// <summary>
        /// The reason why virtual machine configuration with the desired number of virtual CPUs is invalid.
        /// </summary>
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        /// <summary>
        /// The num CPU.
        /// </summary>
        public int NumCpu
        {
            get { return _numCpu; }
            set { _numCpu = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The reason is free text and numCpu is the requested count; neither is validated.
        /// </summary>
        public NumVirtualCpusIncompatible(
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
            string reason,
            int numCpu)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _reason = reason;
            _numCpu = numCpu;
        }

        #endregion
    }

    /// <summary>
    /// The number of CPUs configured for the virtual machine exceeds the maximum number supported for virtual machines by the target host.
    /// </summary>
    public class NumVirtualCpusNotSupported : VirtualHardwareCompatibilityIssue
    {
        private int _maxSupportedVcpusDest;
        private int _numCpuVm;

        #region Properties

        /// <summary>
        /// Destination host's virtual CPU limit.  The maximum number of virtual CPUs supported by a virtual machine on the host.
        /// </summary>
        public int MaxSupportedVcpusDest
        {
            get { return _maxSupportedVcpusDest; }
            set { _maxSupportedVcpusDest = value; }
        }

        /// <summary>
        /// The number of virtual CPUs configured for the virtual machine.
        /// </summary>
        public int NumCpuVm
        {
            get { return _numCpuVm; }
            set { _numCpuVm = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The two counts are stored as given. For example, a VM configured with 16 vCPUs on a
        /// destination whose limit is 8 gives maxSupportedVcpusDest 8 and numCpuVm 16.
        /// </summary>
        public NumVirtualCpusNotSupported(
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
            int maxSupportedVcpusDest,
            int numCpuVm)
            : base(errorId, errorCategory, message, severity, targetObject,
                innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _maxSupportedVcpusDest = maxSupportedVcpusDest;
            _numCpuVm = numCpuVm;
        }

        #endregion
    }
}
