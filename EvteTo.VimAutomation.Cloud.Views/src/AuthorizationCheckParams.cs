/*
 * Carries the input of an authorization check: a user reference, an HTTP method and a URL. The
 * internal constructor builds it from an AuthorizationCheckParamsType, while the public one
 * creates it empty so its properties can be set. GetSchemaObject produces the schema form,
 * converting the user reference and copying the two strings. Nothing here calls the server; the
 * class only moves data between the view and schema forms.
 */
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Represents parameters for AuthorizationCheckParams.
   /// </summary>
   public class AuthorizationCheckParams : VCloudExtensible
   {   
      private Reference _user;
      private string _httpMethod;
      private string _uRL;
      
      
      internal AuthorizationCheckParams(EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckParamsType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         Schema.AuthorizationCheckParamsType schemaObject = (Schema.AuthorizationCheckParamsType)schemaObjectData;
         // The user arrives as a schema reference and is stored as a Reference view, which
         // GetSchemaObject later turns back.
         this._user = ConvertFromSchemaObject<Reference>(schemaObject.User, client);
         this._httpMethod = schemaObject.HttpMethod;
         this._uRL = schemaObject.URL;
         AfterUpdateFromServer();
      }
      
      public AuthorizationCheckParams()
      {
      }  
           
      public Reference User
      {
         get
         {
            return this._user;
         }
        
        set
        {
         this._user = value;
        }
      }
      
      public string HttpMethod
      {
         get
         {
            return this._httpMethod;
         }
        
        set
        {
         this._httpMethod = value;
        }
      }
      
      public string URL
      {
         get
         {
            return this._uRL;
         }
        
        set
        {
         this._uRL = value;
        }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.AuthorizationCheckParamsType schemaObject = new Schema.AuthorizationCheckParamsType();
         schemaObject.AnyAttr = this.AnyAttr;
         // Extensions are converted one per index, so two extensions give a two-element array; a
         // null array stays null.
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         // Skipped when User is null, which leaves the schema User at its default.
         if (this.User != null)
         {
            schemaObject.User = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.User.GetSchemaObject()));
         }
         // HttpMethod and URL are passed through unchanged, with no check of the method name or
         // the URL format.
         schemaObject.HttpMethod = this.HttpMethod;
         schemaObject.URL = this.URL;
         return schemaObject;
      }
   }
}
