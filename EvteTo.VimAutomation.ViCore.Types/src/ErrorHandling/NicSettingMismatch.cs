/*
 * Carries two integer counts, NumberOfNicsInSpec and NumberOfNicsInVM, on top of a customization
 * fault. The constructor passes the ten common arguments to CustomizationFault and stores both
 * counts, which the properties return and overwrite.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NicSettingMismatch : CustomizationFault
    {
        private int _numberOfNicsInSpec;
        private int _numberOfNicsInVM;

        /// <summary>
        /// Neither count is range-checked, so zero or negative values are kept. Nothing here
        /// requires the two to differ: 2 and 2 would be stored just like 2 and 3.
        /// </summary>
        public NicSettingMismatch(string errorId, VimException.ErrorCategory errorCategory, string message,
            VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException,
            string recommendedAction, string connectionId, VimException.MethodFault faultCause,
            System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage, int numberOfNicsInSpec,
            int numberOfNicsInVM) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage)
        {
            _numberOfNicsInSpec = numberOfNicsInSpec;
            _numberOfNicsInVM = numberOfNicsInVM;
        }

        public int NumberOfNicsInSpec
        {
            get { return _numberOfNicsInSpec; }
            set { _numberOfNicsInSpec = value; }
        }

        public int NumberOfNicsInVM
        {
            get { return _numberOfNicsInVM; }
            set { _numberOfNicsInVM = value; }
        }
    }
}
