/*
 * Maps a source string to a target string. PopulateFromSchemaObject copies both values from a
 * NetworkMappingType, and GetSchemaObject writes them to a new one.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using EvteTo.VimAutomation.Cloud.Schema;

   public class NetworkMapping : SchemaConvertable
   {
      #region Fields
      
      private System.String _source;
      #endregion

      internal NetworkMapping(NetworkMappingType schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// Called by the constructor. The cast throws if the data is not a NetworkMappingType, and a
      /// null Source or Target is copied as null.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (NetworkMappingType) schemaObjectData;

         _source = data.Source;
         _target = data.Target;
         AfterUpdateFromServer();
      }
      
      public NetworkMapping() { }
      
      
      public System.String Source
      {
         get { return _source; }
         set { _source = value; }
      }
      #region Fields
      
      /// <summary>
      /// Serves Target and PopulateFromSchemaObject the same way _source does, though it is
      /// declared further down.
      /// </summary>
      private System.String _target;
      #endregion
      
      public System.String Target
      {
         get { return _target; }
         set { _target = value; }
      }

      internal override object GetSchemaObject()
      {
         var schemaObject = new NetworkMappingType();

         schemaObject.Source = Source;
         schemaObject.Target = Target;
         return schemaObject;
      }
   }
}
