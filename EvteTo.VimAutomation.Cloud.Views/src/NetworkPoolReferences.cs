/*
 * Holds a list of references to network pools. PopulateFromSchemaObject lets the base class read
 * shared data, then converts each schema reference into a Reference view. GetSchemaObject converts
 * AnyAttr, the extensions and the references back into a new NetworkPoolReferencesType.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using System.Xml;
   using EvteTo.Vim;

   public class NetworkPoolReferences : VCloudExtensible
   {
      private Reference[] _networkPoolReference;
      
      internal NetworkPoolReferences(NetworkPoolReferencesType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NetworkPoolReferencesType) schemaObjectData;

         // When the server sends no reference array, the existing field is left as it was. An
         // empty array gives an empty, non-null result.
         if (data.NetworkPoolReference != null)
         {
            _networkPoolReference = new Reference[data.NetworkPoolReference.Length];
            for (int i = 0; i < data.NetworkPoolReference.Length; i++)
            {
               _networkPoolReference[i] = Views.SchemaConvertable.ConvertFromSchemaObject<Reference>(data.NetworkPoolReference[i], client);
            }
         }
         AfterUpdateFromServer();
      }     
      
      public NetworkPoolReferences() { }
      
      
      public Reference[] NetworkPoolReference
      {
         get { return _networkPoolReference; }
         set { _networkPoolReference = value; }
      }

      /// <summary>
      /// Returns a new object on each call. The reference array is rebuilt with one ReferenceType
      /// per Reference, in the same order, and a null element would throw at its GetSchemaObject
      /// call.
      /// </summary>
      internal override Object GetSchemaObject()
      {
         var schemaObject = new NetworkPoolReferencesType();
         
         schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.NetworkPoolReference != null)
         {
            schemaObject.NetworkPoolReference = new ReferenceType[this.NetworkPoolReference.Length];
            for (int i = 0; i < this.NetworkPoolReference.Length; i++)
            {
               schemaObject.NetworkPoolReference[i] = (ReferenceType)this.NetworkPoolReference[i].GetSchemaObject();
            }
         }
         return schemaObject;
      }
   }
}
