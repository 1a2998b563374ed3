/*
 * Holds the details of a CPU incompatibility, treated as a virtual hardware compatibility issue:
 * an integer level, a register name, the register bits, the desired bits and a host. The
 * constructor forwards the ten shared fault arguments to VirtualHardwareCompatibilityIssue and
 * stores the five extra values. CpuIncompatible1ECX, CpuIncompatible81EDX and
 * CpuCompatibilityUnknown derive from this class and pass those same five values up through this
 * constructor.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class CpuIncompatible : VirtualHardwareCompatibilityIssue
    {
        int _level;
        
        string _registerName;
        
        string _registerBits;
        
        string _desiredBits;
        
        string _host;
        
        /// <summary>
        /// Nothing here checks or parses the bit strings or the level; they are stored exactly as
        /// received. So registerBits and desiredBits may differ in length or be null.
        /// </summary>
        public CpuIncompatible(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int level, string registerName, string registerBits, string desiredBits, string host) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
        {
            _level = level;
            _registerName = registerName;
            _registerBits = registerBits;
            _desiredBits = desiredBits;
            _host = host;
        }
        
        /// <summary>
        /// Level is a plain int with no range check, so any value, including a negative one, can be
        /// set and read back.
        /// </summary>
        public int Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
            }
        }
        
        public string RegisterName
        {
            get
            {
                return _registerName;
            }
            set
            {
                _registerName = value;
            }
        }
        
        public string RegisterBits
        {
            get
            {
                return _registerBits;
            }
            set
            {
                _registerBits = value;
            }
        }
        
        public string DesiredBits
        {
            get
            {
                return _desiredBits;
            }
            set
            {
                _desiredBits = value;
            }
        }
        
        public string Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }
    }
}
