/*
 * Holds the AMQP configuration for one named component: the name plus a nested AmqpConfigList, on
 * top of the common resource fields. PopulateFromSchemaObject converts the nested list into its
 * view type, and GetSchemaObject converts it back. The nested object therefore moves both ways
 * through its own conversion methods.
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
    public class AmqpComponentConfiguration : Resource 
    {

        private String _name;
        /// <summary>
        /// Nested configuration list; it is left out of the schema object while null.
        /// </summary>
        private AmqpConfigList _amqpConfigList;

        internal AmqpComponentConfiguration(AmqpComponentConfigurationType schemaObject, CloudClient client) : base((ResourceType) schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
            
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
             base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpComponentConfigurationType schemaObject = (AmqpComponentConfigurationType) schemaObjectData;
            // Both the name and the nested list are assigned unconditionally, so whatever the
            // schema object holds, including null, replaces the previous values.
            _name = schemaObject.name;
            _amqpConfigList = SchemaConvertable.ConvertFromSchemaObject<AmqpConfigList>(schemaObject.AmqpConfigList, client);

            AfterUpdateFromServer();
        }

        /// <summary>Initializes a new instance of the <see cref="AmqpComponentConfiguration" /> class.</summary>
        /// <param name="href">The HREF of the new instance.</param>
        /// <param name="client">The client to use for API invocations.</param>
        public AmqpComponentConfiguration(string href, CloudClient client)
            : base(href, client)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmqpComponentConfiguration" /> class.
        /// </summary>
        public AmqpComponentConfiguration()
        {
        }

        /// <summary>
        /// The name of the product being configured.
        /// </summary>
        public String Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        public AmqpConfigList AmqpConfigList {
            get {
                return _amqpConfigList;
            }
            set {
                _amqpConfigList = value;
            }
        }

       /// <summary>
       /// Builds a new AmqpComponentConfigurationType from the current values. Extensions and links
       /// are rebuilt element by element, and null arrays stay unset.
       /// </summary>
       internal override object GetSchemaObject()
        { 
            AmqpComponentConfigurationType obj = new AmqpComponentConfigurationType();
            obj.name = Name;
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
            // The nested list is converted only when present, so a null AmqpConfigList produces a
            // schema object without one.
            if (AmqpConfigList != null) {
                obj.AmqpConfigList = (EvteTo.VimAutomation.Cloud.Schema.AmqpConfigListType) (AmqpConfigList.GetSchemaObject());
            }
            return obj;
          
        }
        }
}
