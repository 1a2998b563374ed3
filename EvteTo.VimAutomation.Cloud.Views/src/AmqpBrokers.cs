/*
 * Holds the list of AMQP broker configurations as AmqpBrokerConfiguration views and converts that
 * list to and from AmqpBrokersType. PopulateFromSchemaObject turns each schema entry into a view
 * in order, and GetSchemaObject goes the other way by calling each view's GetSchemaObject.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Spring.Rest.Client;
using Spring.Http;
using EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class AmqpBrokers : Resource 
    {

        /// <summary>
        /// Null until a list has been read or set.
        /// </summary>
        private AmqpBrokerConfiguration[] _amqpBrokerConfiguration;

        internal AmqpBrokers(AmqpBrokersType schemaObject, CloudClient client) : base((ResourceType) schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
            
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
             base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpBrokersType schemaObject = (AmqpBrokersType) schemaObjectData;
            // A null list leaves the current array as it was, while a non-null one replaces it
            // with a new array of the same length. For example, two configurations from the server
            // yield entries 0 and 1 in the server's order.
            if (schemaObject.AmqpBrokerConfiguration != null) {
                _amqpBrokerConfiguration = new AmqpBrokerConfiguration[schemaObject.AmqpBrokerConfiguration.Length];
                for (Int32 i = 0; i < schemaObject.AmqpBrokerConfiguration.Length; i++ ) {
                    _amqpBrokerConfiguration[i] = SchemaConvertable.ConvertFromSchemaObject<AmqpBrokerConfiguration>(schemaObject.AmqpBrokerConfiguration[i], client);
                    }
            }

            AfterUpdateFromServer();
        }

        /// <summary>Initializes a new instance of the <see cref="AmqpBrokers" /> class.</summary>
        /// <param name="href">The HREF of the new instance.</param>
        /// <param name="client">The client to use for API invocations.</param>
        public AmqpBrokers(string href, CloudClient client)
            : base(href, client)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmqpBrokers" /> class.
        /// </summary>
        public AmqpBrokers()
        {
        }

        /// <summary>
        /// A list of amqp broker configurations.
        /// </summary>
        public AmqpBrokerConfiguration[] AmqpBrokerConfiguration {
            get {
                return _amqpBrokerConfiguration;
            }
            set {
                _amqpBrokerConfiguration = value;
            }
        }

       /// <summary>
       /// Builds a new AmqpBrokersType. It writes type, href, extra attributes, extensions, links
       /// and the configuration list, rebuilding each array element by element.
       /// </summary>
       internal override object GetSchemaObject()
        { 
            AmqpBrokersType obj = new AmqpBrokersType();
            obj.type = Type;
            obj.href = Href;
            obj.AnyAttr = (XmlAttribute[])AnyAttr;
            if (VCloudExtension != null) {
                obj.VCloudExtension =
                 new EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType[VCloudExtension.Length];
                  for (Int32 i = 0; i < VCloudExtension.Length; i++ ) {
                    obj.VCloudExtension[i] = (EvteTo.VimAutomation.Cloud.Schema.VCloudExtensionType) VCloudExtension[i].GetSchemaObject();
                  }
            }
            if (Link != null) {
                obj.Link =
                 new EvteTo.VimAutomation.Cloud.Schema.LinkType[Link.Length];
                  for (Int32 i = 0; i < Link.Length; i++ ) {
                    obj.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType) Link[i].GetSchemaObject();
                  }
            }
            // A null list leaves the schema list unset. Every element must be non-null, because
            // each one is asked for its schema object.
            if (AmqpBrokerConfiguration != null) {
                obj.AmqpBrokerConfiguration =
                 new EvteTo.VimAutomation.Cloud.Schema.AmqpBrokerConfigurationType[AmqpBrokerConfiguration.Length];
                  for (Int32 i = 0; i < AmqpBrokerConfiguration.Length; i++ ) {
                    obj.AmqpBrokerConfiguration[i] = (EvteTo.VimAutomation.Cloud.Schema.AmqpBrokerConfigurationType) AmqpBrokerConfiguration[i].GetSchemaObject();
                  }
            }
            return obj;
          
        }
        }
}
