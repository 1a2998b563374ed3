/*
 * Carries the details of a VM configuration fault about a network that could not be used: the
 * device, its backing, whether it is connected, a reason and the network. The constructor hands
 * the ten shared fault arguments unchanged to the VmConfigFault base. It keeps the five extra
 * values in private fields, which the public properties read and overwrite directly.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class CannotUseNetwork : VmConfigFault
    {
        string _device;
        
        string _backing;
        
        bool _connected;
        
        string _reason;
        
        string _network;
        
        /// <summary>
        /// No argument is checked here, so null strings are stored as given. The last five
        /// parameters map one to one, in order, onto the fields.
        /// </summary>
        public CannotUseNetwork(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, string device, string backing, bool connected, string reason, string network) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _device = device;
            _backing = backing;
            _connected = connected;
            _reason = reason;
            _network = network;
        }
        
        public string Device
        {
            get
            {
                return _device;
            }
            set
            {
                _device = value;
            }
        }
        
        public string Backing
        {
            get
            {
                return _backing;
            }
            set
            {
                _backing = value;
            }
        }
        
        /// <summary>
        /// Unlike the string properties, Connected cannot hold null. This setter, like the others,
        /// replaces the stored value with no check.
        /// </summary>
        public bool Connected
        {
            get
            {
                return _connected;
            }
            set
            {
                _connected = value;
            }
        }
        
        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }
        
        public string Network
        {
            get
            {
                return _network;
            }
            set
            {
                _network = value;
            }
        }
    }
}
