/*
 * Pairs a source NIC IP string with a destination NIC IP string, copying both from and back to the
 * schema class of the same name. That schema type is fully qualified because the simple names
 * clash.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
   using EvteTo.VimAutomation.Cloud.Schema;

   public class NicIpMapTypeEntry : SchemaConvertable
   {
      #region Fields
      
      private System.String _sourceNicIp;
      
      private System.String _destinationNicIp;
      #endregion

      internal NicIpMapTypeEntry(EvteTo.VimAutomation.Cloud.Schema.NicIpMapTypeEntry schemaObject, CloudClient client) : base(schemaObject, client)
      {
         PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// Values are stored exactly as given. No parsing or format check of the addresses happens
      /// here, and null copies as null.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);

         var data = (EvteTo.VimAutomation.Cloud.Schema.NicIpMapTypeEntry) schemaObjectData;

         _sourceNicIp = data.sourceNicIp;
         _destinationNicIp = data.destinationNicIp;
         AfterUpdateFromServer();
      }
      
      public NicIpMapTypeEntry() { }
      
      
      public System.String SourceNicIp
      {
         get { return _sourceNicIp; }
         set { _sourceNicIp = value; }
      }
      
      public System.String DestinationNicIp
      {
         get { return _destinationNicIp; }
         set { _destinationNicIp = value; }
      }

      internal override object GetSchemaObject()
      {
         var schemaObject = new EvteTo.VimAutomation.Cloud.Schema.NicIpMapTypeEntry();
         
         // The order of these assignments does not matter. Both strings are copied as they are,
         // including null.
         schemaObject.destinationNicIp = DestinationNicIp;
         schemaObject.sourceNicIp = SourceNicIp;
         return schemaObject;
      }
   }
}
