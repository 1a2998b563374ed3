/*
 * Holds the input for registering an RDS server: its DNS name and operating system, the farm
 * identifier to join, and a source string.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerRegisterSpec
    {
        
        protected string _dnsName;

        protected string _operatingSystem;

        /// <summary>
        /// Farm may be left null, since the setter accepts any reference; whether that is allowed
        /// is decided outside this class.
        /// </summary>
        protected FarmId _farm;

        /// <summary>
        /// Source is free text, and no set of allowed values is checked here.
        /// </summary>
        protected string _source;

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

        public FarmId Farm
        {
            get
            {
                return this._farm;
            }
            set
            {
                this._farm = value;
            }
        }

        public string Source
        {
            get
            {
                return this._source;
            }
            set
            {
                this._source = value;
            }
        }
    }
}
