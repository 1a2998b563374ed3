/*
 * Describes an import failure about a CPU register, holding the register name, a level, the
 * register value and the desired register value beside the common details passed to OvfImport. The
 * constructor stores all four after the base constructor has finished. Each value can be replaced
 * later through its property.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;

using SdkErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using SdkVimExceptionSeverity = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity;
using SdkLocalizableMessage = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.LocalizableMessage;
using SdkMethodFault = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.MethodFault;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
    public class OvfCpuCompatibility : OvfImport
    {
        private String _registerName;
        /// <summary>
        /// Taken as given with no range applied, so zero and negative numbers are kept as they are.
        /// </summary>
        private int _level;
        /// <summary>
        /// Register values are held as strings and not as numbers, so nothing here parses or
        /// compares them; any comparison of RegisterValue with DesiredRegisterValue is left to the
        /// code that reads the fault.
        /// </summary>
        private String _registerValue;
        private String _desiredRegisterValue;

        public OvfCpuCompatibility(String errorId, SdkErrorCategory errorCategory, String message,
            SdkVimExceptionSeverity severity, Object targetObject, Exception innerException,
            String recommendedAction, String connectionId, SdkMethodFault faultCause,
            List<SdkLocalizableMessage> faultMessage, String registerName, int level, String registerValue, String desiredRegisterValue) :
            base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction,
                 connectionId, faultCause, faultMessage)
        {
            _registerName = registerName;
            _level = level;
            _registerValue = registerValue;
            _desiredRegisterValue = desiredRegisterValue;
        }

        public String RegisterName
        {
            get { return (_registerName); }
            set { _registerName = value; }
        }

        public int Level
        {
            get { return (_level); }
            set { _level = value; }
        }

        public String RegisterValue
        {
            get { return (_registerValue); }
            set { _registerValue = value; }
        }

        public String DesiredRegisterValue
        {
            get { return (_desiredRegisterValue); }
            set { _desiredRegisterValue = value; }
        }
    }
}
