/*
 * Extends VimFault with a fault type identifier string and a list of string key-value pairs. The
 * constructor forwards the ten common error fields to VimFault, then stores both extra values,
 * each behind a property with an unchecked getter and setter.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ExtendedFault : VimFault
    {

        private string _faultTypeId;

        public string FaultTypeId
        {
            get
            {
                return _faultTypeId;
            }

            set
            {
                _faultTypeId = value;
            }
        }

        /// <summary>
        /// This is a list rather than a dictionary, so duplicate keys survive and order is kept.
        /// For example, passing ("a","1") and then ("a","2") stores both pairs in that order.
        /// </summary>
        private List<KeyValuePair<string, string>> _dataInternal;

        public List<KeyValuePair<string, string>> DataInternal
        {
            get
            {
                return _dataInternal;
            }

            set
            {
                _dataInternal = value;
            }
        }

        /// <summary>
        /// dataInternal is kept by reference, and a null value is stored as null rather than
        /// replaced with an empty list.
        /// </summary>
        public ExtendedFault(string errorId,
                             VimException.ErrorCategory errorCategory,
                             string message,
                             VimException.VimExceptionSeverity severity,
                             object targetObject,
                             Exception innerException,
                             string recommendedAction,
                             string connectionId,
                             VimException.MethodFault faultCause,
                             List<VimException.LocalizableMessage> faultMessage,
                             string faultTypeId,
                             List<KeyValuePair<string, string>> dataInternal) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
            _faultTypeId = faultTypeId;
            _dataInternal = dataInternal;
        }
    }
}
