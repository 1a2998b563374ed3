/*
 * Holds one message text with its message id and any extra XML attributes, and maps it to and from
 * the schema type of the same name. PopulateFromSchemaObject copies the id, the attributes and the
 * text into the view. GetSchemaObject copies them back into a new schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using System.Xml;
    
    
    /// <summary>
    /// A message text together with its message identifier.
    /// </summary>
    public class Strings_TypeMsg : SchemaConvertable {
        
        /// <summary>
        /// Message identifier paired with Value; both are copied as given, with no check.
        /// </summary>
        private string _msgid;
        
        /// <summary>
        /// Extra XML attributes. The same array reference passes between view and schema object in
        /// both directions.
        /// </summary>
        private XmlAttribute[] _anyAttr;

        private string _value;

        internal Strings_TypeMsg(EvteTo.VimAutomation.Cloud.Schema.Strings_TypeMsg schemaObject, EvteTo.VimAutomation.Cloud.Views.CloudClient client) : 
                base(schemaObject, client) {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, EvteTo.VimAutomation.Cloud.Views.CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.Strings_TypeMsg castedSchemaObject = ((EvteTo.VimAutomation.Cloud.Schema.Strings_TypeMsg)(schemaObjectData));
            this._msgid = castedSchemaObject.msgid;
            this._anyAttr = ((XmlAttribute[])(castedSchemaObject.AnyAttr));
            // Value is set through its property rather than through the field. The setter only
            // stores the value, so the result is the same.
            this.Value = castedSchemaObject.Value;
            this.AfterUpdateFromServer();
        }
        
        /// <summary>
        /// A default instance of the Strings_TypeMsg class.
        /// </summary>
        public Strings_TypeMsg() {
        }
        
        /// <summary>
        /// Gets or sets The Msgid property.
        /// </summary>
        public string Msgid {
            get {
                return this._msgid;
            }
            set {
                this._msgid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets The AnyAttr property.
        /// </summary>
        public XmlAttribute[] AnyAttr {
            get {
                return this._anyAttr;
            }
            set {
                this._anyAttr = value;
            }
        }

        /// <summary>
        /// Gets or sets The Value property.
        /// </summary>
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        /// <summary>
        /// Builds a new schema message on each call, while AnyAttr stays the same array the view
        /// holds.
        /// </summary>
        internal override object GetSchemaObject() {
            EvteTo.VimAutomation.Cloud.Schema.Strings_TypeMsg item = new EvteTo.VimAutomation.Cloud.Schema.Strings_TypeMsg();
            item.msgid = this.Msgid;
            item.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            item.Value = this.Value;
            return item;
        }
    }
}
