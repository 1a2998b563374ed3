/*
 * Views a VersionInfoType schema object: a version string, a LoginUrl, a list of MediaTypeMapping
 * views, and open XML content in AnyAttr and Any. Unlike the VCloudExtensible views, it derives
 * from SchemaConvertable and keeps AnyAttr in its own field. PopulateFromSchemaObject fills base
 * data, copies or converts each part, then calls AfterUpdateFromServer. GetSchemaObject reverses
 * each step into a new schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VersionInfo : SchemaConvertable
    {
        /// <summary>
        /// Held as an XmlAttributeCollection here but as an XmlAttribute array in the schema. The
        /// explicit casts in PopulateFromSchemaObject and GetSchemaObject move it between the two
        /// types.
        /// </summary>
        private XmlAttributeCollection _anyAttr;
        
        private string _version;
        
        private string _loginUrl;
        
        private MediaTypeMapping[] _mediaTypeMapping;
        
        private System.Xml.XmlElement[] _any;
        
        internal VersionInfo(EvteTo.VimAutomation.Cloud.Schema.VersionInfoType schemaObject, CloudClient client) : 
                base(((object)(schemaObject)), client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VersionInfoType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VersionInfoType)(schemaObjectData));
            this._anyAttr = ((XmlAttributeCollection)(schemaObject.AnyAttr));
            this._version = schemaObject.Version;
            this._loginUrl = schemaObject.LoginUrl;
            // A null mapping list leaves the field untouched. Otherwise each entry is converted at
            // the same index, so two schema mappings give a two-entry view array.
            if ((schemaObject.MediaTypeMapping != null))
            {
                this._mediaTypeMapping = new MediaTypeMapping[schemaObject.MediaTypeMapping.Length];
                for (int i = 0; (i < schemaObject.MediaTypeMapping.Length); i = (i + 1))
                {
                    this._mediaTypeMapping[i] = SchemaConvertable.ConvertFromSchemaObject<MediaTypeMapping>(schemaObject.MediaTypeMapping[i], client);
                }
            }
            // Any keeps the schema's XmlElement array reference itself rather than a converted
            // copy, so the view and the schema object share that array.
            this._any = schemaObject.Any;
            this.AfterUpdateFromServer();
        }

        public VersionInfo()
        {
        }

        public XmlAttributeCollection AnyAttr
        {
            get
            {
                return this._anyAttr;
            }
            set
            {
                this._anyAttr = value;
            }
        }

        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        public string LoginUrl
        {
            get
            {
                return this._loginUrl;
            }
            set
            {
                this._loginUrl = value;
            }
        }

        public MediaTypeMapping[] MediaTypeMapping
        {
            get
            {
                return this._mediaTypeMapping;
            }
            set
            {
                this._mediaTypeMapping = value;
            }
        }

        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VersionInfoType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VersionInfoType();
            schemaObject.AnyAttr = ((System.Xml.XmlAttribute[])(this.AnyAttr));
            schemaObject.Version = this.Version;
            schemaObject.LoginUrl = this.LoginUrl;
            // Mappings get a new schema array built from each entry's GetSchemaObject, while Any
            // is passed back as the same array reference.
            if ((this.MediaTypeMapping != null))
            {
                schemaObject.MediaTypeMapping = new EvteTo.VimAutomation.Cloud.Schema.MediaTypeMappingType[this.MediaTypeMapping.Length];
                for (int i = 0; (i < this.MediaTypeMapping.Length); i = (i + 1))
                {
                    schemaObject.MediaTypeMapping[i] = ((EvteTo.VimAutomation.Cloud.Schema.MediaTypeMappingType)(this.MediaTypeMapping[i].GetSchemaObject()));
                }
            }
            schemaObject.Any = this.Any;
            return schemaObject;
        }
    }
}
