/*
 * Wraps the server's description of how a service provider can be reached and adds no fields of
 * its own to Resource. PopulateFromSchemaObject only lets the base class fill the inherited data
 * before AfterUpdateFromServer runs. GetSchemaObject writes back just the type, href, extra
 * attributes, extensions and links. UpdateViewData reloads the object from the server in place.
 */
using EvteTo.Vim;
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Describes how this service provider can be accessed. Appears in vCloud Director representations.
   /// </summary>
   public class ApiExtensibility : Resource
   {   
      
      
      internal ApiExtensibility(EvteTo.VimAutomation.Cloud.Schema.ApiExtensibilityType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         // The cast still checks that the data is an ApiExtensibilityType and throws
         // InvalidCastException otherwise, although no value is read from it.
         Schema.ApiExtensibilityType schemaObject = (Schema.ApiExtensibilityType)schemaObjectData;
         AfterUpdateFromServer();
      }

      public ApiExtensibility(string href, CloudClient client) : base(href, client)
      {
      }
      
      public ApiExtensibility()
      {
      }  
           
      
      internal override object GetSchemaObject()
      {
         Schema.ApiExtensibilityType schemaObject = new Schema.ApiExtensibilityType();
         schemaObject.type = this.Type;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         // Each extension and link is converted at the same position, so the output arrays match
         // the input lengths; a null collection stays null.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         if (this.Link != null)
         {
            schemaObject.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
            for (int i = 0; i < this.Link.Length; i++)
            {
                schemaObject.Link[i] = ((EvteTo.VimAutomation.Cloud.Schema.LinkType)(this.Link[i].GetSchemaObject()));
            }
         }
         return schemaObject;
      }
      
      
      public override void UpdateViewData()
      {
         Schema.ApiExtensibilityType schemaObject = null;
         try
         {
             schemaObject = Client.RestClient.GetForObject<Schema.ApiExtensibilityType>(GetHref());
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         // Populating happens outside the try, so only a failure of the GET goes through
         // ExceptionUtil.ConvertException.
         this.PopulateFromSchemaObject(schemaObject, Client);
      }
   }
}
