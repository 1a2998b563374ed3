/*
 * Holds the outcome of an AMQP settings test as returned by the test action: a validity flag and
 * an optional error. PopulateFromSchemaObject lets the base class read the common resource fields,
 * then copies Valid and converts the nested error. GetSchemaObject rebuilds a schema object from
 * these values.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AmqpSettingsTest : Resource
    {
        private bool _valid;
        private Error _error;
    
        internal AmqpSettingsTest(AmqpSettingsTestType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
    
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpSettingsTestType schemaObject = (AmqpSettingsTestType)schemaObjectData;
            // Valid is a plain bool, so it is always copied. The error goes through
            // ConvertFromSchemaObject and replaces any earlier error on every populate.
            _valid = schemaObject.Valid;
            _error = ConvertFromSchemaObject<Error>(schemaObject.error,client);
            AfterUpdateFromServer();
        }
    
        public AmqpSettingsTest(string href, CloudClient client) : base(href, client)
        {
        }
    
        public AmqpSettingsTest() : base()
        {
        }
    
        public bool Valid
        {
            set { this._valid = value; }
            get { return this._valid; }
        }
    
        public Error Error
        {
            set { this._error = value; }
            get { return this._error; }
        }
    
        /// <summary>
        /// Extensions and links are converted element by element with their order kept, and null
        /// arrays stay null in the result.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            AmqpSettingsTestType schemaObject = new AmqpSettingsTestType();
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
            schemaObject.Valid = this.Valid;
            // A null Error leaves the schema's error field null rather than converting an empty
            // one.
            if (this.Error != null)
            {
                schemaObject.error = (ErrorType)this.Error.GetSchemaObject();
            }
            return schemaObject;
        }
    }
}
