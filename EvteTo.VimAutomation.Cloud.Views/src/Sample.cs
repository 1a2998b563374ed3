/*
 * Holds one timestamp and one decimal reading copied from a schema object, and rebuilds that
 * schema object from the current values. Both are value types, so a Sample made with the
 * parameterless constructor holds DateTime.MinValue and 0 until they are set, and GetSchemaObject
 * writes those defaults out with nothing marking them as absent.
 */
using System;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
   using Schema = EvteTo.VimAutomation.Cloud.Schema;
   
   
   
   /// <para>Schema type name: SampleType</para>
   public class Sample : SchemaConvertable
   {
      
      /// <summary>
      /// Assigned directly in both directions, so its DateTimeKind is whatever the schema object
      /// carried.
      /// </summary>
      private System.DateTime _timestamp;
      
      private decimal _value;
      
      internal Sample(Schema.SampleType schemaObject, CloudClient client) : 
            base(schemaObject, client)
      {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
      {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         Schema.SampleType src = ((Schema.SampleType)(schemaObjectData));
         _timestamp = src.timestamp;
         _value = src.value;
         AfterUpdateFromServer();
      }
      
      public Sample() : 
            base()
      {
      }
      
      /// <remarks>
      /// <para>Required.</para>
      /// </remarks>
      /// <para>Schema type: dateTime</para>
      /// <para>Schema attribute name: timestamp</para>
      public System.DateTime Timestamp
      {
         get
         {
            return _timestamp;
         }
         set
         {
            _timestamp = value;
         }
      }
      
      /// <remarks>
      /// <para>Required.</para>
      /// </remarks>
      /// <para>Schema type: decimal</para>
      /// <para>Schema attribute name: value</para>
      public decimal Value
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
      
      /// <summary>
      /// Creates a new schema object on each call, so later changes to the returned object do not
      /// alter this view.
      /// </summary>
      internal override object GetSchemaObject()
      {
         Schema.SampleType dest = new Schema.SampleType();
         dest.timestamp = this.Timestamp;
         dest.value = this.Value;
         return dest;
      }
   }
}
