/*
 * Holds the current state of an RDS server: a status string, a nullable session count and a load
 * preference string.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerRuntimeData
    {
        
        protected string _status;

        /// <summary>
        /// Nullable long, so null means the count is unknown, while 0 means no sessions; code that
        /// sums counts across servers must skip nulls or handle them explicitly.
        /// </summary>
        protected Nullable<long> _sessionCount;

        protected string _loadPreference;

        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        public Nullable<long> SessionCount
        {
            get
            {
                return this._sessionCount;
            }
            set
            {
                this._sessionCount = value;
            }
        }

        public string LoadPreference
        {
            get
            {
                return this._loadPreference;
            }
            set
            {
                this._loadPreference = value;
            }
        }
    }
}
