/*
 * Extends ReplicationConfigFault with a reason string, a vmRef string and a nullable int key.
 * These are set in that order after the ten common arguments go up the chain to ReplicationFault.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReplicationDiskConfigFault : ReplicationConfigFault
    {
        private string _reason;
        private string _vmRef;
        /// <summary>
        /// Because it is nullable, it can hold no key at all, which is distinct from a key of 0.
        /// Readers should check HasValue before using Value, which throws InvalidOperationException
        /// when the key is empty.
        /// </summary>
        private Nullable<int> _key;
        public ReplicationDiskConfigFault(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string reason, string vmRef, Nullable<int> key) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _reason = reason;
            _vmRef = vmRef;
            _key = key;
        }
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        public string VmRef
        {
            get { return _vmRef; }
            set { _vmRef = value; }
        }
        public Nullable<int> Key
        {
            get { return _key; }
            set { _key = value; }
        }
    }
}
