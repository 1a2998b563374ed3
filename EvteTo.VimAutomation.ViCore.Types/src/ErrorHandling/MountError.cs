/*
 * A CustomizationFault holding a vm string and an integer disk index. After the ten shared
 * arguments reach the base, the two extras are saved in private fields behind read-write
 * properties.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class MountError : CustomizationFault
    {
        private string _vm;
        /// <summary>
        /// An int, so the index always has a value. Nothing here limits it, so -1, or a number
        /// larger than any real disk index, is stored as passed.
        /// </summary>
        private int _diskIndex;

        public MountError(string errorId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory, string message, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity severity, object targetObject, System.Exception innerException, string recommendedAction, string connectionId, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault faultCause, System.Collections.Generic.List<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage> faultMessage, string vm, int diskIndex) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _vm = vm;
            _diskIndex = diskIndex;
        }

        public string Vm
        {
            get
            {
                return _vm;
            }

            // Vm and DiskIndex are set independently; changing one does not reset the other.
            set
            {
                _vm = value;
            }
        }

        public int DiskIndex
        {
            get
            {
                return _diskIndex;
            }

            set
            {
                _diskIndex = value;
            }
        }
    }
}
