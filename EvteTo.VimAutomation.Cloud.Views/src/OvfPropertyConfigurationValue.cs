/*
 * Holds one configuration value entry: a value string tagged with a configuration name, plus extra
 * XML attributes and elements. It derives directly from SchemaConvertable and has no href
 * constructor, so it is created either empty or from a PropertyConfigurationValue_Type.
 * PopulateFromSchemaObject and GetSchemaObject copy the same four members in opposite directions.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(PropertyConfigurationValue_Type))]
    public class OvfPropertyConfigurationValue : SchemaConvertable
    {

        private string _value;
        private string _configuration;
        private System.Xml.XmlAttribute[] _anyAttr;
        private System.Xml.XmlElement[] _any;
    
        internal OvfPropertyConfigurationValue(PropertyConfigurationValue_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (PropertyConfigurationValue_Type)schemaObjectData;
            // All four members are copied as given, so nulls in the schema object become nulls
            // here.
            _value = sourceObject.value;
            _configuration = sourceObject.configuration;
            _anyAttr = (System.Xml.XmlAttribute[])sourceObject.AnyAttr;
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            // Called last, once every field holds its new value.
            AfterUpdateFromServer();
        }

        public OvfPropertyConfigurationValue()
        {
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set { _value = value; }
        }

        public string Configuration
        {
            get
            {
                return _configuration;
            }
            set { _configuration = value; }
        }

        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set { _anyAttr = value; }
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
            // The arrays are assigned, not copied, so the schema object and this view share them.
            var result = new PropertyConfigurationValue_Type();
            result.value = Value;
            result.configuration = Configuration;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            result.Any = Any;
            return result;
        }
    }
}
