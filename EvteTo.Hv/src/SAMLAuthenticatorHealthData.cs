/*
 * Holds a label and a metadata URL for a SAML authenticator's health record.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class SAMLAuthenticatorHealthData
    {
        
        protected string _label;

        /// <summary>
        /// The URL is kept as a string, not a Uri, so it is neither parsed nor checked when it is
        /// set.
        /// </summary>
        protected string _metadataURL;

        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
            }
        }

        public string MetadataURL
        {
            get
            {
                return this._metadataURL;
            }
            set
            {
                this._metadataURL = value;
            }
        }
    }
}
