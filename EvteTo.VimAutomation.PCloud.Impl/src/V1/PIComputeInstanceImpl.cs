/*
 * Models a compute instance whose uid is built from its id, since its href is passed as null, and
 * which carries its region and service group. GetVCDSession asks the owning client's instance
 * service for a session token for this instance.
 */
using EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    internal class PIComputeInstanceImpl : PIObjectImpl, PIComputeInstanceInterop
    {
        public PIComputeInstanceImpl(string name, string distinguishedNameKey, string id, string region, PIServiceGroup serviceGroup, string connecitonId)
            : base(name, distinguishedNameKey, null, id, connecitonId)
        {
            ServiceGroup = serviceGroup;
            Region = region;
        }

        public CISessionDetails GetVCDSession()
        {
            return Client.PIInstanceService.GetVCDSessionToken(this);
        }

        #region PIComputeInstance Implementation

        public string Region { get; private set; }

        public PIServiceGroup ServiceGroup { get; private set; }
        #endregion
    }
}
