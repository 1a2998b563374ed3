/*
 * Represents a network section: a list of networks plus extra XML elements, on top of the common
 * envelope section fields. PopulateFromSchemaObject converts each schema network entry with
 * ConvertFromSchemaObject, and GetSchemaObject converts each entry back by calling its
 * GetSchemaObject. UpdateViewData reads the section from the server with a GET on its href and
 * repopulates the view from the response, so values changed locally are replaced.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters;

using Spring.Http.Converters.Xml;
using Spring.Rest.Client.Support;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(NetworkSection_Type))]
    public class OvfNetworkSection : OvfEnvelopeSection
    {
        
        private NetworkSection_TypeNetwork[] _network;
        private System.Xml.XmlElement[] _any;

        internal OvfNetworkSection(NetworkSection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (NetworkSection_Type)schemaObjectData;
            // A null network list from the schema leaves _network as it was rather than clearing
            // it.
            if (sourceObject.Network != null)
            {
                // Allocates a new array of the same length, so index i in the view matches index i
                // in the schema. An empty schema array gives an empty view array.
                _network = new NetworkSection_TypeNetwork[sourceObject.Network.Length];
                for (int i = 0; i < sourceObject.Network.Length; i++)
                {
                    _network[i] = ConvertFromSchemaObject<NetworkSection_TypeNetwork>(sourceObject.Network[i], client);
                }
            }
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        public OvfNetworkSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfNetworkSection()
        {
        }

        public NetworkSection_TypeNetwork[] Network
        {
            get
            {
                return _network;
            }
            set { _network = value; }
        }

        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set { _any = value; }
        }

        internal override object GetSchemaObject()
        {
            var result = new NetworkSection_Type();
            result.required = this.Required;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.Info != null)
            {
                result.Info = (Msg_Type)this.Info.GetSchemaObject();
            }
            // Mirrors the populate loop. A null Network leaves the schema list unset, and every
            // element must be non-null, or the call on it throws.
            if (this.Network != null)
            {
                result.Network = new EvteTo.VimAutomation.Cloud.Schema.NetworkSection_TypeNetwork[this.Network.Length];
                for (int i = 0; i < this.Network.Length; i++)
                {
                    // The cast assumes each element's GetSchemaObject returns the schema network
                    // type.
                    result.Network[i] = (EvteTo.VimAutomation.Cloud.Schema.NetworkSection_TypeNetwork)this.Network[i].GetSchemaObject();
                }
            }
            result.Any = Any;
            return result;
        }

        public override void
        UpdateViewData()
        {
            NetworkSection_Type response;
            // Any failure from the REST call is passed through ExceptionUtil.ConvertException and
            // whatever that returns is thrown, so callers see the converted exception instead of
            // the raw one.
            try
            {
                response = Client.RestClient.GetForObject<NetworkSection_Type>(GetHref());
            }
            catch (Exception ex)
            {
                throw ExceptionUtil.ConvertException(ex, Client);
            }
            // Populating happens only after a successful GET; on failure the view keeps its
            // previous values.
            PopulateFromSchemaObject(response, Client);
        }
    }
}
