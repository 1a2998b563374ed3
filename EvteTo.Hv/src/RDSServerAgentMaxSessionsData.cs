/*
 * Holds the session limit as reported from the agent side: a type string and a nullable count.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerAgentMaxSessionsData
    {
        
        protected string _maxSessionsType;

        /// <summary>
        /// Nullable, so null means no count was reported, while 0 is an explicit value; the type
        /// string is not checked against the count.
        /// </summary>
        protected Nullable<int> _maxSessionsSeenByAgent;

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

        public Nullable<int> MaxSessionsSeenByAgent
        {
            get
            {
                return this._maxSessionsSeenByAgent;
            }
            set
            {
                this._maxSessionsSeenByAgent = value;
            }
        }
    }
}
