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
   /// <para>Schema type name: ServerType</para>
   public class Server : Entity
   {
      
      private string _username;
      
      private string _password;
      
      private string _url;
      
      /// <summary>
      /// Server-side constructor. It fills the entity fields and the credentials straight away.
      /// </summary>
      internal Server(Schema.ServerType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// The base Entity fields are filled first, then the credentials and URL are copied as the
      /// server sent them.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.ServerType src = ((Schema.ServerType)(schemaObjectData));
         _username = src.Username;
         _password = src.Password;
         _url = src.Url;
         AfterUpdateFromServer();
      }
      
      /// <summary>
      /// Creates a view that only knows its address.
      /// </summary>
      public Server(string href, CloudClient client) : 
            base(href, client)
      {
      }
      
      public Server() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: Username</para>
      public string Username
      {
         get
         {
            return _username;
         }
         set
         {
            _username = value;
         }
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: Password</para>
      public string Password
      {
         get
         {
            return _password;
         }
         set
         {
            _password = value;
         }
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: Url</para>
      public string Url
      {
         get
         {
            return _url;
         }
         set
         {
            _url = value;
         }
      }
      
      /// <summary>
      /// Copies the entity identity, links, tasks and credentials into a new ServerType record.
      /// Collections are converted item by item into new arrays.
      /// </summary>
      internal override object GetSchemaObject()
      {
         Schema.ServerType dest = new Schema.ServerType();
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
         // Username, Password and Url are passed on as they are, null included.
         dest.Username = this.Username;
         dest.Password = this.Password;
         dest.Url = this.Url;
         return dest;
      }
   }
}
