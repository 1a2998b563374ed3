/*
 * Describes one RADIUS authenticator as an identifier, a general data block, and primary and
 * secondary server specifications, each a reference its property stores without checks. It carries
 * the same three blocks as RADIUSAuthenticatorSpec, plus the Id.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RADIUSAuthenticatorInfo
    {
        
        protected RADIUSAuthenticatorId _id;

        protected RADIUSAuthenticatorGeneralData _general;

        protected RADIUSAuthenticatorServerSpec _primaryServer;

        /// <summary>
        /// Both server properties share one type, and the setters keep the reference they are
        /// given, so assigning one RADIUSAuthenticatorServerSpec to both makes them the same object
        /// and editing either edits the other; a null secondary is stored as null.
        /// </summary>
        protected RADIUSAuthenticatorServerSpec _secondaryServer;

        public RADIUSAuthenticatorId Id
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
