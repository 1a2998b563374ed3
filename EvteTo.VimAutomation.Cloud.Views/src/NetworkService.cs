/*
 * Abstract base for network services that adds an optional enabled flag to the inherited extension
 * data. PopulateFromSchemaObject sets the flag only when the schema marks it as specified.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using System;
   using EvteTo.VimAutomation.Cloud.Schema;
   using EvteTo.VimAutomation.Cloud.Views;
   using EvteTo.Vim;

   public abstract class NetworkService : VCloudExtensible
   {
      #region Fields
      
      /// <summary>
      /// Null means the server sent no value, which is different from false.
      /// </summary>
      private System.Nullable<System.Boolean> _isEnabled;
      #endregion

      internal NetworkService(NetworkServiceType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NetworkServiceType) schemaObjectData;

         // When IsEnabledSpecified is false, the field keeps its previous value.
         if (data.IsEnabledSpecified) { _isEnabled = data.IsEnabled; } 
         AfterUpdateFromServer();
      }
      
      public NetworkService() { }
      
      public System.Nullable<System.Boolean> IsEnabled
      {
         get { return _isEnabled; }
         set { _isEnabled = value; }
      }
   }
}
