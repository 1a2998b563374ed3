/*
 * Extends ResourceInUse, whose constructor takes two strings, type and name, beyond the ten common
 * arguments. Those twelve arguments are forwarded, and four more strings fill Host, HostName, Ds
 * and DsName verbatim. Six string parameters sit next to each other, so swapping two of them
 * compiles without complaint but fills the wrong properties.
 */
using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class QuiesceDatastoreIOForHAFailed : ResourceInUse
    {
        private string _host;
        private string _hostName;
        private string _ds;
        private string _dsName;
        /// <summary>
        /// type and name go to ResourceInUse, while host, hostName, ds and dsName are assigned here
        /// in that order, with no null or empty check.
        /// </summary>
        public QuiesceDatastoreIOForHAFailed(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string type, string name, string host, string hostName, string ds, string dsName) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, type, name)
        {
            _host = host;
            _hostName = hostName;
            _ds = ds;
            _dsName = dsName;
        }
        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }
        public string HostName
        {
            get { return _hostName; }
            set { _hostName = value; }
        }
        public string Ds
        {
            get { return _ds; }
            set { _ds = value; }
        }
        public string DsName
        {
            get { return _dsName; }
            set { _dsName = value; }
        }
    }
}
