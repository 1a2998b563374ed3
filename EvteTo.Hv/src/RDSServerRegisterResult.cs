/*
 * Holds the outcome of registering an RDS server: the new server's identifier and a pairing token
 * string.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerRegisterResult
    {
        
        protected RDSServerId _id;

        /// <summary>
        /// The token is an ordinary string, not a SecureString, and it stays in memory as long as
        /// this object does.
        /// </summary>
        protected string _pairingToken;

        public RDSServerId Id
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

        public string PairingToken
        {
            get
            {
                return this._pairingToken;
            }
            set
            {
                this._pairingToken = value;
            }
        }
    }
}
