/*
 * Maps a session resource between its schema form and a view, and offers refresh and delete
 * against the server. Four optional strings are copied from schema attributes after the base
 * resource fields. GetSchemaObject writes them back into a new schema object, together with type,
 * href, extensions and links. UpdateViewData re-reads the session from its href into this
 * instance, and Delete sends a DELETE for its Href. Both convert any failure with
 * ExceptionUtil.ConvertException before rethrowing.
 */
using System;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <summary>
   ///<para>Attributes
   ///  type - The type of this resource.
   ///  href - The URI to the session.
   ///</para>
   ///<hr/></remarks>
   /// <para>Represents a vCloud Director session.</para>
   /// <para>Schema type name: SessionType</para>
   public class Session : Resource
   {
      
      private string _user;
      
      private string _org;
      
      private string _userId;
      
      /// <summary>
      /// Kept as one string, exactly as the schema attribute gives it. It is not split into
      /// separate roles here.
      /// </summary>
      private string _roles;
      
      internal Session(Schema.SessionType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// The base resource fields are filled first and the four strings next. AfterUpdateFromServer
      /// runs last, once all of them are set.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.SessionType src = ((Schema.SessionType)(schemaObjectData));
         _user = src.user;
         _org = src.org;
         _userId = src.userId;
         _roles = src.roles;
         AfterUpdateFromServer();
      }
      
      public Session(string href, CloudClient client) : 
            base(href, client)
      {
      }
      
      public Session() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema attribute name: user</para>
      public string User
      {
         get
         {
            return _user;
         }
         set
         {
            _user = value;
         }
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema attribute name: org</para>
      public string Org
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
      /// <para>Schema attribute name: userId</para>
      public string UserId
      {
         get
         {
            return _userId;
         }
         set
         {
            _userId = value;
         }
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema attribute name: roles</para>
      public string Roles
      {
         get
         {
            return _roles;
         }
         set
         {
            _roles = value;
         }
      }
      
      /// <summary>
      /// Rebuilds the schema object from the current properties. A null Link or VCloudExtension
      /// stays null rather than becoming an empty array, and each element's own GetSchemaObject
      /// result is cast to the schema element type.
      /// </summary>
      internal override object GetSchemaObject()
      {
         Schema.SessionType dest = new Schema.SessionType();
         dest.roles = this.Roles;
         dest.userId = this.UserId;
         dest.org = this.Org;
         dest.type = this.Type;
         dest.user = this.User;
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
         return dest;
      }
      
      /// <summary>
      /// Fetches from GetHref and repopulates this instance in place. Errors raised while
      /// populating fall outside the try and are not converted.
      /// </summary>
      public override void UpdateViewData()
      {
         Schema.SessionType responseObject;
         try
         {
            responseObject = Client.RestClient.GetForObject<Schema.SessionType>(GetHref());
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, this.Client);
         }
         PopulateFromSchemaObject(responseObject, Client);
      }
      
      /// <summary>
      /// Sends a DELETE to Href and leaves the view's fields as they were, so User, Org and the
      /// other properties still hold the last values read.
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
