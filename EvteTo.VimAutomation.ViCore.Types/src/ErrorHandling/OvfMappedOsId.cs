/*
 * Extends OvfImport with a numeric OVF id and two descriptions, one labelled OVF and one labelled
 * target. The base gets only the ten shared arguments, and unlike the attribute and
 * unsupported-package branches, no line number is taken.
 */
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using System.Collections.Generic;
using System;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfMappedOsId : OvfImport
    {
        /// <summary>
        /// A non-nullable int, so an absent id cannot be expressed as null.
        /// </summary>
        private int _ovfId;
        private string _ovfDescription;
        private string _targetDescription;

        public OvfMappedOsId(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int ovfId, string ovfDescription, string targetDescription)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _ovfId = ovfId;
            _ovfDescription = ovfDescription;
            _targetDescription = targetDescription;
        }

        /// <summary>
        /// The setters let the three values change independently after construction, and nothing
        /// keeps them consistent with one another.
        /// </summary>
        public int OvfId { get => _ovfId; set => _ovfId = value; }
        public string OvfDescription { get => _ovfDescription; set => _ovfDescription = value; }
        public string TargetDescription { get => _targetDescription; set => _targetDescription = value; }
    }
}
