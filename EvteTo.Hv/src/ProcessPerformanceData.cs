/*
 * Records one process's resource readings alongside what identifies it: its name, numeric id,
 * creation time and user name. Properties pass values straight to and from the protected fields,
 * with no checks and no unit conversion.
 */
namespace EvteTo.Hv
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class ProcessPerformanceData
    {
        
        /// <summary>
        /// Nullable, so a reading that was never supplied stays null and can be told apart from a
        /// real reading of zero.
        /// </summary>
        protected Nullable<double> _cpu;

        protected Nullable<double> _memory;

        protected Nullable<double> _disk;

        protected string _name;

        /// <summary>
        /// ProcessId and CreateTime are plain long values, so an unset instance reports 0 for each;
        /// CreateTime is kept as a raw number, and this code fixes no unit or epoch for it.
        /// </summary>
        protected long _processId;

        protected long _createTime;

        protected string _userName;

        public Nullable<double> Cpu
        {
            get
            {
                return this._cpu;
            }
            set
            {
                this._cpu = value;
            }
        }

        public Nullable<double> Memory
        {
            get
            {
                return this._memory;
            }
            set
            {
                this._memory = value;
            }
        }

        public Nullable<double> Disk
        {
            get
            {
                return this._disk;
            }
            set
            {
                this._disk = value;
            }
        }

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

        public long ProcessId
        {
            get
            {
                return this._processId;
            }
            set
            {
                this._processId = value;
            }
        }

        public long CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                this._createTime = value;
            }
        }

        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                this._userName = value;
            }
        }
    }
}
