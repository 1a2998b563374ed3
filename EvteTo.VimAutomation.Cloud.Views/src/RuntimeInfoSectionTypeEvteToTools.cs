/*
 * Carries one string attribute read from a schema object and writes it back into a new schema
 * object on request. Population happens in the internal constructor, and GetSchemaObject reads
 * through the public property, so a value assigned after construction replaces the one read from
 * the server.
 */
using System;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <para>Schema type name: RuntimeInfoSectionTypeEvteToTools</para>
   public class RuntimeInfoSectionTypeEvteToTools : SchemaConvertable
   {
      
      private string _version;
      
      internal RuntimeInfoSectionTypeEvteToTools(Schema.RuntimeInfoSectionTypeEvteToTools schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      /// <summary>
      /// The cast throws InvalidCastException if any other schema type is passed in. The base
      /// population runs first and AfterUpdateFromServer runs last, once the field holds the new
      /// value.
      /// </summary>
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.RuntimeInfoSectionTypeEvteToTools src = ((Schema.RuntimeInfoSectionTypeEvteToTools)(schemaObjectData));
         _version = src.version;
         AfterUpdateFromServer();
      }
      
      public RuntimeInfoSectionTypeEvteToTools() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Required.</para>
      /// </remarks>
      /// <para>Schema type: string</para>
      /// <para>Schema attribute name: version</para>
      public string Version
      {
         get
         {
            return _version;
         }
         set
         {
            _version = value;
         }
      }
      
      internal override object GetSchemaObject()
      {
         Schema.RuntimeInfoSectionTypeEvteToTools dest = new Schema.RuntimeInfoSectionTypeEvteToTools();
         dest.version = this.Version;
         return dest;
      }
   }
}
