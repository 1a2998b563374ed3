// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class GuestOperationsManager : ViewBase
   {
      public GuestOperationsManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public ManagedObjectReference AuthManager { get; set; }

      public ManagedObjectReference FileManager { get; set; }

      public ManagedObjectReference ProcessManager { get; set; }
   }
}
