/*
 * Represents a resource allocation section: a list of items held as OvfRASD views plus extra XML
 * elements, on top of the common envelope section fields. PopulateFromSchemaObject converts each
 * schema item into an OvfRASD. GetSchemaObject converts each one back into a RASD_Type at the same
 * position, together with the inherited required flag, extra attributes and Info. No method in
 * this class reads from or writes to the server.
 */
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
    [SchemaConvertableAttribute(typeof(ResourceAllocationSection_Type))]
    public class OvfResourceAllocationSection : OvfEnvelopeSection
    {
        
        private OvfRASD[] _item;
        private System.Xml.XmlElement[] _any;

        internal OvfResourceAllocationSection(ResourceAllocationSection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (ResourceAllocationSection_Type)schemaObjectData;
            // With a null schema item list, the existing _item array is kept. Otherwise a new
            // array replaces it, holding one converted item per schema item.
            if (sourceObject.Item != null)
            {
                _item = new OvfRASD[sourceObject.Item.Length];
                for (int i = 0; i < sourceObject.Item.Length; i++)
                {
                    _item[i] = ConvertFromSchemaObject<OvfRASD>(sourceObject.Item[i], client);
                }
            }
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        public OvfResourceAllocationSection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfResourceAllocationSection()
        {
        }

        public OvfRASD[] Item
        {
            get
            {
                return _item;
            }
            set { _item = value; }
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
            // Inherited members are written before the items, and Info is converted only when
            // present.
            var result = new ResourceAllocationSection_Type();
            result.required = this.Required;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.Info != null)
            {
                result.Info = (Msg_Type)this.Info.GetSchemaObject();
            }
            // Example: three OvfRASD items give a RASD_Type array of length 3 in the same order. A
            // null entry among them throws when its GetSchemaObject is called.
            if (this.Item != null)
            {
                result.Item = new RASD_Type[this.Item.Length];
                for (int i = 0; i < this.Item.Length; i++)
                {
                    result.Item[i] = (RASD_Type)this.Item[i].GetSchemaObject();
                }
            }
            result.Any = Any;
            return result;
        }
    }
}
