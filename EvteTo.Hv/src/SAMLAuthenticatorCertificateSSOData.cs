/*
 * Holds two mode settings as free-text strings, a trigger mode and a password mode, each passed
 * through its property unchanged.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class SAMLAuthenticatorCertificateSSOData
    {
        
        /// <summary>
        /// Neither string is checked against a set of allowed values, so a misspelled mode is
        /// stored as given.
        /// </summary>
        protected string _triggerMode;

        protected string _passwordMode;

        public string TriggerMode
        {
            get
            {
                return this._triggerMode;
            }
            set
            {
                this._triggerMode = value;
            }
        }

        public string PasswordMode
        {
            get
            {
                return this._passwordMode;
            }
            set
            {
                this._passwordMode = value;
            }
        }
    }
}
