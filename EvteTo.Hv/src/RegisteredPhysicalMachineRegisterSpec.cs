/*
 * Holds the input for registering a physical machine: its DNS name, its operating system and a
 * source string. Unlike the RDS server registration input, it has no farm field.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RegisteredPhysicalMachineRegisterSpec
    {
        
        protected string _dnsName;

        protected string _operatingSystem;

        /// <summary>
        /// Source is free text; the setter accepts null, empty or any other value unchecked.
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
