/*
 * Marks a reference to an automatic network pool and carries no fields of its own. Populating only
 * lets the base class and AfterUpdateFromServer run, and converting back yields an empty schema
 * object.
 */
using EvteTo.Vim;

namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Resource Reference to a Automatic network pool in vCloud.
   /// </summary>
   public class AutomaticNetworkPoolReference : SchemaConvertable
   {   
      
      
      internal AutomaticNetworkPoolReference(EvteTo.VimAutomation.Cloud.Schema.AutomaticNetworkPoolReferenceType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }

      internal override void PopulateFromSchemaObject(object schemaObjectData,  CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         
         Schema.AutomaticNetworkPoolReferenceType schemaObject = (Schema.AutomaticNetworkPoolReferenceType)schemaObjectData;
         AfterUpdateFromServer();
      }
      
      public AutomaticNetworkPoolReference()
      {
      }  
           
      
      internal override object GetSchemaObject()
      {
         // Nothing is copied, so any state the base class loaded is not written back.
         return new Schema.AutomaticNetworkPoolReferenceType();
      }
   }
}
