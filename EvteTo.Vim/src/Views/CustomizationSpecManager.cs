// Generated from the call sites of the parts that use EvteTo.Vim (views, request types and data objects in the
// shape of CoreViews.cs, CoreRequests.cs and DynamicData.cs); the generator script is kept outside the repository.
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   public partial class CustomizationSpecManager : ViewBase
   {
      /// <summary>
      /// Hands client and moRef to ViewBase; MoRef becomes the _this of every request this class
      /// sends.
      /// </summary>
      public CustomizationSpecManager(VimClient client, ManagedObjectReference moRef) : base(client, moRef)
      {
      }

      /// <summary>
      /// Info and EncryptionKey are auto-properties, and none of the methods below update them
      /// after a create, delete, rename or overwrite.
      /// </summary>
      public CustomizationSpecInfo[] Info { get; set; }

      /// <summary>
      /// The key is typed sbyte[], so converting it to or from byte[] needs a cast for each element
      /// or a buffer copy.
      /// </summary>
      public sbyte[] EncryptionKey { get; set; }

      /// <summary>
      /// Takes the same CustomizationSpecItem type that GetCustomizationSpec returns, so an item
      /// that has been read can be sent back here or to OverwriteCustomizationSpec.
      /// </summary>
      public void CreateCustomizationSpec(CustomizationSpecItem item)
      {
         var requestType = new CreateCustomizationSpecRequestType();
         requestType._this = MoRef;
         requestType.item = item;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void DeleteCustomizationSpec(string name)
      {
         var requestType = new DeleteCustomizationSpecRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Duplicate and Rename both take the source name first and the new name second; swapping
      /// them sends the names reversed.
      /// </summary>
      public void DuplicateCustomizationSpec(string name, string newName)
      {
         var requestType = new DuplicateCustomizationSpecRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.newName = newName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      /// <summary>
      /// Returns the item from VimMethod.Invoke as is; nothing is cached in Info.
      /// </summary>
      public CustomizationSpecItem GetCustomizationSpec(string name)
      {
         var requestType = new GetCustomizationSpecRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         return VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void OverwriteCustomizationSpec(CustomizationSpecItem item)
      {
         var requestType = new OverwriteCustomizationSpecRequestType();
         requestType._this = MoRef;
         requestType.item = item;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }

      public void RenameCustomizationSpec(string name, string newName)
      {
         var requestType = new RenameCustomizationSpecRequestType();
         requestType._this = MoRef;
         requestType.name = name;
         requestType.newName = newName;
         VimMethod.Invoke(VimServiceProxy, requestType);
      }
   }
}
