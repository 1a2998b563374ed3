// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class CustomFieldsManager : ViewBase
   {
      /// <summary>
      /// Hands client and moRef to ViewBase; MoRef becomes the _this of each request below.
      /// </summary>
      public CustomFieldsManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Field is an auto-property; no method here refreshes it after adding, renaming or removing
      /// a definition.
      /// </summary>
      public CustomFieldDef[] Field { get; set; }

      /// <summary>
      /// Sends both policy arguments as they are, null included, and returns the CustomFieldDef
      /// from VimMethod.Invoke without adding it to Field.
      /// </summary>
      public CustomFieldDef AddCustomFieldDef(string name, string moType, PrivilegePolicyDef fieldDefPolicy, PrivilegePolicyDef fieldPolicy)
      {
         var requestType = new AddCustomFieldDefRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.moType = moType;
         requestType.fieldDefPolicy = fieldDefPolicy;
         requestType.fieldPolicy = fieldPolicy;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// key is the same int form that RenameCustomFieldDef and SetField take; any result of the
      /// call is discarded.
      /// </summary>
      public void RemoveCustomFieldDef(int key)
      {
         var requestType = new RemoveCustomFieldDefRequestType();
         requestType._this = MoRef;
         requestType.key = key;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RenameCustomFieldDef(int key, string name)
      {
         var requestType = new RenameCustomFieldDefRequestType();
         requestType._this = MoRef;
         requestType.key = key;
         requestType.name = name;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// The value is always a string whatever the field holds; entity, key and value are placed in
      /// the request unchanged.
      /// </summary>
      public void SetField(ManagedObjectReference entity, int key, string value)
      {
         var requestType = new SetFieldRequestType();
         requestType._this = MoRef;
         requestType.entity = entity;
         requestType.key = key;
         requestType.value = value;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
