/*
 * Extends NotEnoughLicenses with three values: the strings Cs and CsName, and a list of host
 * license states typed only as object. The constructor sends the ten common error fields up to the
 * base, then stores cs, csName and the list. Each value is exposed through a property with plain
 * get and set.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FailToEnableSPBM : NotEnoughLicenses
    {

        /// <summary>
        /// Stored as passed, with no null check.
        /// </summary>
        private string _cs;

        public string Cs
        {
            get
            {
                return _cs;
            }

            set
            {
                _cs = value;
            }
        }

        private string _csName;

        public string CsName
        {
            get
            {
                return _csName;
            }

            set
            {
                _csName = value;
            }
        }

        /// <summary>
        /// The list is typed as List&lt;object&gt;, so its items carry no compile-time type; a
        /// reader has to cast or test each element before using it.
        /// </summary>
        private List<object> _hostLicenseStatesInternal;

        public List<object> HostLicenseStatesInternal
        {
            get
            {
                return _hostLicenseStatesInternal;
            }

            set
            {
                _hostLicenseStatesInternal = value;
            }
        }

        /// <summary>
        /// cs and csName are adjacent strings, so swapping them compiles but exchanges what Cs and
        /// CsName return.
        /// </summary>
        public FailToEnableSPBM(string errorId,
                                VimException.ErrorCategory errorCategory,
                                string message,
                                VimException.VimExceptionSeverity severity,
                                object targetObject,
                                Exception innerException,
                                string recommendedAction,
                                string connectionId,
                                VimException.MethodFault faultCause,
                                List<VimException.LocalizableMessage> faultMessage,
                                string cs,
                                string csName,
                                List<object> hostLicenseStatesInternal) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
            _cs = cs;
            _csName = csName;
            _hostLicenseStatesInternal = hostLicenseStatesInternal;
        }
    }
}
