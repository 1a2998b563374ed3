/*
 * Extends the CPU incompatibility fault with six boolean flags: four named after individual
 * features, plus Other and OtherOnly. Its constructor passes the ten shared fault arguments and
 * the five CpuIncompatible values up to that base, then stores the flags. The properties expose
 * the flags for reading and writing without validation.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class CpuIncompatible81EDX : CpuIncompatible
    {
        bool _nx;
        
        bool _ffxsr;
        
        bool _rdtscp;
        
        bool _lm;
        
        bool _other;
        
        /// <summary>
        /// OtherOnly and Other are plain stored flags, not derived from the others. This class does
        /// not prevent a combination such as OtherOnly true with Other false.
        /// </summary>
        bool _otherOnly;
        
        /// <summary>
        /// The six flags come after the inherited values, in the order the fields are declared. All
        /// of them are bool, so a swapped pair still compiles and sets the wrong properties.
        /// </summary>
        public CpuIncompatible81EDX(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int level, string registerName, string registerBits, string desiredBits, string host, bool nx, bool ffxsr, bool rdtscp, bool lm, bool other, bool otherOnly) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, level, registerName, registerBits, desiredBits, host)
        {
            _nx = nx;
            _ffxsr = ffxsr;
            _rdtscp = rdtscp;
            _lm = lm;
            _other = other;
            _otherOnly = otherOnly;
        }
        
        public bool Nx
        {
            get
            {
                return _nx;
            }
            set
            {
                _nx = value;
            }
        }
        
        public bool Ffxsr
        {
            get
            {
                return _ffxsr;
            }
            set
            {
                _ffxsr = value;
            }
        }
        
        public bool Rdtscp
        {
            get
            {
                return _rdtscp;
            }
            set
            {
                _rdtscp = value;
            }
        }
        
        public bool Lm
        {
            get
            {
                return _lm;
            }
            set
            {
                _lm = value;
            }
        }
        
        public bool Other
        {
            get
            {
                return _other;
            }
            set
            {
                _other = value;
            }
        }
        
        public bool OtherOnly
        {
            get
            {
                return _otherOnly;
            }
            set
            {
                _otherOnly = value;
            }
        }
    }
}
