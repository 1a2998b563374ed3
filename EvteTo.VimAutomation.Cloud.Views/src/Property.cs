using Schema = EvteTo.VimAutomation.Cloud.Schema;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Spring.Rest.Client.Support;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Represents vCloud REST API entity <tt>PropertyType</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class Property : SchemaConvertable
    {
        private string _key;
        private string _value;

        /// <summary>
        /// A plain key/value pair; neither part is checked for null here.
        /// </summary>
        internal Property(Schema.PropertyType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.PropertyType schemaObject = (Schema.PropertyType)schemaObjectData;

            _key = schemaObject.key;
            // Goes through the Value setter rather than the field. The setter only stores the
            // value, so the effect is the same.
            Value = schemaObject.Value;

            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of Property class.
        /// </summary>
        public Property()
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
        /// Mixes field and property access, but both read the same storage, so the output is
        /// identical.
        /// </summary>
        internal override object GetSchemaObject()
        {
            return new Schema.PropertyType
            {
                key = _key,
                Value = Value,
            };
        }
    }
}
