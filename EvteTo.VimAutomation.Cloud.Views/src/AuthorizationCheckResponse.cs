/*
 * Holds the server's answer to an authorization check as a nullable flag. The schema type pairs
 * IsAuthorized with an IsAuthorizedSpecified marker. PopulateFromSchemaObject and GetSchemaObject
 * both translate between that pair and a single bool?, so a missing answer is null rather than
 * false.
 */
using EvteTo.Vim;
using System.Linq;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Represents a response from the vCloud Director server on the API call to check authorization.
   /// </summary>
   public class AuthorizationCheckResponse : VCloudExtensible
   {   
      /// <summary>
      /// Null means no result was stated.
      /// </summary>
      private bool? _isAuthorized;
      
      internal AuthorizationCheckResponse(EvteTo.VimAutomation.Cloud.Schema.AuthorizationCheckResponseType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         Schema.AuthorizationCheckResponseType schemaObject = (Schema.AuthorizationCheckResponseType)schemaObjectData;
         // When the marker is false the field is not assigned, so a fresh object stays null and a
         // reused one keeps its earlier value.
         if (schemaObject.IsAuthorizedSpecified)
         {
            this._isAuthorized = schemaObject.IsAuthorized;
         }
         AfterUpdateFromServer();
      }
      
      public AuthorizationCheckResponse()
      {
      }  
           
      public bool? IsAuthorized
      {
         get
         {
            return this._isAuthorized;
         }
        
        set
        {
         this._isAuthorized = value;
        }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.AuthorizationCheckResponseType schemaObject = new Schema.AuthorizationCheckResponseType();
         schemaObject.AnyAttr = this.AnyAttr;
         if (this.VCloudExtension != null)
         {
            schemaObject.VCloudExtension = new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[this.VCloudExtension.Length];
            for (int i = 0; i < this.VCloudExtension.Length; i++)
            {
                schemaObject.VCloudExtension[i] = ((EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType)(this.VCloudExtension[i].GetSchemaObject()));
            }
         }
         // For example, null writes Specified as false and leaves IsAuthorized at its default,
         // while true writes IsAuthorized as true and Specified as true.
         if (this.IsAuthorized.HasValue)
         {
            schemaObject.IsAuthorized = ((bool)(this.IsAuthorized));
            schemaObject.IsAuthorizedSpecified = true;
         }
         else
         {
            schemaObject.IsAuthorizedSpecified = false;
         }
         return schemaObject;
      }
   }
}
