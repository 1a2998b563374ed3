/*
 * Describes one RADIUS server: where it is and on which ports, how it authenticates, its shared
 * secret, its timeout and attempt limits, and realm strings. Each property is a bare read or write
 * of its protected field, with no range or format checks.
 */
namespace EvteTo.Hv
{
    using System.Security;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RADIUSAuthenticatorServerSpec
    {
        
        protected string _hostname;

        /// <summary>
        /// Ports are plain int, so an unset instance reports 0, and values outside 0 to 65535 are
        /// stored as given.
        /// </summary>
        protected int _authenticationPort;

        protected int _accountingPort;

        protected string _authenticationType;

        /// <summary>
        /// Held as a SecureString, and the setter keeps the caller's instance rather than a copy,
        /// so disposing or changing that instance elsewhere changes what this object holds.
        /// </summary>
        protected SecureString _sharedSecret;

        /// <summary>
        /// Plain int values, so both the timeout and the attempt count read 0 until they are set;
        /// the property name gives the timeout in seconds, but no conversion happens here.
        /// </summary>
        protected int _serverTimeoutSeconds;

        protected int _maxAttempts;

        /// <summary>
        /// Realm prefix and suffix are free text and may be null; nothing here joins them to a user
        /// name.
        /// </summary>
        protected string _realmPrefix;

        protected string _realmSuffix;

        public string Hostname
        {
            get
            {
                return this._hostname;
            }
            set
            {
                this._hostname = value;
            }
        }

        public int AuthenticationPort
        {
            get
            {
                return this._authenticationPort;
            }
            set
            {
                this._authenticationPort = value;
            }
        }

        public int AccountingPort
        {
            get
            {
                return this._accountingPort;
            }
            set
            {
                this._accountingPort = value;
            }
        }

        public string AuthenticationType
        {
            get
            {
                return this._authenticationType;
            }
            set
            {
                this._authenticationType = value;
            }
        }

        public SecureString SharedSecret
        {
            get
            {
                return this._sharedSecret;
            }
            set
            {
                this._sharedSecret = value;
            }
        }

        public int ServerTimeoutSeconds
        {
            get
            {
                return this._serverTimeoutSeconds;
            }
            set
            {
                this._serverTimeoutSeconds = value;
            }
        }

        public int MaxAttempts
        {
            get
            {
                return this._maxAttempts;
            }
            set
            {
                this._maxAttempts = value;
            }
        }

        public string RealmPrefix
        {
            get
            {
                return this._realmPrefix;
            }
            set
            {
                this._realmPrefix = value;
            }
        }

        public string RealmSuffix
        {
            get
            {
                return this._realmSuffix;
            }
            set
            {
                this._realmSuffix = value;
            }
        }
    }
}
