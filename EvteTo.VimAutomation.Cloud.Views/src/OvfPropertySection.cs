/*
 * Represents a property section derived from OvfEnvironmentSection: a list of property entries
 * plus extra XML elements. PopulateFromSchemaObject converts each schema property into a
 * PropertySection_TypeProperty view, and GetSchemaObject turns each one back, keeping order and
 * length. Apart from AnyAttr, no inherited members are written to the schema object.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(PropertySection_Type))]
    public class OvfPropertySection : OvfEnvironmentSection
    {
        private PropertySection_TypeProperty[] _property;
        private System.Xml.XmlElement[] _any;

        internal OvfPropertySection(PropertySection_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (PropertySection_Type)schemaObjectData;
            // A null property list leaves _property unchanged; an empty one gives an empty array.
            if (sourceObject.Property != null)
            {
                _property = new PropertySection_TypeProperty[sourceObject.Property.Length];
                for (int i = 0; i < sourceObject.Property.Length; i++)
                {
                    _property[i] = ConvertFromSchemaObject<PropertySection_TypeProperty>(sourceObject.Property[i], client);
                }
            }
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        public OvfPropertySection(string href, CloudClient client)
            : base(href, client)
        {
        }

        public OvfPropertySection()
        {
        }

        public PropertySection_TypeProperty[] Property
        {
            get
            {
                return _property;
            }
            set { _property = value; }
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
            var result = new PropertySection_Type();
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            // Example: a view with two properties yields a schema array of length 2, where element
            // i comes from Property[i].GetSchemaObject(). A null Property leaves the schema list
            // unset.
            if (this.Property != null)
            {
                result.Property = new EvteTo.VimAutomation.Cloud.Schema.PropertySection_TypeProperty[this.Property.Length];
                for (int i = 0; i < this.Property.Length; i++)
                {
                    result.Property[i] = (EvteTo.VimAutomation.Cloud.Schema.PropertySection_TypeProperty)this.Property[i].GetSchemaObject();
                }
            }
            result.Any = Any;
            return result;
        }
    }
}
