/*
 * Extends the CPU incompatibility fault with eight independent boolean flags: six named after
 * individual features, plus Other and OtherOnly. The constructor sends the ten shared fault
 * arguments and the five CpuIncompatible values up to that base, then stores the flags. The
 * properties read and overwrite those flags with no cross-check between them.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   public  class CpuIncompatible1ECX : CpuIncompatible
    {
        bool _sse3;
        
        bool _pclmulqdq;
        
        bool _ssse3;
        
        bool _sse41;
        
        bool _sse42;
        
        bool _aes;
        
        /// <summary>
        /// Other and the feature flags are stored independently. Nothing in this class derives
        /// Other from the rest or keeps it consistent with RegisterBits or DesiredBits.
        /// </summary>
        bool _other;
        
        /// <summary>
        /// OtherOnly is likewise only stored and is not computed from Other or the feature flags. A
        /// caller can therefore set it to true while Other is false.
        /// </summary>
        bool _otherOnly;
        
        /// <summary>
        /// The eight flags follow the base values in a fixed order. Because all of them are bool, a
        /// call that swaps two flags still compiles and silently sets the wrong properties.
        /// </summary>
        public CpuIncompatible1ECX(string errorId, VimException.ErrorCategory errorCategory, string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction, string connectionId, VimException.MethodFault faultCause, List<VimException.LocalizableMessage> faultMessage, int level, string registerName, string registerBits, string desiredBits, string host, bool sse3, bool pclmulqdq, bool ssse3, bool sse41, bool sse42, bool aes, bool other, bool otherOnly) : 
                base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, level, registerName, registerBits, desiredBits, host)
        {
            _sse3 = sse3;
            _pclmulqdq = pclmulqdq;
            _ssse3 = ssse3;
            _sse41 = sse41;
            _sse42 = sse42;
            _aes = aes;
            _other = other;
            _otherOnly = otherOnly;
        }
        
        public bool Sse3
        {
            get
            {
                return _sse3;
            }
            set
            {
                _sse3 = value;
            }
        }
        
        public bool Pclmulqdq
        {
            get
            {
                return _pclmulqdq;
            }
            set
            {
                _pclmulqdq = value;
            }
        }
        
        public bool Ssse3
        {
            get
            {
                return _ssse3;
            }
            set
            {
                _ssse3 = value;
            }
        }
        
        public bool Sse41
        {
            get
            {
                return _sse41;
            }
            set
            {
                _sse41 = value;
            }
        }
        
        public bool Sse42
        {
            get
            {
                return _sse42;
            }
            set
            {
                _sse42 = value;
            }
        }
        
        public bool Aes
        {
            get
            {
                return _aes;
            }
            set
            {
                _aes = value;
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
