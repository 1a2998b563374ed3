/*
 * Holds a list of network references. PopulateFromSchemaObject turns each schema reference into a
 * Reference view, and GetSchemaObject turns AnyAttr, the extensions and the references back into a
 * new NetworksType.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using System.Xml;
   using EvteTo.Vim;

   public class Networks : VCloudExtensible
   {
      private Reference[] _network;
      
      internal Networks(NetworksType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NetworksType) schemaObjectData;

         // A null Network array from the server leaves _network untouched, so a reused view keeps
         // its earlier list.
         if (data.Network != null)
         {
            _network = new Reference[data.Network.Length];
            for (int i = 0; i < data.Network.Length; i++)
            {
               _network[i] = Views.SchemaConvertable.ConvertFromSchemaObject<Reference>(data.Network[i], client);
            }
         }
         AfterUpdateFromServer();
      }     
      
      public Networks() { }
      
      
      public Reference[] Network
      {
         get { return _network; }
         set { _network = value; }
      }

      internal override Object GetSchemaObject()
      {
         var schemaObject = new NetworksType();
         
         schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         // Each Reference is cast to ReferenceType from its own GetSchemaObject. The output array
         // has the same length and order as Network, and a null Network leaves the schema array
         // null.
         if (this.Network != null)
         {
            schemaObject.Network = new ReferenceType[this.Network.Length];
            for (int i = 0; i < this.Network.Length; i++)
            {
               schemaObject.Network[i] = (ReferenceType)this.Network[i].GetSchemaObject();
            }
         }
         return schemaObject;
      }
   }
}
