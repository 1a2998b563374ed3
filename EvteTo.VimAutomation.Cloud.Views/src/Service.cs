/*
 * Maps a service entity between its schema form and a view, and adds two server calls.
 * PopulateFromSchemaObject copies two optional strings after the base entity fields.
 * GetSchemaObject builds a new schema object and converts each extension, link and the task list
 * through their own GetSchemaObject. UpdateViewData fetches the entity again from its href and
 * repopulates this same instance, while GetApidefinitions follows a child URL and returns the view
 * the client builds for it. A failure in either call is rethrown as the exception that
 * ExceptionUtil.ConvertException returns.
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
   ///<hr/></remarks>
   /// <para>Schema type name: ServiceType</para>
   public class Service : Entity
   {
      
      private string _namespace;
      
      private string _vendor;
      
      internal Service(Schema.ServiceType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.ServiceType src = ((Schema.ServiceType)(schemaObjectData));
         _namespace = src.Namespace;
         _vendor = src.Vendor;
         AfterUpdateFromServer();
      }
      
      public Service(string href, CloudClient client) : 
            base(href, client)
      {
      }
      
      public Service() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: Namespace</para>
      public string Namespace
      {
         get
         {
            return _namespace;
         }
         set
         {
            _namespace = value;
         }
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: Vendor</para>
      public string Vendor
      {
         get
         {
            return _vendor;
         }
         set
         {
            _vendor = value;
         }
      }
      
      /// <summary>
      /// Entity fields and extras are copied from this view's current properties. Null collections
      /// stay null on the schema object rather than becoming empty arrays.
      /// </summary>
      internal override object GetSchemaObject()
      {
         Schema.ServiceType dest = new Schema.ServiceType();
         dest.id = this.Id;
         dest.name = this.Name;
         dest.type = this.Type;
         dest.operationKey = this.OperationKey;
         dest.href = this.Href;
         dest.AnyAttr = AnyAttr;
         if ((this.VCloudExtension != null))
         {
            dest.VCloudExtension = new Schema.VCloudExtensionType[this.VCloudExtension.Length];
            // Each extension is converted one by one into a new array of the same length and
            // order. A null element throws NullReferenceException here.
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
         dest.Namespace = this.Namespace;
         dest.Vendor = this.Vendor;
         return dest;
      }
      
      /// <summary>
      /// Fetches a new schema object, then overwrites the fields of this instance through
      /// PopulateFromSchemaObject. Only the fetch is inside the try, so only its errors are
      /// converted; population runs outside it.
      /// </summary>
      public override void UpdateViewData()
      {
         Schema.ServiceType responseObject;
         try
         {
            responseObject = Client.RestClient.GetForObject<Schema.ServiceType>(GetHref());
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         PopulateFromSchemaObject(responseObject, Client);
      }
      
      /// <summary>
      ///<para>Schema link element name: apidefinitions</para>
      ///</summary>
      public virtual Container GetApidefinitions()
      {
         // Builds the child URL from this entity's Href, so the result depends on Href being set
         // before the call.
         string href = CommonUtils.BuildUrl(this.Href, "/apidefinitions");
         try
         {
            // The cast throws InvalidCastException when the returned view is not a Container. That
            // exception is also passed through ConvertException.
            return ((Container)(Client.GetView(href)));
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
      }
   }
}
