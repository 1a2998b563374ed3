/*
 * Extends CpuIncompatible with three boolean flags named Model, Family and Stepping. The
 * constructor forwards fifteen arguments to CpuIncompatible: the ten common error fields plus
 * level, registerName, registerBits, desiredBits and host. It then stores the three flags in
 * fields behind plain read and write properties.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class FaultToleranceCpuIncompatible : CpuIncompatible
    {

        /// <summary>
        /// Each flag is set independently, so any combination is accepted; for example, model true
        /// with family and stepping false is stored exactly as that.
        /// </summary>
        private bool _model;

        public bool Model
        {
            get
            {
                return _model;
            }

            set
            {
                _model = value;
            }
        }

        private bool _family;

        public bool Family
        {
            get
            {
                return _family;
            }

            set
            {
                _family = value;
            }
        }

        private bool _stepping;

        public bool Stepping
        {
            get
            {
                return _stepping;
            }

            set
            {
                _stepping = value;
            }
        }

        /// <summary>
        /// The three bools come last, in the order model, family, stepping. Since they share a
        /// type, reordering them at a call site compiles but assigns each value to the wrong
        /// property.
        /// </summary>
        public FaultToleranceCpuIncompatible(string errorId,
                                             VimException.ErrorCategory errorCategory,
                                             string message,
                                             VimException.VimExceptionSeverity severity,
                                             object targetObject,
                                             Exception innerException,
                                             string recommendedAction,
                                             string connectionId,
                                             VimException.MethodFault faultCause,
                                             List<VimException.LocalizableMessage> faultMessage,
                                             int level,
                                             string registerName,
                                             string registerBits,
                                             string desiredBits,
                                             string host,
                                             bool model,
                                             bool family,
                                             bool stepping) : base( errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, level, registerName, registerBits, desiredBits, host )
        {
            // These assignments run after CpuIncompatible's constructor has finished, so the base
            // never sees the three flags.
            _model = model;
            _family = family;
            _stepping = stepping;
        }
    }
}
