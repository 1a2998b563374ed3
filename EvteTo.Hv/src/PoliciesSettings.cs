/*
 * Carries five policy values, each kept as a string behind a property that reads or writes its
 * protected field unchanged. Because every value is text rather than a bool or enumeration,
 * nothing here limits what may be stored; a misspelled value is accepted, and only code that later
 * reads the string can reject it.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class PoliciesSettings
    {
        
        protected string _allowMultimediaRedirection;

        protected string _allowUSBAccess;

        protected string _allowRemoteMode;

        protected string _allowPCoIPHardwareAcceleration;

        /// <summary>
        /// Kept as a string like the others even though its name speaks of a priority, so any order
        /// or number it holds is neither parsed nor range-checked here.
        /// </summary>
        protected string _pcoipHardwareAccelerationPriority;

        public string AllowMultimediaRedirection
        {
            get
            {
                return this._allowMultimediaRedirection;
            }
            set
            {
                this._allowMultimediaRedirection = value;
            }
        }

        public string AllowUSBAccess
        {
            get
            {
                return this._allowUSBAccess;
            }
            set
            {
                this._allowUSBAccess = value;
            }
        }

        public string AllowRemoteMode
        {
            get
            {
                return this._allowRemoteMode;
            }
            set
            {
                this._allowRemoteMode = value;
            }
        }

        public string AllowPCoIPHardwareAcceleration
        {
            get
            {
                return this._allowPCoIPHardwareAcceleration;
            }
            set
            {
                this._allowPCoIPHardwareAcceleration = value;
            }
        }

        public string PcoipHardwareAccelerationPriority
        {
            get
            {
                return this._pcoipHardwareAccelerationPriority;
            }
            set
            {
                this._pcoipHardwareAccelerationPriority = value;
            }
        }
    }
}
