/*
 * Holds the session limit set by an administrator: a type string and a nullable maximum.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerSessionSettings
    {
        
        protected string _maxSessionsType;

        /// <summary>
        /// Paired with MaxSessionsSeenByAgent in RDSServerAgentMaxSessionsData; the two are
        /// separate fields in separate objects, so nothing keeps them equal.
        /// </summary>
        protected Nullable<int> _maxSessionsSetByAdmin;

        public string MaxSessionsType
        {
            get
            {
                return this._maxSessionsType;
            }
            set
            {
                this._maxSessionsType = value;
            }
        }

        public Nullable<int> MaxSessionsSetByAdmin
        {
            get
            {
                return this._maxSessionsSetByAdmin;
            }
            set
            {
                this._maxSessionsSetByAdmin = value;
            }
        }
    }
}
