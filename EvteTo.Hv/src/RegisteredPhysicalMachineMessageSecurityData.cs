/*
 * Has the same shape as the RDS server message security data, a free-text mode and an
 * enhanced-mode support flag, but is kept as a separate type.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RegisteredPhysicalMachineMessageSecurityData
    {
        
        protected string _messageSecurityMode;

        /// <summary>
        /// Defaults to false when unset, and nothing ties its value to the mode string.
        /// </summary>
        protected bool _messageSecurityEnhancedModeSupported;

        public string MessageSecurityMode
        {
            get
            {
                return this._messageSecurityMode;
            }
            set
            {
                this._messageSecurityMode = value;
            }
        }

        public bool MessageSecurityEnhancedModeSupported
        {
            get
            {
                return this._messageSecurityEnhancedModeSupported;
            }
            set
            {
                this._messageSecurityEnhancedModeSupported = value;
            }
        }
    }
}
