/*
 * Error type derived from NotEnoughLicenses that adds an integer limit to the standard error
 * details. The constructor passes its first ten arguments to the base class and keeps the last in
 * a private field, which Limit reads and writes.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region VmLimitLicense 
    public class VmLimitLicense : NotEnoughLicenses
    {
        private int _limit;
        public VmLimitLicense(
            string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, Object targetObject, Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            List<VimException.LocalizableMessage> faultMessage, int limit)
            : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId,
                    faultCause, faultMessage)
        {
            // No range check is made here, so zero or negative values are stored as given.
            _limit = limit;
        }

        ///<summary>Licensed amount of concurrent vm running</summary>
        public int Limit
        {
            get { return this._limit; }
            set{ this._limit = value;}
        }
    }
    #endregion
}
