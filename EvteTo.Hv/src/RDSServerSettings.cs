/*
 * Groups the session limit set by the administrator, the limit data seen by the agent, and an
 * enabled flag for one RDS server.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerSettings
    {
        
        /// <summary>
        /// Either nested object may be null; both are stored by reference as given.
        /// </summary>
        protected RDSServerSessionSettings _sessionSettings;

        protected RDSServerAgentMaxSessionsData _agentMaxSessionsData;

        /// <summary>
        /// A plain bool that defaults to false, so a newly built settings object reads as disabled
        /// until Enabled is set.
        /// </summary>
        protected bool _enabled;

        public RDSServerSessionSettings SessionSettings
        {
            get
            {
                return this._sessionSettings;
            }
            set
            {
                this._sessionSettings = value;
            }
        }

        public RDSServerAgentMaxSessionsData AgentMaxSessionsData
        {
            get
            {
                return this._agentMaxSessionsData;
            }
            set
            {
                this._agentMaxSessionsData = value;
            }
        }

        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }
    }
}
