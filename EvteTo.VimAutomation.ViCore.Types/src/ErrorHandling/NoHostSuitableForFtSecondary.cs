/*
 * Extends VmFaultToleranceIssue with two strings, vm and vmName. The constructor forwards the ten
 * common arguments to the base and stores both strings in its own fields, which the Vm and VmName
 * properties read and replace.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoHostSuitableForFtSecondary : VmFaultToleranceIssue
    {
        private string _vm;
        private string _vmName;

        /// <summary>
        /// vm and vmName are adjacent string parameters, so a swapped call still compiles, and
        /// neither is checked for null.
        /// </summary>
        public NoHostSuitableForFtSecondary(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, string vm, string vmName) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _vm = vm;
            _vmName = vmName;
        }

        public string Vm
        {
            get { return _vm; }
            set { _vm = value; }
        }

        public string VmName
        {
            get { return _vmName; }
            set { _vmName = value; }
        }
    }
}
