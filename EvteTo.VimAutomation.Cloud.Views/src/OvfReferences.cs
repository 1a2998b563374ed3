/*
 * Represents the references list of an envelope: a set of file entries plus extra XML attributes
 * and elements. It derives directly from SchemaConvertable and keeps AnyAttr itself. On populate,
 * each schema file entry becomes an OvfFile. GetSchemaObject converts each OvfFile back into a
 * File_Type at the same index.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    [SchemaConvertableAttribute(typeof(References_Type))]
    public class OvfReferences : SchemaConvertable
    {
        private System.Xml.XmlAttribute[] _anyAttr;
        private OvfFile[] _file;
        private System.Xml.XmlElement[] _any;
    
        internal OvfReferences(References_Type schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void
            PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            var sourceObject = (References_Type)schemaObjectData;
            _anyAttr = (System.Xml.XmlAttribute[])sourceObject.AnyAttr;
            // Files are rebuilt only when the schema list is present; with no list, _file is left
            // as it was.
            if (sourceObject.File != null)
            {
                _file = new OvfFile[sourceObject.File.Length];
                for (int i = 0; i < sourceObject.File.Length; i++)
                {
                    _file[i] = ConvertFromSchemaObject<OvfFile>(sourceObject.File[i], client);
                }
            }
            _any = (System.Xml.XmlElement[])sourceObject.Any;
            AfterUpdateFromServer();
        }

        public OvfReferences()
        {
        }

        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return _anyAttr;
            }
            set { _anyAttr = value; }
        }

        public OvfFile[] File
        {
            get
            {
                return _file;
            }
            set { _file = value; }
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
            var result = new References_Type();
            result.AnyAttr = (System.Xml.XmlAttribute[])AnyAttr;
            if (this.File != null)
            {
                // The output array is typed File_Type, so each OvfFile's GetSchemaObject must
                // return that type, or the cast throws.
                result.File = new File_Type[this.File.Length];
                for (int i = 0; i < this.File.Length; i++)
                {
                    result.File[i] = (File_Type)this.File[i].GetSchemaObject();
                }
            }
            // Any is shared with the view rather than copied.
            result.Any = Any;
            return result;
        }
    }
}
