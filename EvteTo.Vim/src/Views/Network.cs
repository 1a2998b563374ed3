// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class Network : ManagedEntity
   {
      public Network(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public NetworkSummary Summary { get; set; }

      public ManagedObjectReference[] Host { get; set; }

      public ManagedObjectReference[] Vm { get; set; }

      public Network_LinkedView LinkedView { get; set; }
   }

   public class Network_LinkedView
   {
      public HostSystem[] Host { get; set; }

      public VirtualMachine[] Vm { get; set; }
   }
}
