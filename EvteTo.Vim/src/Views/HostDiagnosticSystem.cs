// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class HostDiagnosticSystem : ViewBase
   {
      public HostDiagnosticSystem(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public HostDiagnosticPartition ActivePartition { get; set; }

      public HostDiagnosticPartition[] QueryAvailablePartition()
      {
         var requestType = new QueryAvailablePartitionRequestType();
         requestType._this = MoRef;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void SelectActivePartition(HostScsiDiskPartition partition)
      {
         var requestType = new SelectActivePartitionRequestType();
         requestType._this = MoRef;
         requestType.partition = partition;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
