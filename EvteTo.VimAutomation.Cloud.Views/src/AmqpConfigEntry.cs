/*
 * Holds one AMQP configuration key and its value, and copies the pair to and from the schema entry
 * type.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AmqpConfigEntry : SchemaConvertable
    {
        private String _key;
        private String _value;
    
        internal AmqpConfigEntry(AmqpConfigEntryType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
    
        /// <summary>
        /// Key is stored straight into its field and Value goes through its setter; both only
        /// assign, so the effect is the same.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpConfigEntryType schemaObject = (AmqpConfigEntryType)schemaObjectData;
            _key = schemaObject.key;
            Value = schemaObject.Value;
            AfterUpdateFromServer();
        }
    
        public AmqpConfigEntry() : base()
        {
        }
    
        public String Key
        {
            set { this._key = value; }
            get { return this._key; }
        }
    
        public String Value
        {
            set { this._value = value; }
            get { return this._value; }
        }
    
        /// <summary>
        /// Only the key and value are written out. Unlike the resource classes beside it, this type
        /// carries no href, link or extension data to copy.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            return new AmqpConfigEntryType {
                key = this.Key,
                Value = this.Value
            };
        }
    }
}
