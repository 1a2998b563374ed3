/*
 * Extends VimFault with two key strings, Key1 and Key2. Together they record a pair of keys.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    using System;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;


    public class InvalidKeyCombination : VimFault
    {
        #region Instance Variables & Properties

        /// <summary>
        /// Holds the first key of the pair. Its position matters: the constructor's key1 argument
        /// always lands here.
        /// </summary>
        private string _key1;

        public string Key1
        {
            get { return _key1;  }
            set { _key1 = value; }
        }

        /// <summary>
        /// Holds the second key of the pair. It is set from the key2 argument, and no check links
        /// it to Key1.
        /// </summary>
        private string _key2;

        public string Key2
        {
            get { return _key2; }
            set { _key2 = value; }
        }

        #endregion
        #region Constructors & Destructors

        /// <summary>
        /// Forwards the ten common arguments to VimFault. It then stores key1 and key2 into their
        /// matching fields.
        /// </summary>
        public InvalidKeyCombination(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string key1, string key2)
            : base(
            errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, 
            faultCause, faultMessage)
        {
            // Assigned in argument order. Swapping key1 and key2 when calling the constructor
            // would swap what Key1 and Key2 report.
            _key1 = key1;
            _key2 = key2;
        }

        #endregion
    }
}
