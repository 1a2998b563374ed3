/*
 * Represents a list resource of AMQP configuration entries, mapping between the schema list type
 * and an array of AmqpConfigEntry views. Population first lets the base class read the shared
 * resource fields, then converts each schema entry with ConvertFromSchemaObject. GetSchemaObject
 * reverses this: it builds a fresh schema list and asks each entry, link and extension for its own
 * schema object.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AmqpConfigList : Resource
    {
        private AmqpConfigEntry[] _configEntry;
    
        internal AmqpConfigList(AmqpConfigListType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
    
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpConfigListType schemaObject = (AmqpConfigListType)schemaObjectData;
            // When the server sends no entries the field is not touched, so it keeps whatever it
            // held before, which is null for a newly built list.
            if (schemaObject.ConfigEntry != null)
            {
                _configEntry = new AmqpConfigEntry[schemaObject.ConfigEntry.Length];
                for (int i = 0; i < schemaObject.ConfigEntry.Length; i++)
                {
                    _configEntry[i] = ConvertFromSchemaObject<AmqpConfigEntry>(schemaObject.ConfigEntry[i],client);
                }
            }
            AfterUpdateFromServer();
        }
    
        public AmqpConfigList(string href, CloudClient client) : base(href, client)
        {
        }
    
        public AmqpConfigList() : base()
        {
        }
    
        public AmqpConfigEntry[] ConfigEntry
        {
            set { this._configEntry = value; }
            get { return this._configEntry; }
        }
    
        /// <summary>
        /// Type, href and the open attribute set are copied as references before the arrays are
        /// rebuilt.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            AmqpConfigListType schemaObject = new AmqpConfigListType();
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr;
            if (this.VCloudExtension != null)
            {
                schemaObject.VCloudExtension = new VCloudExtensionType[this.VCloudExtension.Length];
                for (int i = 0; i < this.VCloudExtension.Length; i++)
                {
                    schemaObject.VCloudExtension[i] = (VCloudExtensionType)this.VCloudExtension[i].GetSchemaObject();
                }
            }
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            // Entries keep their index, so entry i in the view becomes entry i in the schema
            // array. A null ConfigEntry leaves the schema array null.
            if (ConfigEntry != null)
            {
                schemaObject.ConfigEntry = new AmqpConfigEntryType[ConfigEntry.Length];
                for (int i = 0; i < ConfigEntry.Length; i++)
                {
                    schemaObject.ConfigEntry[i] = (AmqpConfigEntryType)ConfigEntry[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }
}
