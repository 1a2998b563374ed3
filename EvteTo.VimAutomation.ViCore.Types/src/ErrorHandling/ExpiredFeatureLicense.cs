/*
 * Extends NotEnoughLicenses with a feature name, a count and an expiration date. The constructor
 * passes the ten common error fields to the base, then stores the three extra values. The Feature,
 * Count and ExpirationDate properties return those values and allow them to be replaced.
 * ExpiredAddonLicense and ExpiredEditionLicense build on this constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class ExpiredFeatureLicense : NotEnoughLicenses
    {

        private string _feature;

        public string Feature
        {
            get
            {
                return _feature;
            }

            set
            {
                _feature = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including zero and negative numbers, because no range check is
        /// made.
        /// </summary>
        private int _count;

        public int Count
        {
            get
            {
                return _count;
            }

            set
            {
                _count = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so the stored date is a copy. Its Kind is kept as given, with
        /// no conversion to UTC or local time.
        /// </summary>
        private DateTime _expirationDate;

        public DateTime ExpirationDate
        {
            get
            {
                return _expirationDate;
            }

            set
            {
                _expirationDate = value;
            }
        }

        /// <summary>
        /// The three extra values are assigned only after NotEnoughLicenses has finished
        /// constructing, so the base classes never see them.
        /// </summary>
        public ExpiredFeatureLicense(string errorId,
                                     VimException.ErrorCategory errorCategory,
                                     string message,
                                     VimException.VimExceptionSeverity severity,
                                     object targetObject,
                                     Exception innerException,
                                     string recommendedAction,
                                     string connectionId,
                                     VimException.MethodFault faultCause,
                                     List<VimException.LocalizableMessage> faultMessage,
                                     string feature,
                                     int count,
                                     DateTime expirationDate) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage )
        {
            _feature = feature;
            _count = count;
            _expirationDate = expirationDate;
        }
    }
}
