/*
 * A VimFault that describes a resource through three strings: a container type, a container name
 * and a type. The constructor forwards the standard fault data to VimFault and stores the three
 * strings as given. Public setters let callers replace any of them afterwards.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ResourceNotAvailable : VimFault {
        private string _containerType;
        private string _containerName;
        private string _type;

        /// <summary>
        /// The three extra arguments are stored in the order containerType, containerName, type.
        /// Null is accepted for each, and no check ties the three values together.
        /// </summary>
        public ResourceNotAvailable(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string containerType, string containerName, string type) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _containerType = containerType;
            _containerName = containerName;
            _type = type;
        }

        public string ContainerType
        {
            get { return _containerType; }
            set { _containerType = value; }
        }

        public string ContainerName
        {
            get { return _containerName; }
            set { _containerName = value; }
        }

        /// <summary>
        /// This Type is a string property of this class. It is unrelated to System.Type and to the
        /// GetType() method every object has.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

    }
}
