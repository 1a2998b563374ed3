/*
 * Lists the network references a virtual machine can be attached to. PopulateFromSchemaObject
 * turns each schema ReferenceType into a Reference view at the same position. GetSchemaObject
 * reverses that element by element, together with any extensions. The class has no href
 * constructor or server call, so the list is filled only from schema data or through the Network
 * setter.
 */
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Defines the collection of Networks that a user can attach his VmType to
   /// </summary>
   public class AvailableNetworks : VCloudExtensible
   {   
      private Reference[] _network;
      
      
      internal AvailableNetworks(EvteTo.VimAutomation.Cloud.Schema.AvailableNetworksType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         Schema.AvailableNetworksType schemaObject = (Schema.AvailableNetworksType)schemaObjectData;
         // A null incoming array leaves the field unchanged, so repopulating with no networks
         // keeps an earlier list.
         if (schemaObject.Network != null)
         {
            this._network = new Reference[schemaObject.Network.Length];
            for (int i = 0; i < schemaObject.Network.Length; i++)
            {
                this._network[i] = ConvertFromSchemaObject<Reference>(schemaObject.Network[i], client);
            }
         }
         AfterUpdateFromServer();
      }
      
      public AvailableNetworks()
      {
      }  
           
      public Reference[] Network
      {
         get
         {
            return this._network;
         }
        
        set
        {
         this._network = value;
        }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.AvailableNetworksType schemaObject = new Schema.AvailableNetworksType();
         schemaObject.AnyAttr = this.AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         // Every element of a non-null Network array is dereferenced, so it must hold no null
         // entries; an empty array yields an empty schema array.
         if (this.Network != null)
         {
            schemaObject.Network = new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.Network.Length];
            for (int i = 0; i < this.Network.Length; i++)
            {
                schemaObject.Network[i] = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.Network[i].GetSchemaObject()));
            }
         }
         return schemaObject;
      }
   }
}
