/*
 * Abstract base for views that carry open attributes and extension elements. Its population step
 * reads both from a VCloudExtensibleType schema object, drops any xsi:type attribute, and converts
 * each extension into a VCloudExtension view. Derived views such as VAppTemplateChildren call it
 * first from their own overrides and then add their own fields.
 */
using System.Xml;
using EvteTo.VimAutomation.Cloud.Schema;


namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// A Class for VCloudExtensible
    /// </summary>

    public abstract class VCloudExtensible : SchemaConvertable
    {
        #region Fields        
        private XmlAttributeCollection _anyAttr;
        private VCloudExtension[] _vCloudExtension;
        #endregion


        #region Constructors
        internal VCloudExtensible(VCloudExtensibleType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            // This call dispatches to the most derived override, so a subclass's population
            // already runs here, before its own constructor body.
            PopulateFromSchemaObject(schemaObject, client);            
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var elem = (VCloudExtensibleType)schemaObjectData;            
            _anyAttr = (XmlAttributeCollection)elem.AnyAttr;
            // The reader keeps the xsi:type of a derived type (a network service's) among these,
            // and the writer writes its own, so a view sent back would carry it twice.
            XmlAttribute xsiType = _anyAttr?.Find(a => a.LocalName == "type" && a.NamespaceURI == System.Xml.Schema.XmlSchema.InstanceNamespace);
            // When no attributes came in, the lookup yields null and the removal is skipped.
            if (xsiType != null)
            {
                _anyAttr.Remove(xsiType);
            }

            // Extensions keep their schema order; a null list leaves _vCloudExtension as it was.
            if (elem.VCloudExtension != null)
            {
                _vCloudExtension = new VCloudExtension[elem.VCloudExtension.Length];
                for(int i = 0 ; i< elem.VCloudExtension.Length; i++)
                {
                    _vCloudExtension[i] = SchemaConvertable.ConvertFromSchemaObject<VCloudExtension>(elem.VCloudExtension[i], client);
                }
            }

            // Runs once this class's fields are set; derived overrides call it again after filling
            // their own fields.
            AfterUpdateFromServer();
        }

        public VCloudExtensible()
            : base()
        { }
        #endregion


        #region Properties

        public XmlAttributeCollection AnyAttr
        {
            get { return _anyAttr; }
            set { _anyAttr = value; }
        }

        public VCloudExtension[] VCloudExtension
        {
            get { return _vCloudExtension; }
            set { _vCloudExtension = value; }
        }

        #endregion

    }
}
