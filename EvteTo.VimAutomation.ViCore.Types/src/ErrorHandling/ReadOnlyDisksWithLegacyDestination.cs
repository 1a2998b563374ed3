/*
 * Extends MigrationFault with an int count and a bool flag, stored from roDiskCount and
 * timeoutDanger after the ten common arguments go to the base.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ReadOnlyDisksWithLegacyDestination : MigrationFault
    {
        /// <summary>
        /// Any int is accepted, including zero and negative values, because neither the constructor
        /// nor the setter checks it.
        /// </summary>
        private int _roDiskCount;
        /// <summary>
        /// Independent of the count: the class does not derive it from RoDiskCount, so the creator
        /// must set both.
        /// </summary>
        private bool _timeoutDanger;
        public ReadOnlyDisksWithLegacyDestination(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int roDiskCount, bool timeoutDanger) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _roDiskCount = roDiskCount;
            _timeoutDanger = timeoutDanger;
        }
        public int RoDiskCount
        {
            get { return _roDiskCount; }
            set { _roDiskCount = value; }
        }
        public bool TimeoutDanger
        {
            get { return _timeoutDanger; }
            set { _timeoutDanger = value; }
        }
    }
}
