/*
 * Views a single extension element, holding its required flag, open attributes and raw child XML
 * elements. PopulateFromSchemaObject copies these from a VCloudExtensionType. GetSchemaObject
 * builds a new VCloudExtensionType from the current values, and the extensible views call it for
 * each entry of their extension arrays.
 */
using System.Linq;
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// A Class for VCloudExtension
    /// </summary>

    public class VCloudExtension : SchemaConvertable
    {
        #region Fields        
        /// <summary>
        /// Defaults to true for views made with the parameterless constructor; population
        /// overwrites it with the schema value.
        /// </summary>
        private bool _required = true;
        private XmlAttributeCollection _anyAttr;
        private XmlElement[] _any;
        #endregion


        #region Constructors
        internal VCloudExtension(VCloudExtensionType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);            
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var elem = (VCloudExtensionType)schemaObjectData;
            _required = elem.required;
            _anyAttr = (XmlAttributeCollection)elem.AnyAttr;
            // The element array is taken as is, so the view and the schema object refer to the
            // same array.
            _any = elem.Any;

            AfterUpdateFromServer();
        }

        public VCloudExtension()
            : base()
        { }        
        #endregion


        #region Properties

        public bool Required
        {
            get { return _required; }
            set { _required = value; }
        }

        public XmlAttributeCollection AnyAttr
        {
            get { return _anyAttr; }
            set { _anyAttr = value; }
        }

        public XmlElement[] Any
        {
            get { return _any; }
            set { _any = value; }
        }

        #endregion

        #region Methods
        internal override object GetSchemaObject()
        {
            var schemaObject = new VCloudExtensionType();
            schemaObject.required = this.Required;
            // A null AnyAttr stays null; otherwise the attributes are placed in a new array.
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();
            schemaObject.Any = this.Any;            
            return schemaObject;
        }

        #endregion
    }
}
