/*
 * Holds a message made of a text value, a message id and any extra XML attributes, converted to
 * and from the Msg_Type schema object. The section classes use it for their Info and Description
 * members and call its GetSchemaObject while building their own schema objects.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(Msg_Type))]
    public class OvfMsg : SchemaConvertable
    {
        
        private System.Xml.XmlAttribute[] _anyAttr;
        private string _value;
        /// <summary>
        /// The empty-string default lasts only until PopulateFromSchemaObject copies the schema's
        /// msgid, which may replace it with null.
        /// </summary>
        private string _msgid = "";
    
        internal OvfMsg(Msg_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (Msg_Type)schemaObjectData;
            _msgid = sourceObject.msgid;
            _anyAttr = (System.Xml.XmlAttribute[])sourceObject.AnyAttr;
            // Goes through the Value property rather than the field; the setter only stores the
            // value.
            Value = (string)sourceObject.Value;
            AfterUpdateFromServer();
        }

        public OvfMsg()
        {
        }

        public string Msgid
        {
            get
            {
                return _msgid;
            }
            set { _msgid = value; }
        }

        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set { _anyAttr = value; }
        }


        public string Value
        {
            get
            {
                return _value;
            }
            set { _value = value; }
        }

        internal override object GetSchemaObject()
        {
            // Copies all three members into a new Msg_Type. The attribute array is shared with
            // this view, not copied.
            var result = new Msg_Type();
            result.msgid = Msgid;
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            result.Value = Value;
            return result;
        }
    }
}
