/*
 * Combines a SAML authenticator's identifier, its health data, and an array of
 * per-connection-server records, each held by reference and returned unchanged.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class SAMLAuthenticatorHealthInfo
    {
        
        protected SAMLAuthenticatorId _id;

        protected SAMLAuthenticatorHealthData _data;

        /// <summary>
        /// The array is stored as given, so either a null array or an empty one is possible, and
        /// readers must check for null before iterating.
        /// </summary>
        protected SAMLAuthenticatorHealthConnectionServerConnectionData[] _connectionServerData;

        public SAMLAuthenticatorId Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public SAMLAuthenticatorHealthData Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        public SAMLAuthenticatorHealthConnectionServerConnectionData[] ConnectionServerData
        {
            get
            {
                return this._connectionServerData;
            }
            set
            {
                this._connectionServerData = value;
            }
        }
    }
}
