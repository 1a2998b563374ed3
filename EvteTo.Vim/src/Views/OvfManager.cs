// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class OvfManager : ViewBase
   {
      /// <summary>
      /// Passes client and moRef to the base view; every request below is addressed to this manager
      /// by setting _this to that MoRef.
      /// </summary>
      public OvfManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Sends obj and cdp in one call and returns the reply of VimMethod.Invoke directly; no
      /// server task is started or awaited, unlike the views that pair a *_Task method with
      /// WaitForTask.
      /// </summary>
      public OvfCreateDescriptorResult CreateDescriptor(ManagedObjectReference obj, OvfCreateDescriptorParams cdp)
      {
         var requestType = new CreateDescriptorRequestType();
         requestType._this = MoRef;
         requestType.obj = obj;
         requestType.cdp = cdp;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Copies all four arguments into the request unchanged; none of them is checked for null
      /// before the call.
      /// </summary>
      public OvfCreateImportSpecResult CreateImportSpec(string ovfDescriptor, ManagedObjectReference resourcePool, ManagedObjectReference datastore, OvfCreateImportSpecParams cisp)
      {
         var requestType = new CreateImportSpecRequestType();
         requestType._this = MoRef;
         requestType.ovfDescriptor = ovfDescriptor;
         requestType.resourcePool = resourcePool;
         requestType.datastore = datastore;
         requestType.cisp = cisp;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Takes the same descriptor text as CreateImportSpec and ValidateHost, with its own
      /// parameter object pdp.
      /// </summary>
      public OvfParseDescriptorResult ParseDescriptor(string ovfDescriptor, OvfParseDescriptorParams pdp)
      {
         var requestType = new ParseDescriptorRequestType();
         requestType._this = MoRef;
         requestType.ovfDescriptor = ovfDescriptor;
         requestType.pdp = pdp;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Pairs the descriptor with the host reference to check; the result comes straight back from
      /// the call.
      /// </summary>
      public OvfValidateHostResult ValidateHost(string ovfDescriptor, ManagedObjectReference host, OvfValidateHostParams vhp)
      {
         var requestType = new ValidateHostRequestType();
         requestType._this = MoRef;
         requestType.ovfDescriptor = ovfDescriptor;
         requestType.host = host;
         requestType.vhp = vhp;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
