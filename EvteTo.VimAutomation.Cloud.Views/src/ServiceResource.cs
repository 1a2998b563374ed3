/*
 * Maps a service resource entity between its schema form and a view, with refresh and delete calls
 * against the server. Population copies a nested organization reference, converted into its own
 * view, and an optional string. GetSchemaObject reverses this by building a new schema object from
 * the current properties. UpdateViewData re-reads the entity from its href and repopulates this
 * instance in place, and Delete removes it on the server. Both calls rethrow failures as the
 * exception that ExceptionUtil.ConvertException returns.
 */
using System;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <summary>
   ///<para>Attributes
   ///  href - Contains the URI to the entity.
   ///  type - Contains the type of the the entity.
   ///  id - Object identifier of the entity.
   ///  operationKey - Key used to uniquely identify a specific operation
   ///                   performed against a specific object.
   ///  name - The object's name.
   /// </para>
   ///<hr/></remarks></para>
   /// <para>Schema type name: ServiceResourceType</para>
   public class ServiceResource : Entity
   {
      
      private Reference _org;
      
      private string _externalObjectId;
      
      internal ServiceResource(Schema.ServiceResourceType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.ServiceResourceType src = ((Schema.ServiceResourceType)(schemaObjectData));
         // The reference is converted into its own Reference view with the same client, rather
         // than kept as the raw schema object.
         _org = SchemaConvertable.ConvertFromSchemaObject<Reference>(src.Org, client);
         _externalObjectId = src.ExternalObjectId;
         AfterUpdateFromServer();
      }
      
      public ServiceResource(string href, CloudClient client) : 
            base(href, client)
      {
      }
      
      public ServiceResource() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Required.</para>
      /// </remarks>
      /// <para>Schema type: ReferenceType</para>
      /// <para>Schema element name: Org</para>
      public Reference Org
      {
         get
         {
            return _org;
         }
         set
         {
            _org = value;
         }
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: ExternalObjectId</para>
      public string ExternalObjectId
      {
         get
         {
            return _externalObjectId;
         }
         set
         {
            _externalObjectId = value;
         }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.ServiceResourceType dest = new Schema.ServiceResourceType();
         dest.id = this.Id;
         dest.name = this.Name;
         dest.type = this.Type;
         dest.operationKey = this.OperationKey;
         dest.href = this.Href;
         dest.AnyAttr = AnyAttr;
         if ((this.VCloudExtension != null))
         {
            dest.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; (i < this.VCloudExtension.Length); i = (i + 1))
            {
               dest.VCloudExtension[i] = ((Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         if ((this.Link != null))
         {
            dest.Link = new Schema.LinkType[this.Link.Length];
            for (int i = 0; (i < this.Link.Length); i = (i + 1))
            {
               dest.Link[i] = ((Schema.LinkType)(this.Link[i].GetSchemaObject()));
            }
         }
         dest.Description = this.Description;
         if ((this.Tasks != null))
         {
            dest.Tasks = ((Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
         }
         // Org is marked required, but it is only converted when present. A view with no Org
         // produces a schema object whose Org is null.
         if ((this.Org != null))
         {
            dest.Org = ((Schema.ReferenceType)(this.Org.GetSchemaObject()));
         }
         dest.ExternalObjectId = this.ExternalObjectId;
         return dest;
      }
      
      /// <summary>
      /// Population runs outside the try, so only errors from the GET are converted. This instance
      /// is updated in place, so callers that hold it see the new values.
      /// </summary>
      public override void UpdateViewData()
      {
         Schema.ServiceResourceType responseObject;
         try
         {
            responseObject = Client.RestClient.GetForObject<Schema.ServiceResourceType>(GetHref());
         }
         catch (Exception ex)
         {
            // Any error from the request, whatever its type, is replaced by the exception that
            // ConvertException returns for this client.
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         PopulateFromSchemaObject(responseObject, Client);
      }
      
      /// <summary>
      /// Sends a DELETE to Href. The local fields are not cleared afterwards, so this view still
      /// reports the removed resource's data.
      /// </summary>
      public void Delete()
      {
         try
         {
            Client.RestClient.Delete(Href);
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }
   }
}
