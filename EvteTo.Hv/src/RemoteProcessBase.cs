/*
 * Identifies one remote process by its numeric id, creation time and name.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RemoteProcessBase
    {
        
        /// <summary>
        /// ProcessId and CreateTime are plain long values that read 0 until set; they match the
        /// same-named fields in ProcessPerformanceData, but the two types share no base, so moving
        /// values between them must go field by field.
        /// </summary>
        protected long _processId;

        protected long _createTime;

        protected string _name;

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
    }
}
