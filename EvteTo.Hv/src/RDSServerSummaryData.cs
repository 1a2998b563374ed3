/*
 * Carries farm and desktop names as plain strings; they are text copies only, and nothing here
 * ties them to the FarmId and DesktopId held in RDSServerBase.
 */
namespace EvteTo.Hv
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using EvteTo.Hv.Helpers;
    
    
    public class RDSServerSummaryData
    {
        
        protected string _farmName;

        protected string _desktopName;

        public string FarmName
        {
            get
            {
                return this._farmName;
            }
            set
            {
                this._farmName = value;
            }
        }

        public string DesktopName
        {
            get
            {
                return this._desktopName;
            }
            set
            {
                this._desktopName = value;
            }
        }
    }
}
