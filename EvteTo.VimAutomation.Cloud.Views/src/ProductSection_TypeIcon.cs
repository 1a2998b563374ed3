/*
 * Converts an icon description of an OVF product section between its schema form and a view with
 * optional height and width, a MIME type, a file reference and extra XML attributes.
 * PopulateFromSchemaObject reads the schema object after the base has filled its part.
 * GetSchemaObject writes a new schema object from the current properties, turning each null
 * dimension into a cleared Specified flag.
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
    /// Represents vCloud REST API entity <tt>ProductSection_TypeIcon</tt> described
    /// in <em>vCloud DataModel.xsd file</em>.
    /// </summary>
    public class ProductSection_TypeIcon : SchemaConvertable
    {
        /// <summary>
        /// Height and width are nullable so a missing dimension can be told apart from 0.
        /// </summary>
        private Nullable<ushort> _height;
        private Nullable<ushort> _width;
        private string _mimeType;
        private string _fileRef;
        private XmlAttribute[] _anyAttr;

        internal ProductSection_TypeIcon(Schema.ProductSection_TypeIcon schemaObject, CloudClient client) : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            Schema.ProductSection_TypeIcon schemaObject = (Schema.ProductSection_TypeIcon)schemaObjectData;

            // Only a flagged dimension is copied; an unflagged one keeps whatever the field
            // already held, which is null on a fresh instance.
            if (schemaObject.heightSpecified)
            {
                _height = schemaObject.height;
            }
            if (schemaObject.widthSpecified)
            {
                _width = schemaObject.width;
            }
            _mimeType = schemaObject.mimeType;
            _fileRef = schemaObject.fileRef;
            // The cast keeps the same array reference, so edits to the array show in both the view
            // and the schema object.
            _anyAttr = (XmlAttribute[])schemaObject.AnyAttr;

            // Runs after every field, including the attributes, has been set.
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Initializes a new instance of ProductSection_TypeIcon class.
        /// </summary>
        public ProductSection_TypeIcon()
        {
        }

        /// <summary>
        /// Gets or sets Height property.
        /// </summary>
        public Nullable<ushort> Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// Gets or sets Width property.
        /// </summary>
        public Nullable<ushort> Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <summary>
        /// Gets or sets MimeType property.
        /// </summary>
        public string MimeType
        {
            get
            {
                return _mimeType;
            }
            set
            {
                _mimeType = value;
            }
        }

        /// <summary>
        /// Gets or sets FileRef property.
        /// </summary>
        public string FileRef
        {
            get
            {
                return _fileRef;
            }
            set
            {
                _fileRef = value;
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

        internal override object GetSchemaObject()
        {
            Schema.ProductSection_TypeIcon schemaObject = new Schema.ProductSection_TypeIcon();

            // For example, Height = 32 writes height 32 with heightSpecified true, while a null
            // Height writes only heightSpecified false and leaves height at 0.
            if (Height != null)
            {
                // The cast to ushort unwraps the nullable and is reached only when Height has a
                // value.
                schemaObject.height = (ushort)Height;
                schemaObject.heightSpecified = true;
            }
            else 
            {
                schemaObject.heightSpecified = false;
            }
            schemaObject.fileRef = FileRef;
            if (Width != null)
            {
                schemaObject.width = (ushort)Width;
                schemaObject.widthSpecified = true;
            }
            else 
            {
                schemaObject.widthSpecified = false;
            }
            // AnyAttr is passed through by reference, as in PopulateFromSchemaObject.
            schemaObject.AnyAttr = (XmlAttribute[])AnyAttr;
            schemaObject.mimeType = MimeType;

            return schemaObject;
        }
    }
}
