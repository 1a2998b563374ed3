/*
 * A MigrationFault that adds a snapshot name, a list of events held as untyped objects, and an
 * errors flag. The constructor forwards the standard fault data to MigrationFault and stores the
 * three extra values.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class SnapshotRevertIssue : MigrationFault {
        private string _snapshotName;
        private List<object> _eventInternal;
        private bool _errors;

        /// <summary>
        /// The eventInternal list is stored by reference, not copied, so later changes made through
        /// the caller's list show up in EventInternal. A null list stays null. errors is a plain
        /// bool and so always holds either true or false.
        /// </summary>
        public SnapshotRevertIssue(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string snapshotName, List<object> eventInternal, bool errors) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _snapshotName = snapshotName;
            _eventInternal = eventInternal;
            _errors = errors;
        }

        public string SnapshotName
        {
            get { return _snapshotName; }
            set { _snapshotName = value; }
        }

        /// <summary>
        /// Items are typed object, so readers must cast each entry. This class neither inspects nor
        /// filters them.
        /// </summary>
        public List<object> EventInternal
        {
            get { return _eventInternal; }
            set { _eventInternal = value; }
        }

        public bool Errors
        {
            get { return _errors; }
            set { _errors = value; }
        }

    }
}
