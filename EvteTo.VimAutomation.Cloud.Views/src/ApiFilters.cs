/*
 * Holds the list of API filters returned by a filter query. PopulateFromSchemaObject converts each
 * ApiFilterType into an ApiFilter view through ConvertFromSchemaObject. GetSchemaObject turns each
 * view back with the filter's own GetSchemaObject, so the two arrays keep the same order and
 * length. The class has no href constructor or reload method, so it is filled only from schema
 * data or by setting ApiFilter directly.
 */
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Describes the collection of API Filters as returned by a query for API filters.
   /// </summary>
   public class ApiFilters : VCloudExtensible
   {   
      private ApiFilter[] _apiFilter;
      
      
      internal ApiFilters(EvteTo.VimAutomation.Cloud.Schema.ApiFiltersType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         Schema.ApiFiltersType schemaObject = (Schema.ApiFiltersType)schemaObjectData;
         // When the incoming array is null the field is not touched, so a second population keeps
         // the previous filters instead of clearing them.
         if (schemaObject.ApiFilter != null)
         {
            this._apiFilter = new ApiFilter[schemaObject.ApiFilter.Length];
            for (int i = 0; i < schemaObject.ApiFilter.Length; i++)
            {
                this._apiFilter[i] = ConvertFromSchemaObject<ApiFilter>(schemaObject.ApiFilter[i], client);
            }
         }
         AfterUpdateFromServer();
      }
      
      public ApiFilters()
      {
      }  
           
      public ApiFilter[] ApiFilter
      {
         get
         {
            return this._apiFilter;
         }
        
        set
        {
         this._apiFilter = value;
        }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.ApiFiltersType schemaObject = new Schema.ApiFiltersType();
         schemaObject.AnyAttr = this.AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         // Each element is dereferenced without a null check, so every entry in a non-null
         // ApiFilter array must be set; an empty array yields an empty schema array.
         if (this.ApiFilter != null)
         {
            schemaObject.ApiFilter = new EvteTo.VimAutomation.Cloud.Schema.ApiFilterType[this.ApiFilter.Length];
            for (int i = 0; i < this.ApiFilter.Length; i++)
            {
                schemaObject.ApiFilter[i] = ((EvteTo.VimAutomation.Cloud.Schema.ApiFilterType)(this.ApiFilter[i].GetSchemaObject()));
            }
         }
         return schemaObject;
      }
   }
}
