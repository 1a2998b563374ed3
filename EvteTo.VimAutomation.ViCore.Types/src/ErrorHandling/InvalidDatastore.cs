/*
 * Describes an invalid datastore by two strings, datastore and name, on top of the VimFault data.
 * The constructor forwards the ten shared fault arguments and stores the two values, which the
 * properties read and overwrite directly. DatastoreNotWritableOnHost extends this class with a
 * host.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class InvalidDatastore : VimFault
    {
        string _datastore;
        
        string _name;
        
        /// <summary>
        /// Neither string is checked, so null or empty values are stored as given.
        /// </summary>
        public InvalidDatastore(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string datastore, string name) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _datastore = datastore;
            _name = name;
        }
        
        public string Datastore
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
        
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}
