/*
 * Holds the settings for one AMQP broker connection: host, port, user name, password, virtual host
 * and two SSL flags, on top of the common resource fields. PopulateFromSchemaObject copies these
 * in from an AmqpBrokerConfigurationType, and GetSchemaObject copies them back out into a new one.
 * The port and the SSL-use flag are plain values that are always written. The accept-all flag is
 * nullable and follows the Specified pattern of the schema type.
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
    public class AmqpBrokerConfiguration : Resource 
    {

        private String _amqpHost;
        /// <summary>
        /// Plain Int32, so an instance that was never populated or set reports port 0.
        /// </summary>
        private Int32 _amqpPort;
        private String _amqpUsername;
        /// <summary>
        /// Kept as a plain string in memory and written unchanged into the schema object, so
        /// anything that serializes that object includes it.
        /// </summary>
        private String _amqpPassword;
        private String _amqpVHost;
        /// <summary>
        /// Non-nullable, so it is always written; it is false when never set.
        /// </summary>
        private Boolean _amqpUseSSL;
        /// <summary>
        /// Null means unspecified; both conversion methods map it through
        /// AmqpSslAcceptAllSpecified.
        /// </summary>
        private Nullable<Boolean> _amqpSslAcceptAll;

        internal AmqpBrokerConfiguration(AmqpBrokerConfigurationType schemaObject, CloudClient client) : base((ResourceType) schemaObject, client)
        {
            
            PopulateFromSchemaObject(schemaObject, client);
            
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            
             base.PopulateFromSchemaObject(schemaObjectData, client);
            AmqpBrokerConfigurationType schemaObject = (AmqpBrokerConfigurationType) schemaObjectData;
            _amqpHost = schemaObject.AmqpHost;
            // Port and the SSL-use flag are copied unconditionally, since the schema type carries
            // no Specified flag for them here.
            _amqpPort = schemaObject.AmqpPort;
            _amqpUsername = schemaObject.AmqpUsername;
            _amqpPassword = schemaObject.AmqpPassword;
            _amqpVHost = schemaObject.AmqpVHost;
            _amqpUseSSL = schemaObject.AmqpUseSSL;
            // Copied only when the server marked it specified. Otherwise the previous value stays,
            // so a repopulate does not clear it.
            if (schemaObject.AmqpSslAcceptAllSpecified) {
                _amqpSslAcceptAll = schemaObject.AmqpSslAcceptAll;
            }

            AfterUpdateFromServer();
        }

        /// <summary>Initializes a new instance of the <see cref="AmqpBrokerConfiguration" /> class.</summary>
        /// <param name="href">The HREF of the new instance.</param>
        /// <param name="client">The client to use for API invocations.</param>
        public AmqpBrokerConfiguration(string href, CloudClient client)
            : base(href, client)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmqpBrokerConfiguration" /> class.
        /// </summary>
        public AmqpBrokerConfiguration()
        {
        }

        /// <summary>
        /// amqp Host address.
        /// </summary>
        public String AmqpHost {
            get {
                return _amqpHost;
            }
            set {
                _amqpHost = value;
            }
        }

        /// <summary>
        /// amqp Host port number.
        /// </summary>
        public Int32 AmqpPort {
            get {
                return _amqpPort;
            }
            set {
                _amqpPort = value;
            }
        }

        /// <summary>
        /// Username of the amqp Host.
        /// </summary>
        public String AmqpUsername {
            get {
                return _amqpUsername;
            }
            set {
                _amqpUsername = value;
            }
        }

        /// <summary>
        /// Password of the amqp Host.
        /// </summary>
        public String AmqpPassword {
            get {
                return _amqpPassword;
            }
            set {
                _amqpPassword = value;
            }
        }

        /// <summary>
        /// Virtual host address of amqp Host.
        /// </summary>
        public String AmqpVHost {
            get {
                return _amqpVHost;
            }
            set {
                _amqpVHost = value;
            }
        }

        /// <summary>
        /// true if SSL is set, false if SSL is unset.
        /// </summary>
        public Boolean AmqpUseSSL {
            get {
                return _amqpUseSSL;
            }
            set {
                _amqpUseSSL = value;
            }
        }

        /// <summary>
        /// true if amqpSslAcceptAll is set, false if amqpSslAcceptAll is unset.
        /// </summary>
        public Nullable<bool> AmqpSslAcceptAll {
            get {
                return _amqpSslAcceptAll;
            }
            set {
                _amqpSslAcceptAll = value;
            }
        }

       /// <summary>
       /// Builds a new schema object from the current values. Extensions and links are rebuilt per
       /// element through their own GetSchemaObject, and null arrays stay unset.
       /// </summary>
       internal override object GetSchemaObject()
        { 
            AmqpBrokerConfigurationType obj = new AmqpBrokerConfigurationType();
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
            obj.AmqpHost = AmqpHost;
            obj.AmqpPort = AmqpPort;
            obj.AmqpUsername = AmqpUsername;
            obj.AmqpPassword = AmqpPassword;
            obj.AmqpVHost = AmqpVHost;
            obj.AmqpUseSSL = AmqpUseSSL;
            // A null value sets AmqpSslAcceptAllSpecified to false, so the serializer omits the
            // element instead of sending false.
            if (AmqpSslAcceptAll.HasValue) {
                obj.AmqpSslAcceptAll = AmqpSslAcceptAll.Value;
                obj.AmqpSslAcceptAllSpecified = true;
            }
            else
            {
                obj.AmqpSslAcceptAllSpecified = false;
            }
            return obj;
          
        }
        }
}
