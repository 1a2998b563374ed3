/*
 * Holds a list of service resource views built from a schema collection and turns it back into
 * one. PopulateFromSchemaObject converts each schema entry into a ServiceResource view with the
 * same client, keeping order and count. GetSchemaObject runs the opposite conversion on each
 * element and also converts the inherited extensions.
 */
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <para>Schema type name: ServiceResourcesType</para>
   public class ServiceResources : VCloudExtensible
   {
      
      private ServiceResource[] _serviceResource;
      
      internal ServiceResources(Schema.ServiceResourcesType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.ServiceResourcesType src = ((Schema.ServiceResourcesType)(schemaObjectData));
         // When the schema collection is null, the field is not touched, so on a repopulate it
         // keeps the array it held before. An empty collection yields an empty array.
         if ((src.ServiceResource != null))
         {
            _serviceResource = new ServiceResource[src.ServiceResource.Length];
            for (int i = 0; (i < src.ServiceResource.Length); i = (i + 1))
            {
               _serviceResource[i] = SchemaConvertable.ConvertFromSchemaObject<ServiceResource>(src.ServiceResource[i], client);
            }
         }
         AfterUpdateFromServer();
      }
      
      public ServiceResources() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: ServiceResourceType</para>
      /// <para>Schema element name: ServiceResource</para>
      public ServiceResource[] ServiceResource
      {
         get
         {
            return _serviceResource;
         }
         set
         {
            _serviceResource = value;
         }
      }
      
      /// <summary>
      /// Builds new arrays on each call. Elements are used without a null check, so a null entry in
      /// ServiceResource throws NullReferenceException. For example, three resources produce a
      /// three-element ServiceResourceType array in the same order.
      /// </summary>
      internal override object GetSchemaObject()
      {
         Schema.ServiceResourcesType dest = new Schema.ServiceResourcesType();
         dest.AnyAttr = AnyAttr;
         if ((this.VCloudExtension != null))
         {
            dest.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
            {
               dest.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         if ((this.ServiceResource != null))
         {
            dest.ServiceResource = new Schema.ServiceResourceType[this.ServiceResource.Length];
            for (int i = 0; (i < this.ServiceResource.Length); i = (i + 1))
            {
               dest.ServiceResource[i] = ((Schema.ServiceResourceType)(this.ServiceResource[i].GetSchemaObject()));
            }
         }
         return dest;
      }
   }
}
