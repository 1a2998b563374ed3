/*
 * Records what is known about the agents on one RDS server: its DNS name and operating system, and
 * version and build strings for two agents. All six values are strings passed through unchanged.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerAgentData
    {
        
        protected string _dnsName;

        protected string _operatingSystem;

        /// <summary>
        /// Version and build number are separate strings that are never parsed or compared here, so
        /// putting versions in order needs parsing elsewhere.
        /// </summary>
        protected string _agentVersion;

        protected string _agentBuildNumber;

        /// <summary>
        /// The remote experience fields mirror the agent version pair and are likewise free text
        /// that stays null until set.
        /// </summary>
        protected string _remoteExperienceAgentVersion;

        protected string _remoteExperienceAgentBuildNumber;

        public string DnsName
        {
            get
            {
                return this._dnsName;
            }
            set
            {
                this._dnsName = value;
            }
        }

        public string OperatingSystem
        {
            get
            {
                return this._operatingSystem;
            }
            set
            {
                this._operatingSystem = value;
            }
        }

        public string AgentVersion
        {
            get
            {
                return this._agentVersion;
            }
            set
            {
                this._agentVersion = value;
            }
        }

        public string AgentBuildNumber
        {
            get
            {
                return this._agentBuildNumber;
            }
            set
            {
                this._agentBuildNumber = value;
            }
        }

        public string RemoteExperienceAgentVersion
        {
            get
            {
                return this._remoteExperienceAgentVersion;
            }
            set
            {
                this._remoteExperienceAgentVersion = value;
            }
        }

        public string RemoteExperienceAgentBuildNumber
        {
            get
            {
                return this._remoteExperienceAgentBuildNumber;
            }
            set
            {
                this._remoteExperienceAgentBuildNumber = value;
            }
        }
    }
}
