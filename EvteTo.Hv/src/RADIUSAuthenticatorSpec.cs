/*
 * Holds the general data and the primary and secondary server specifications for a RADIUS
 * authenticator, the same three blocks as RADIUSAuthenticatorInfo but without an Id, and stores
 * each reference exactly as set.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RADIUSAuthenticatorSpec
    {
        
        protected RADIUSAuthenticatorGeneralData _general;

        protected RADIUSAuthenticatorServerSpec _primaryServer;

        /// <summary>
        /// A null secondary server is kept as null, and nothing here requires it to differ from the
        /// primary.
        /// </summary>
        protected RADIUSAuthenticatorServerSpec _secondaryServer;

        public RADIUSAuthenticatorGeneralData General
        {
            get
            {
                return this._general;
            }
            set
            {
                this._general = value;
            }
        }

        public RADIUSAuthenticatorServerSpec PrimaryServer
        {
            get
            {
                return this._primaryServer;
            }
            set
            {
                this._primaryServer = value;
            }
        }

        public RADIUSAuthenticatorServerSpec SecondaryServer
        {
            get
            {
                return this._secondaryServer;
            }
            set
            {
                this._secondaryServer = value;
            }
        }
    }
}
