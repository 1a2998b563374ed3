/*
 * Represents one API filter, holding a URL pattern and a response content type on top of the
 * identifiable-resource data. Schema data comes in through PopulateFromSchemaObject, which is
 * called from the internal constructor and from UpdateViewData after a GET. Data goes out through
 * GetSchemaObject, which builds a new ApiFilterType from the current property values. Delete
 * removes the filter on the server by its Href. Failed requests are converted by
 * ExceptionUtil.ConvertException and rethrown, and a failed GET leaves the local fields as they
 * were.
 */
using EvteTo.Vim;
using System;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Describes an API filter as returned from a query for API filters.
   /// </summary>
   public class ApiFilter : IdentifiableResource
   {   
      private string _urlPattern;
      private string _responseContentType;
      
      internal ApiFilter(EvteTo.VimAutomation.Cloud.Schema.ApiFilterType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         // Base fields are populated first and the cast comes after, so a schema object of the
         // wrong type throws here only once the base copy has run.
         Schema.ApiFilterType schemaObject = (Schema.ApiFilterType)schemaObjectData;
         this._urlPattern = schemaObject.UrlPattern;
         this._responseContentType = schemaObject.ResponseContentType;
         AfterUpdateFromServer();
      }
   
      /// <summary>
      /// Leaves UrlPattern and ResponseContentType null until UpdateViewData loads them from the
      /// href.
      /// </summary>
      public ApiFilter(string href, CloudClient client) : base(href, client)
      {
      }
      
      public ApiFilter()
      {
      }     
           
      public string UrlPattern
      {
         get
         {
            return this._urlPattern;
         }
        
        set
        {
         this._urlPattern = value;
        }
      }
      
      public string ResponseContentType
      {
         get
         {
            return this._responseContentType;
         }
        
        set
        {
         this._responseContentType = value;
        }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.ApiFilterType schemaObject = new Schema.ApiFilterType();
         schemaObject.id = this.Id;
         schemaObject.type = this.Type;
         schemaObject.operationKey = this.OperationKey;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         // Extensions and links are copied element by element, and a null array is left null
         // rather than turned into an empty one.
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
         // The two filter-specific values are copied as plain strings, nulls included.
         schemaObject.UrlPattern = this.UrlPattern;
         schemaObject.ResponseContentType = this.ResponseContentType;
         return schemaObject;
      }
      
      
      public override void UpdateViewData()
      {
         Schema.ApiFilterType schemaObject = null;
         try
         {
             schemaObject = Client.RestClient.GetForObject<Schema.ApiFilterType>(GetHref());
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         this.PopulateFromSchemaObject(schemaObject, Client);
      }
      
      public void Delete()
      {
         try
         {
            // Sends the request to Href itself, and any failure reaches the caller as the
            // exception built by ExceptionUtil.ConvertException.
            Client.RestClient.Delete(Href);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);  
         }
      }
   }
}
