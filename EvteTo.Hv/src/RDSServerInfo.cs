/*
 * Gathers the full picture of one RDS server into six parts: identifier, base data, message
 * security, agent data, settings and runtime data. Each part is its own object held by reference,
 * and the properties pass those references through, so a caller that edits a returned part edits
 * this instance too.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerInfo
    {
        
        protected RDSServerId _id;

        /// <summary>
        /// RDSServerSummaryView holds these same parts plus summary data, but the two share no base
        /// type, so any copy between them must go field by field.
        /// </summary>
        protected RDSServerBase _base;

        protected RDSServerMessageSecurityData _messageSecurityData;

        protected RDSServerAgentData _agentData;

        protected RDSServerSettings _settings;

        /// <summary>
        /// Runtime data stays null until set, so readers must check it before using Status or
        /// SessionCount.
        /// </summary>
        protected RDSServerRuntimeData _runtimeData;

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

        public RDSServerBase Base
        {
            get
            {
                return this._base;
            }
            set
            {
                this._base = value;
            }
        }

        public RDSServerMessageSecurityData MessageSecurityData
        {
            get
            {
                return this._messageSecurityData;
            }
            set
            {
                this._messageSecurityData = value;
            }
        }

        public RDSServerAgentData AgentData
        {
            get
            {
                return this._agentData;
            }
            set
            {
                this._agentData = value;
            }
        }

        public RDSServerSettings Settings
        {
            get
            {
                return this._settings;
            }
            set
            {
                this._settings = value;
            }
        }

        public RDSServerRuntimeData RuntimeData
        {
            get
            {
                return this._runtimeData;
            }
            set
            {
                this._runtimeData = value;
            }
        }
    }
}
