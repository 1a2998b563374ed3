// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class DiagnosticManager : ViewBase
   {
      public DiagnosticManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public DiagnosticManagerLogHeader BrowseDiagnosticLog(ManagedObjectReference host, string key, int? start, int? lines)
      {
         var requestType = new BrowseDiagnosticLogRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         requestType.key = key;
         requestType.start = start;
         requestType.lines = lines;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public ManagedObjectReference GenerateLogBundles_Task(bool includeDefault, ManagedObjectReference[] host)
      {
         var requestType = new GenerateLogBundles_TaskRequestType();
         requestType._this = MoRef;
         requestType.includeDefault = includeDefault;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public DiagnosticManagerLogDescriptor[] QueryDescriptions(ManagedObjectReference host)
      {
         var requestType = new QueryDescriptionsRequestType();
         requestType._this = MoRef;
         requestType.host = host;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
