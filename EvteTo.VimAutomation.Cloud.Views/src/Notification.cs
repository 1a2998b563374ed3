/*
 * Represents a notification: its type, event id, links, entity links, timestamp and success flag.
 * PopulateFromSchemaObject copies these from a NotificationType after the base class reads shared
 * data, converting each link and entity link to its view class. GetSchemaObject builds a new
 * NotificationType from the properties along with the inherited AnyAttr and extensions. The class
 * issues no requests of its own.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using System.Xml;
   using EvteTo.Vim;

   public class Notification : VCloudExtensible
   {

      private System.String _type;
      
      private System.String _eventId;
      
      private LinkCollection _link;
      
      private EntityLink[] _entityLink;
      
      /// <summary>
      /// The timestamp and the success flag are non-nullable, so a view built without schema data
      /// holds the DateTime default and false.
      /// </summary>
      private System.DateTime _timestamp;
      
      private System.Boolean _operationSuccess;

      internal Notification(NotificationType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NotificationType) schemaObjectData;

         _type = data.type;
         _eventId = data.eventId;
         // Links and entity links are rebuilt only when the schema array is non-null. Each element
         // is converted separately by ConvertFromSchemaObject, and a null array leaves the
         // existing field as it was.
         if (data.Link != null)
         {
            _link = (LinkCollection)new Link[data.Link.Length];
            for (int i = 0; i < data.Link.Length; i++)
            {
               _link[i] = Views.SchemaConvertable.ConvertFromSchemaObject<Link>(data.Link[i], client);
            }
         }
         if (data.EntityLink != null)
         {
            _entityLink = new EntityLink[data.EntityLink.Length];
            for (int i = 0; i < data.EntityLink.Length; i++)
            {
               _entityLink[i] = Views.SchemaConvertable.ConvertFromSchemaObject<EntityLink>(data.EntityLink[i], client);
            }
         }
         // Copied without any Specified check, so whatever the schema object holds is taken,
         // default values included.
         _timestamp = data.Timestamp;
         _operationSuccess = data.OperationSuccess;
         AfterUpdateFromServer();
      }     
      
      public Notification() { }
      
      public System.String Type
      {
         get { return _type; }
         set { _type = value; }
      }
      
      public System.String EventId
      {
         get { return _eventId; }
         set { _eventId = value; }
      }
      
      public LinkCollection Link
      {
         get { return _link; }
         set { _link = value; }
      }
      
      public EntityLink[] EntityLink
      {
         get { return _entityLink; }
         set { _entityLink = value; }
      }
      
      public System.DateTime Timestamp
      {
         get { return _timestamp; }
         set { _timestamp = value; }
      }
      
      public System.Boolean OperationSuccess
      {
         get { return _operationSuccess; }
         set { _operationSuccess = value; }
      }

      internal override object GetSchemaObject()
      {
         var schemaObject = new NotificationType();
         schemaObject.eventId = EventId;
         
         schemaObject.type = Type;
         schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
               schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
               schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
            }
         }
         // Entity links are converted back one by one with the same length and order. Null stays
         // null.
         if (this.EntityLink != null)
         {
            schemaObject.EntityLink = new EntityLinkType[this.EntityLink.Length];
            for (int i = 0; i < this.EntityLink.Length; i++)
            {
               schemaObject.EntityLink[i] = (EntityLinkType)this.EntityLink[i].GetSchemaObject();
            }
         }

         // Written back as plain values, with no optional-field handling, so a default timestamp
         // or false is always sent.
         schemaObject.Timestamp = Timestamp;
         schemaObject.OperationSuccess = OperationSuccess;
         return schemaObject;
      }
   }
}
