// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class ExtensionManager : ViewBase
   {
      public ExtensionManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public Extension[] ExtensionList { get; set; }

      public Extension FindExtension(string extensionKey)
      {
         var requestType = new FindExtensionRequestType();
         requestType._this = MoRef;
         requestType.extensionKey = extensionKey;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
