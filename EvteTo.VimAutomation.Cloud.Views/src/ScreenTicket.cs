/*
 * Wraps one string value read from a schema object and maps it back into a new schema object.
 * Population runs in the internal constructor, and GetSchemaObject reads the current property, so
 * a value set later is the one returned.
 */
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <para>Schema type name: ScreenTicketType</para>
   public class ScreenTicket : SchemaConvertable
   {
      
      private string _value;
      
      internal ScreenTicket(Schema.ScreenTicketType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.ScreenTicketType src = ((Schema.ScreenTicketType)(schemaObjectData));
         // Goes through the Value setter rather than the field. The setter only stores the value,
         // so the result is the same as a direct field write.
         this.Value = src.Value;
         AfterUpdateFromServer();
      }
      
      public ScreenTicket() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Required.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema element name: Value</para>
      public string Value
      {
         get
         {
            return _value;
         }
         set
         {
            _value = value;
         }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.ScreenTicketType dest = new Schema.ScreenTicketType();
         dest.Value = this.Value;
         return dest;
      }
   }
}
