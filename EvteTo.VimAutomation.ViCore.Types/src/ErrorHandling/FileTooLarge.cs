/*
 * Extends FileFault with a datastore string and two sizes: the file's own size and an optional
 * maximum. The file argument goes to the base along with the ten shared values, and the other
 * three values are stored here behind read-write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FileTooLarge : FileFault
    {
        private string _datastore;
        private long _fileSize;
        /// <summary>
        /// This field is nullable, unlike _fileSize, so the fault can be built without a limit.
        /// Lifted comparisons then give false: with FileSize 5000 and MaxFileSize null, FileSize
        /// &gt; MaxFileSize is false, which can be mistaken for "within the limit".
        /// </summary>
        private long? _maxFileSize;
        
	    /// <summary>
	    /// Nothing ties fileSize to maxFileSize, so values where fileSize is below the maximum, or
	    /// negative, are stored exactly as given.
	    /// </summary>
	    public FileTooLarge(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string file, string datastore, long fileSize, long? maxFileSize) : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, file)
	    {
		    _datastore = datastore;
		    _fileSize = fileSize;
		    _maxFileSize = maxFileSize;
	    }

        public string Datastore 
        {
            get { return this._datastore; }
            set { this._datastore = value; }
        }

        public long FileSize 
        {
            get { return this._fileSize; }
            set { this._fileSize = value; }
        }

        public long? MaxFileSize 
        {
            get { return this._maxFileSize; }
            set { this._maxFileSize = value; }
        }
    }
}
