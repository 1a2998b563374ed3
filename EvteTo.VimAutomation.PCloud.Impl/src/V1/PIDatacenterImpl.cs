/*
 * Models a datacenter identified by its href, whose last path segment becomes the uid;
 * GetVCDSession asks the owning client's datacenter service for a session token.
 */
using EvteTo.VimAutomation.Cloud.Types.V1.RelatedObject;
using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    internal class PIDatacenterImpl : PIObjectImpl, PIDatacenterInterop
    {
        public PIDatacenterImpl(string name, string distinguishedNameKey, string href, string connecitonId)
            : base(name, distinguishedNameKey, href, connecitonId)
        {
        }
        public CISessionDetails GetVCDSession()
        {
            return Client.DatacenterService.GetVCDSessionToken(this);
        }
    }
}
