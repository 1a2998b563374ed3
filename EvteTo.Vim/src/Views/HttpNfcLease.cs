// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HttpNfcLease : ViewBase
   {
      public HttpNfcLease(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public int InitializeProgress { get; set; }

      public HttpNfcLeaseInfo Info { get; set; }

      public HttpNfcLeaseState State { get; set; }

      public LocalizedMethodFault Error { get; set; }

      public void HttpNfcLeaseAbort(LocalizedMethodFault fault)
      {
         var requestType = new HttpNfcLeaseAbortRequestType();
         requestType._this = MoRef;
         requestType.fault = fault;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void HttpNfcLeaseComplete()
      {
         var requestType = new HttpNfcLeaseCompleteRequestType();
         requestType._this = MoRef;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public HttpNfcLeaseManifestEntry[] HttpNfcLeaseGetManifest()
      {
         var requestType = new HttpNfcLeaseGetManifestRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void HttpNfcLeaseProgress(int percent)
      {
         var requestType = new HttpNfcLeaseProgressRequestType();
         requestType._this = MoRef;
         requestType.percent = percent;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
