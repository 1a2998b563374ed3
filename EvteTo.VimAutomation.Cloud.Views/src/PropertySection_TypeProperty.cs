/*
 * Converts a key/value property of an OVF property section, with any extra XML attributes, between
 * its schema form and a view. PopulateFromSchemaObject copies the three members in after the base
 * has run, and GetSchemaObject builds a new schema object from the current properties.
 */
using System.Xml;
using Schema = EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents vCloud REST API entity <tt>PropertySection_TypeProperty</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class PropertySection_TypeProperty : SchemaConvertable
    {
        private string _key;
        private string _value;
        private XmlAttribute[] _anyAttr;

        internal PropertySection_TypeProperty(Schema.PropertySection_TypeProperty schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base first; the cast throws InvalidCastException if the data is another type.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.PropertySection_TypeProperty schemaObject = (Schema.PropertySection_TypeProperty)schemaObjectData;

            // Key and value are copied as given, null included, with no check that a key is
            // present.
            _key = schemaObject.key;
            _value = schemaObject.value;
            // The cast keeps the same array, so later changes to it are seen through both objects.
            _anyAttr = (XmlAttribute[])schemaObject.AnyAttr;

            // Runs once all three fields are set.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of PropertySection_TypeProperty class.
        /// </summary>
        public PropertySection_TypeProperty()
        {
        }

        /// <summary>
        /// Gets or sets Key property.
        /// </summary>
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        /// <summary>
        /// Gets or sets Value property.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Gets or sets AnyAttr property.
        /// </summary>
        public XmlAttribute[] AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set
            {
                _anyAttr = value;
            }
        }

        internal override object GetSchemaObject()
        {
            // A new schema object on each call; the AnyAttr array is shared with the view, not
            // copied.
            return new Schema.PropertySection_TypeProperty
            {
                value = Value,
                AnyAttr = (XmlAttribute[])AnyAttr,
                key = Key,
            };
        }
    }
}
