/*
 * Describes an OVF export fault caused by a connected ISO, keeping the CD-ROM as an untyped object
 * along with a file name. The constructor forwards the ten shared fault arguments to OvfExport,
 * which passes them on through OvfFault to VimFault. It then stores the two extra values.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class ConnectedIso : OvfExport
    {
        /// <summary>
        /// This field is typed as object, so whatever the caller passes, including null, is kept
        /// and handed back unconverted.
        /// </summary>
        object _cdromInternal;
        
        string _filename;
        
        public ConnectedIso(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, object cdromInternal, string filename) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _cdromInternal = cdromInternal;
            _filename = filename;
        }
        
        public object CdromInternal
        {
            get
            {
                return _cdromInternal;
            }
            set
            {
                _cdromInternal = value;
            }
        }
        
        public string Filename
        {
            get
            {
                return _filename;
            }
            set
            {
                _filename = value;
            }
        }
    }
}
