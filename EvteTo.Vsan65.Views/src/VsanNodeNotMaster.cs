/*
 * Declares a VimFault subtype carrying a string VsanMasterUuid and a nullable
 * CmmdsMasterButNotStatsMaster flag.
 */
using EvteTo.Vim;

namespace EvteTo.Vsan65.Views
{
    public class VsanNodeNotMaster : VimFault
    {
        public string VsanMasterUuid
        {
            get;
            set;
        }

        public bool? CmmdsMasterButNotStatsMaster
        {
            get;
            set;
        }
    }
}
