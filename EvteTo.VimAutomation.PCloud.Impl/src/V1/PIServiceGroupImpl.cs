/*
 * Models a service group identified by its id; no href is passed, so the uid is built from the id
 * under the given key within the connection.
 */
using EvteTo.VimAutomation.Cloud.Shared;

using EvteTo.VimAutomation.PCloud.Interop.V1;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.PCloud.Impl.V1
{
    internal class PIServiceGroupImpl : PIObjectImpl, PIServiceGroupInterop
    {
        public PIServiceGroupImpl(string name, string distinguishedNameKey, string id, string connecitonId) :
            base(name, distinguishedNameKey, null,id, connecitonId)
        {
        }
    }
}
