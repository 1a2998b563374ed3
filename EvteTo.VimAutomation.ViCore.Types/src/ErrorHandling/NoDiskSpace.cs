/*
 * Adds a datastore string to a file fault. The constructor hands the ten common arguments and file
 * to FileFault, keeping only datastore in its own field, which Datastore reads and writes.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    #region Usings

    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

    #endregion

    public class NoDiskSpace : FileFault
    {
        private string _datastore;

        /// <summary>
        /// file and datastore are both strings and sit side by side, so swapped arguments compile
        /// without error, and neither value is checked.
        /// </summary>
        public NoDiskSpace(string errorId, VimException.ErrorCategory errorCategory,
            string message, VimException.VimExceptionSeverity severity, object targetObject,
            System.Exception innerException, string recommendedAction, string connectionId,
            VimException.MethodFault faultCause, System.Collections.Generic.List<VimException.LocalizableMessage> faultMessage,
            string file, string datastore) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
            connectionId, faultCause, faultMessage, file)
        {
            _datastore = datastore;
        }

        public string Datastore
        {
            get { return _datastore; }
            set { _datastore = value; }
        }
    }
}
