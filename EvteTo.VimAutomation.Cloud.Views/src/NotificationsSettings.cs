/*
 * Represents the notification settings resource, which has one enable flag.
 * PopulateFromSchemaObject copies the flag after the base class reads shared resource data.
 * GetSchemaObject builds a NotificationsSettingsType from type, href, AnyAttr, extensions, links
 * and the flag. UpdateViewData refreshes this instance by GET, and UpdateServerData sends the
 * settings with PUT and returns a new view built from the server's reply.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using System.Xml;
   using EvteTo.Vim;
   
   public class NotificationsSettings : Resource
   {
      /// <summary>
      /// Non-nullable, so it is always sent, false included.
      /// </summary>
      private System.Boolean _enableNotifications;
      
      internal NotificationsSettings(NotificationsSettingsType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NotificationsSettingsType) schemaObjectData;

         // Taken as is from the schema object, with no Specified check.
         _enableNotifications = data.EnableNotifications;
         AfterUpdateFromServer();
      }     
      
      public NotificationsSettings(System.String href, CloudClient client)
         : base(href, client) { }
      
      
      public NotificationsSettings() { }
      
      public System.Boolean EnableNotifications
      {
         get { return _enableNotifications; }
         set { _enableNotifications = value; }
      }

      internal override Object GetSchemaObject()
      {
         var schemaObject = new NotificationsSettingsType();
         schemaObject.type = Type;
         
         schemaObject.href = Href;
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
         
         schemaObject.EnableNotifications = EnableNotifications;
         return schemaObject;
      }

      /// <summary>
      /// Reads the settings with GET from GetHref and repopulates this same instance. Exceptions
      /// are converted by ExceptionUtil and rethrown, and fields stay unchanged on failure.
      /// </summary>
      public override void UpdateViewData()
      {
         NotificationsSettingsType notificationssettingstypeschemaobject;

         try
         {
            notificationssettingstypeschemaobject = this.Client.RestClient.GetForObject<NotificationsSettingsType>(this.GetHref(), new Object[0]);
         }
         catch(Exception ex)
         {
            throw Views.ExceptionUtil.ConvertException(ex, this.Client);
         }
         this.PopulateFromSchemaObject(notificationssettingstypeschemaobject, this.Client);
      }
      /// <summary>
      /// The PUT reply is read as settings rather than a task, and a separate instance is returned
      /// while this one keeps its own values. The request URL is taken from Href.
      /// </summary>
      public NotificationsSettings UpdateServerData()
       {
           var schemaObject = (NotificationsSettingsType)this.GetSchemaObject();
           // BeforeUpdateServerData receives the exact object that becomes the request body.
           base.BeforeUpdateServerData(schemaObject);
           var requestCallback = new Spring.Rest.Client.Support.HttpEntityRequestCallback(schemaObject, typeof(NotificationsSettingsType), this.Client.RestClient.MessageConverters);
           var responseExtractor = new Spring.Rest.Client.Support.MessageConverterResponseExtractor<NotificationsSettingsType>(this.Client.RestClient.MessageConverters);
           NotificationsSettingsType responseObject;

           try
           {
               responseObject = this.Client.RestClient.Execute<NotificationsSettingsType>(this.Href, Spring.Http.HttpMethod.PUT, requestCallback, responseExtractor, new object[0]);
           }
           catch (Exception ex)
           {
               throw Views.ExceptionUtil.ConvertException(ex, this.Client);
           }
           // The returned view is a new object, so callers who want the server's stored values
           // must use it rather than this instance.
           return new NotificationsSettings(responseObject, this.Client);
       }
   }
}
