/*
 * Converts a single property of an OVF product section between its schema form and a view. The
 * schema type has both a lowercase value string and an uppercase Value array of configuration
 * values. PopulateFromSchemaObject maps the string to Value and the array to
 * OvfPropertyConfigurationValue, and GetSchemaObject reverses that mapping. Label, Description and
 * each configuration value are converted as nested views in both directions, while strings, flags
 * and the attribute array are copied directly.
 */
using System;
using System.Xml;
using Schema = EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents vCloud REST API entity <tt>ProductSection_TypeProperty</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class ProductSection_TypeProperty : SchemaConvertable
    {
        private string _key;
        private string _type;
        private string _qualifiers;
        /// <summary>
        /// Plain bools, so an absent flag reads as false rather than null.
        /// </summary>
        private bool _userConfigurable;
        /// <summary>
        /// Starts as an empty string on a new instance, but PopulateFromSchemaObject overwrites it
        /// with the schema's value, which may be null.
        /// </summary>
        private string _value = "";
        private bool _password;
        private XmlAttribute[] _anyAttr;
        private OvfMsg _label;
        private OvfMsg _description;
        /// <summary>
        /// Holds the schema's Value array, kept apart from the _value string despite the similar
        /// schema member names.
        /// </summary>
        private OvfPropertyConfigurationValue[] _ovfPropertyConfigurationValue;

        internal ProductSection_TypeProperty(Schema.ProductSection_TypeProperty schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            // Base first, then a cast that throws InvalidCastException for any data that is not a
            // ProductSection_TypeProperty.
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProductSection_TypeProperty schemaObject = (Schema.ProductSection_TypeProperty)schemaObjectData;

            _key = schemaObject.key;
            _type = schemaObject.type;
            _qualifiers = schemaObject.qualifiers;
            _userConfigurable = schemaObject.userConfigurable;
            // Lowercase value is the single string; the uppercase Value array is handled further
            // down.
            _value = schemaObject.value;
            _password = schemaObject.password;
            // The array reference is kept, not copied.
            _anyAttr = (XmlAttribute[])schemaObject.AnyAttr;

            _label = ConvertFromSchemaObject<OvfMsg>(
                schemaObject.Label,
                client);

            _description = ConvertFromSchemaObject<OvfMsg>(
                schemaObject.Description,
                client);

            // A null array leaves the field as it was; otherwise a new array of equal length is
            // built, so two schema values become two converted entries at indexes 0 and 1.
            if (schemaObject.Value != null)
            {
                _ovfPropertyConfigurationValue = new OvfPropertyConfigurationValue[schemaObject.Value.Length];
                for(int i=0;i<schemaObject.Value.Length;i++) 
                {
                    _ovfPropertyConfigurationValue[i] = ConvertFromSchemaObject<OvfPropertyConfigurationValue>(
                        schemaObject.Value[i],
                        client);
                }
            }

            // Runs after all fields and nested views are in place.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of ProductSection_TypeProperty class.
        /// </summary>
        public ProductSection_TypeProperty()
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
        /// Gets or sets Type property.
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Gets or sets Qualifiers property.
        /// </summary>
        public string Qualifiers
        {
            get
            {
                return _qualifiers;
            }
            set
            {
                _qualifiers = value;
            }
        }

        /// <summary>
        /// Gets or sets UserConfigurable property.
        /// </summary>
        public bool UserConfigurable
        {
            get
            {
                return _userConfigurable;
            }
            set
            {
                _userConfigurable = value;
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
        /// Gets or sets Password property.
        /// </summary>
        public bool Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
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

        /// <summary>
        /// Gets or sets Label property.
        /// </summary>
        public OvfMsg Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        /// <summary>
        /// Gets or sets Description property.
        /// </summary>
        public OvfMsg Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Gets or sets OvfPropertyConfigurationValue property.
        /// </summary>
        public OvfPropertyConfigurationValue[] OvfPropertyConfigurationValue
        {
            get
            {
                return _ovfPropertyConfigurationValue;
            }
            set
            {
                _ovfPropertyConfigurationValue = value;
            }
        }

        /// <summary>
        /// Builds a new schema object on each call from the properties; unlike the icon there are
        /// no Specified flags here, so UserConfigurable and Password are always written, false
        /// included.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.ProductSection_TypeProperty schemaObject = new Schema.ProductSection_TypeProperty();

            schemaObject.qualifiers = Qualifiers;
            // Value goes to the lowercase string member, not to the configuration array.
            schemaObject.value = Value;
            schemaObject.userConfigurable = UserConfigurable;
            schemaObject.type = Type;
            schemaObject.password = Password;
            schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
            schemaObject.key = Key;

            // A null nested view leaves the schema member unset instead of creating an empty one.
            if (Label != null)
            {
                schemaObject.Label = (Schema.Msg_Type)Label.GetSchemaObject();
            }
            if (Description != null)
            {
                schemaObject.Description = (Schema.Msg_Type)Description.GetSchemaObject();
            }
            if (OvfPropertyConfigurationValue != null)
            {
                // Each configuration value keeps its index, so order survives a round trip through
                // PopulateFromSchemaObject and back.
                schemaObject.Value = new Schema.PropertyConfigurationValue_Type[OvfPropertyConfigurationValue.Length];
                for(int i=0; i<OvfPropertyConfigurationValue.Length; i++)
                {
                    schemaObject.Value[i] = 
                        (Schema.PropertyConfigurationValue_Type)OvfPropertyConfigurationValue[i].GetSchemaObject();
                }
            }

            return schemaObject;
        }
    }
}
