/*
 * Holds two optional choices for resuming a task: whether to retry failed VMs and whether to stop
 * on error.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class ResumeTaskSpec
    {
        
        /// <summary>
        /// Both are nullable bool, so each has three states: true, false, and null for not given.
        /// </summary>
        protected Nullable<bool> _retryFailedVMs;

        protected Nullable<bool> _stopOnError;

        public Nullable<bool> RetryFailedVMs
        {
            get
            {
                return this._retryFailedVMs;
            }
            set
            {
                this._retryFailedVMs = value;
            }
        }

        public Nullable<bool> StopOnError
        {
            get
            {
                return this._stopOnError;
            }
            set
            {
                this._stopOnError = value;
            }
        }
    }
}
