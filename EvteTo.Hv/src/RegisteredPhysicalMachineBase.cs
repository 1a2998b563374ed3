/*
 * Holds a registered physical machine's name, DNS name and operating system, all strings read and
 * written directly.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RegisteredPhysicalMachineBase
    {
        
        /// <summary>
        /// Name and DnsName are separate fields, so the two may differ; nothing here derives one
        /// from the other or checks either for null or empty.
        /// </summary>
        protected string _name;

        protected string _dnsName;

        protected string _operatingSystem;

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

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
    }
}
