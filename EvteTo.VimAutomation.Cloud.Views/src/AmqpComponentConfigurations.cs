/*
 * Wraps a resource that holds a list of AMQP component configurations and converts it both ways
 * between the schema type used on the wire and this view object. The internal constructor fills
 * the view by calling PopulateFromSchemaObject. That method first lets the base class take the
 * shared resource fields and then converts each child entry. GetSchemaObject goes the other way,
 * building a new schema object field by field. The href constructor and the parameterless
 * constructor create the view without reading any schema data.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AmqpComponentConfigurations : Resource
    {
        private AmqpComponentConfiguration[] _amqpComponentConfiguration;
    
        internal AmqpComponentConfigurations(AmqpComponentConfigurationsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
    
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpComponentConfigurationsType schemaObject = (AmqpComponentConfigurationsType)schemaObjectData;
            // A null incoming array leaves the field unchanged. On a fresh object it therefore
            // stays null, and on a repeated populate the earlier entries remain. An empty array
            // yields an empty view array.
            if (schemaObject.AmqpComponentConfiguration != null)
            {
                _amqpComponentConfiguration = new AmqpComponentConfiguration[schemaObject.AmqpComponentConfiguration.Length];
                for (int i = 0; i < schemaObject.AmqpComponentConfiguration.Length; i++)
                {
                    _amqpComponentConfiguration[i] = ConvertFromSchemaObject<AmqpComponentConfiguration>(schemaObject.AmqpComponentConfiguration[i],client);
                }
            }
            AfterUpdateFromServer();
        }
    
        public AmqpComponentConfigurations(string href, CloudClient client) : base(href, client)
        {
        }
    
        public AmqpComponentConfigurations() : base()
        {
        }
    
        public AmqpComponentConfiguration[] AmqpComponentConfiguration
        {
            set { this._amqpComponentConfiguration = value; }
            get { return this._amqpComponentConfiguration; }
        }
    
        /// <summary>
        /// Every call allocates a new schema object. Each extension, link and component entry is
        /// converted by its own GetSchemaObject at the same index, so three entries give a
        /// three-element array in the same order. A null array here stays null in the result rather
        /// than becoming empty.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            AmqpComponentConfigurationsType schemaObject = new AmqpComponentConfigurationsType();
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
            if (this.AmqpComponentConfiguration != null)
            {
                schemaObject.AmqpComponentConfiguration = new AmqpComponentConfigurationType[this.AmqpComponentConfiguration.Length];
                for (int i = 0; i < this.AmqpComponentConfiguration.Length; i++)
                {
                    schemaObject.AmqpComponentConfiguration[i] = (AmqpComponentConfigurationType)this.AmqpComponentConfiguration[i].GetSchemaObject();
                }
            }
            return schemaObject;
        }
    }
}
