/*
 * Holds the outcome of registering a physical machine: a MachineId rather than a dedicated
 * identifier type, and a pairing token string.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RegisteredPhysicalMachineRegisterResult
    {
        
        protected MachineId _id;

        /// <summary>
        /// The token is a plain string that stays readable from this object for as long as the
        /// object lives.
        /// </summary>
        protected string _pairingToken;

        public MachineId Id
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
