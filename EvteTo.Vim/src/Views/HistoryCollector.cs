// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HistoryCollector : ViewBase
   {
      public HistoryCollector(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public void DestroyCollector()
      {
         var requestType = new DestroyCollectorRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void ResetCollector()
      {
         var requestType = new ResetCollectorRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void SetCollectorPageSize(int maxCount)
      {
         var requestType = new SetCollectorPageSizeRequestType();
         requestType._this = MoRef;
         requestType.maxCount = maxCount;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
