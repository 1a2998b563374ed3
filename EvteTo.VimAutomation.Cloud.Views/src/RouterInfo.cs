/*
 * Wraps a single optional string taken from a schema object and maps it both ways. The internal
 * constructor fills the view through PopulateFromSchemaObject, and GetSchemaObject builds a new
 * schema object from the current property value, so a value changed through the setter is the one
 * that gets written back.
 */
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <para>Schema type name: RouterInfoType</para>
   public class RouterInfo : SchemaConvertable
   {
      
      private string _externalIp;
      
      internal RouterInfo(Schema.RouterInfoType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// Runs the base population before reading the string, and calls AfterUpdateFromServer only
      /// after the field holds the new value.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.RouterInfoType src = ((Schema.RouterInfoType)(schemaObjectData));
         _externalIp = src.ExternalIp;
         AfterUpdateFromServer();
      }
      
      public RouterInfo() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Optional.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: ExternalIp</para>
      public string ExternalIp
      {
         get
         {
            return _externalIp;
         }
         set
         {
            _externalIp = value;
         }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.RouterInfoType dest = new Schema.RouterInfoType();
         dest.ExternalIp = this.ExternalIp;
         return dest;
      }
   }
}
