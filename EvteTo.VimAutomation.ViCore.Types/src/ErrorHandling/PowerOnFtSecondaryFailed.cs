/*
 * Extends VmFaultToleranceIssue with five values: two strings from vm and vmName, an object-typed
 * hostSelectionByInternal, a list of MethodFault entries and a single MethodFault in rootCause.
 * The ten common arguments pass unchanged to the base constructor, and each extra argument is then
 * copied into its field in parameter order. Every member is a plain get/set pair, so any of these
 * values can be replaced after construction.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class PowerOnFtSecondaryFailed : VmFaultToleranceIssue
    {
        private string _vm;
        private string _vmName;
        /// <summary>
        /// Object-typed, so whatever the creator passed is kept without conversion.
        /// </summary>
        private object _hostSelectionByInternal;
        /// <summary>
        /// The field keeps the list reference, not a copy. A null or empty list is accepted, and
        /// its entries can be changed by anyone else who holds the same list.
        /// </summary>
        private List<VimException.MethodFault> _hostErrors;
        /// <summary>
        /// Held apart from both HostErrors and the faultCause argument sent to the base; nothing in
        /// this class links it to either of them.
        /// </summary>
        private VimException.MethodFault _rootCause;
        public PowerOnFtSecondaryFailed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string vm, string vmName, object hostSelectionByInternal, List<VimException.MethodFault> hostErrors, VimException.MethodFault rootCause) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _vm = vm;
            _vmName = vmName;
            _hostSelectionByInternal = hostSelectionByInternal;
            _hostErrors = hostErrors;
            _rootCause = rootCause;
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
        public object HostSelectionByInternal
        {
            get { return _hostSelectionByInternal; }
            set { _hostSelectionByInternal = value; }
        }
        public List<VimException.MethodFault> HostErrors
        {
            get { return _hostErrors; }
            set { _hostErrors = value; }
        }
        public VimException.MethodFault RootCause
        {
            get { return _rootCause; }
            set { _rootCause = value; }
        }
    }
}
