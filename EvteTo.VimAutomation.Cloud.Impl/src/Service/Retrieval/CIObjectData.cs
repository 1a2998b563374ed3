/*
 * Immutable holder that pairs a query record, a view link and a view object for one entity.
 * Retrieval strategies fill in only the parts they have and leave the rest as default; for
 * example, href and id retrieval pass no record.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service.Retrieval
{
    internal class CIObjectData<TR, TV>
        where TR : QueryResultRecord
        where TV : Entity
    {
        private readonly TR _record;
        private readonly Link _viewLink;
        private readonly TV _viewObject;

        public CIObjectData(TR record, Link viewLink, TV viewObject)
        {
            _record = record;
            _viewLink = viewLink;
            _viewObject = viewObject;
        }

        public TV ViewObject
        {
            get { return _viewObject; }
        }

        public Link ViewLink
        {
            get { return _viewLink; }
        }

        public TR Record
        {
            get { return _record; }
        }
    }
}
