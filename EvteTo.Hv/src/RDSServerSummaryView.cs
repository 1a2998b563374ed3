/*
 * Presents one RDS server as seven parts: identifier, base data, message security, summary names,
 * agent data, settings and runtime data. It has the same parts as RDSServerInfo plus SummaryData,
 * each held by reference and passed through unchanged by its property.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerSummaryView
    {
        
        /// <summary>
        /// The Id may be null on a partly filled view, since no property rejects null.
        /// </summary>
        protected RDSServerId _id;

        protected RDSServerBase _base;

        protected RDSServerMessageSecurityData _messageSecurityData;

        /// <summary>
        /// SummaryData holds names as text while Base holds the farm and desktop identifiers, so
        /// the two can disagree if one is changed without the other; nothing here keeps them in
        /// step.
        /// </summary>
        protected RDSServerSummaryData _summaryData;

        protected RDSServerAgentData _agentData;

        protected RDSServerSettings _settings;

        /// <summary>
        /// Runtime data is a separate object, so it is shared with an RDSServerInfo instance
        /// whenever the same reference is assigned to both.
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

        public RDSServerSummaryData SummaryData
        {
            get
            {
                return this._summaryData;
            }
            set
            {
                this._summaryData = value;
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
