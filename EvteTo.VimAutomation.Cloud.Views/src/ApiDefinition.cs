/*
 * Wraps an API definition returned by the server as an editable view object. Data arrives as a
 * Schema.ApiDefinitionType through the internal constructor or UpdateViewData.
 * PopulateFromSchemaObject copies it into private fields after the base class has filled the
 * inherited ones. GetSchemaObject runs the reverse path and builds a fresh schema object from the
 * current properties. GetFiles follows the definition's Href to a related container, and both
 * server calls pass any failure through ExceptionUtil.ConvertException before rethrowing.
 */
using EvteTo.Vim;
using System;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Describes an API definition. Appears in Container representations.
   /// </summary>
   public class ApiDefinition : Entity
   {   
      private string _entryPoint;
      private string _namespace;
      private string _apiVendor;
      /// <summary>
      /// Holds a converted Versions view rather than the raw schema type, so GetSchemaObject must
      /// turn it back into a VersionsType.
      /// </summary>
      private Versions _supportedApiVersions;
      
      
      internal ApiDefinition(EvteTo.VimAutomation.Cloud.Schema.ApiDefinitionType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         // Runs the subclass population so the four fields added here are filled from the same
         // schema object handed to the base constructor.
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         // The cast throws InvalidCastException for any other schema type, so only
         // ApiDefinitionType data can reach this class.
         Schema.ApiDefinitionType schemaObject = (Schema.ApiDefinitionType)schemaObjectData;
         this._entryPoint = schemaObject.EntryPoint;
         this._namespace = schemaObject.Namespace;
         this._apiVendor = schemaObject.ApiVendor;
         this._supportedApiVersions = ConvertFromSchemaObject<Versions>(schemaObject.SupportedApiVersions, client);
         // Called last, after every inherited and local field has been set from the server data.
         AfterUpdateFromServer();
      }

      /// <summary>
      /// Only records the location; EntryPoint and the other local fields keep their defaults until
      /// UpdateViewData fetches the object.
      /// </summary>
      public ApiDefinition(string href, CloudClient client) : base(href, client)
      {
      }
      
      public ApiDefinition()
      {
      }  
           
      public string EntryPoint
      {
         get
         {
            return this._entryPoint;
         }
        
        set
        {
         this._entryPoint = value;
        }
      }
      
      public string Namespace
      {
         get
         {
            return this._namespace;
         }
        
        set
        {
         this._namespace = value;
        }
      }
      
      public string ApiVendor
      {
         get
         {
            return this._apiVendor;
         }
        
        set
        {
         this._apiVendor = value;
        }
      }
      
      public Versions SupportedApiVersions
      {
         get
         {
            return this._supportedApiVersions;
         }
        
        set
        {
         this._supportedApiVersions = value;
        }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.ApiDefinitionType schemaObject = new Schema.ApiDefinitionType();
         schemaObject.id = this.Id;
         schemaObject.name = this.Name;
         schemaObject.type = this.Type;
         schemaObject.operationKey = this.OperationKey;
         schemaObject.href = this.Href;
         schemaObject.AnyAttr = this.AnyAttr;
         // A null collection stays null on the schema object; otherwise each element is converted
         // at the same index, so three extensions give an array of three.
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
         schemaObject.Description = this.Description;
         if (this.Tasks != null)
         {
            schemaObject.Tasks = ((EvteTo.VimAutomation.Cloud.Schema.TasksInProgressType)(this.Tasks.GetSchemaObject()));
         }
         schemaObject.EntryPoint = this.EntryPoint;
         schemaObject.Namespace = this.Namespace;
         schemaObject.ApiVendor = this.ApiVendor;
         // Skipped when null so the schema property keeps its default instead of calling
         // GetSchemaObject on a missing view.
         if (this.SupportedApiVersions != null)
         {
            schemaObject.SupportedApiVersions = ((EvteTo.VimAutomation.Cloud.Schema.VersionsType)(this.SupportedApiVersions.GetSchemaObject()));
         }
         return schemaObject;
      }
      
      
      public override void UpdateViewData()
      {
         Schema.ApiDefinitionType schemaObject = null;
         try
         {
             // Fetches a fresh copy from the address returned by GetHref and then overwrites this
             // object in place.
             schemaObject = Client.RestClient.GetForObject<Schema.ApiDefinitionType>(GetHref());
         }
         catch (Exception ex)
         {
            throw ExceptionUtil.ConvertException(ex, Client);
         }
         // Runs outside the try, so errors raised while copying the response propagate without
         // conversion.
         this.PopulateFromSchemaObject(schemaObject, Client);
      }
      
      public virtual Container GetFiles()
      {
         string url = Util.CommonUtils.BuildUrl(Href, "/files");
         try
         {
            // The cast sits inside the try, so a response that is not a Container is also passed
            // through ExceptionUtil.ConvertException.
            return (Container)Client.GetView(url);
         }
         catch (Exception e)
         {
            throw ExceptionUtil.ConvertException(e, Client);
         }
      }
   }
}
