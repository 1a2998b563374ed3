/*
 * Reports a VmConfigFault for an unsupported delta disk format, holding a list of datastore
 * strings and the format string. The constructor forwards the ten shared fault arguments to the
 * base and stores both values, which the properties read and replace without checks.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class DeltaDiskFormatNotSupported : VmConfigFault
    {
        /// <summary>
        /// Datastore here is a list, unlike the single Datastore string on InvalidDatastore. The
        /// reference is stored as passed, so it may be null, empty, or changed later by its owner.
        /// </summary>
        List<string> _datastore;
        
        string _deltaDiskFormat;
        
        public DeltaDiskFormatNotSupported(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, List<string> datastore, string deltaDiskFormat) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _datastore = datastore;
            _deltaDiskFormat = deltaDiskFormat;
        }
        
        public List<string> Datastore
        {
            get
            {
                return _datastore;
            }
            set
            {
                _datastore = value;
            }
        }
        
        public string DeltaDiskFormat
        {
            get
            {
                return _deltaDiskFormat;
            }
            set
            {
                _deltaDiskFormat = value;
            }
        }
    }
}
