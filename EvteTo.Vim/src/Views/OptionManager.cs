// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class OptionManager : ViewBase
   {
      public OptionManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      public OptionDef[] SupportedOption { get; set; }

      public OptionValue[] Setting { get; set; }

      public OptionValue[] QueryOptions(string name)
      {
         var requestType = new QueryOptionsRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void UpdateOptions(OptionValue[] changedValue)
      {
         var requestType = new UpdateOptionsRequestType();
         requestType._this = MoRef;
         requestType.changedValue = changedValue;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
