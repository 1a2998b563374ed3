/*
 * Pairs a message security mode, stored as free text, with a flag for enhanced mode support.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerMessageSecurityData
    {
        
        protected string _messageSecurityMode;

        /// <summary>
        /// A plain bool, so an instance on which it was never set reports false, which cannot be
        /// told apart from an explicit false; the mode string is not checked against it.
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
