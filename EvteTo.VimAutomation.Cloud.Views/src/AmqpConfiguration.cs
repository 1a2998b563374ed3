/*
 * Models the AMQP configuration resource, which nests two child resources: the broker set and the
 * component configuration list. Filling from a schema object lets the base class read the common
 * fields first, then converts both children through ConvertFromSchemaObject. GetSchemaObject
 * rebuilds the schema tree by calling each child's own GetSchemaObject, so one call converts the
 * whole nested structure down to the individual component entries.
 */
using System;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Http.Converters.Feed;
using Spring.Http.Converters.Json;
using Spring.Http.Converters.Xml;
using Spring.Rest.Client;
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AmqpConfiguration : Resource
    {
        private AmqpBrokers _amqpBrokers;
        private AmqpComponentConfigurations _amqpComponentConfigurations;
    
        /// <summary>
        /// Calls PopulateFromSchemaObject after the base constructor so that the two child views
        /// are built from the same schema object.
        /// </summary>
        internal AmqpConfiguration(AmqpConfigurationType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
    
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpConfigurationType schemaObject = (AmqpConfigurationType)schemaObjectData;
            // Both children are assigned on every populate, so whatever ConvertFromSchemaObject
            // returns for an absent child replaces the previous value.
            _amqpBrokers = ConvertFromSchemaObject<AmqpBrokers>(schemaObject.AmqpBrokers,client);
            _amqpComponentConfigurations = ConvertFromSchemaObject<AmqpComponentConfigurations>(schemaObject.AmqpComponentConfigurations,client);
            AfterUpdateFromServer();
        }
    
        public AmqpConfiguration(string href, CloudClient client) : base(href, client)
        {
        }
    
        public AmqpConfiguration() : base()
        {
        }
    
        public AmqpBrokers AmqpBrokers
        {
            set { this._amqpBrokers = value; }
            get { return this._amqpBrokers; }
        }
    
        public AmqpComponentConfigurations AmqpComponentConfigurations
        {
            set { this._amqpComponentConfigurations = value; }
            get { return this._amqpComponentConfigurations; }
        }
    
        /// <summary>
        /// The shared resource fields are copied first. Extensions and links are then converted
        /// element by element, so array lengths and order match the view.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            AmqpConfigurationType schemaObject = new AmqpConfigurationType();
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
            // A null child is skipped, which leaves the matching schema property unset. The casts
            // rely on each child returning its own schema type.
            if (this.AmqpBrokers != null)
            {
                schemaObject.AmqpBrokers = (AmqpBrokersType)this.AmqpBrokers.GetSchemaObject();
            }
            if (this.AmqpComponentConfigurations != null)
            {
                schemaObject.AmqpComponentConfigurations = (AmqpComponentConfigurationsType)this.AmqpComponentConfigurations.GetSchemaObject();
            }
            return schemaObject;
        }
    }
}
