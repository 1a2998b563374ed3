/*
 * Extends OvfImport with a hardware name and an integer resource type. The base receives the ten
 * shared arguments, and the two extra values are stored here.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfMissingHardware : OvfImport
    {
        private string _name;
        /// <summary>
        /// Kept as a raw int, so any number is accepted and its meaning is left to the code that
        /// reads it.
        /// </summary>
        private int _resourceType;

        public OvfMissingHardware(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string name, int resourceType)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _name = name;
            _resourceType = resourceType;
        }

        /// <summary>
        /// Both properties are settable, with no validation.
        /// </summary>
        public string Name { get => _name; set => _name = value; }
        public int ResourceType { get => _resourceType; set => _resourceType = value; }
    }
}
