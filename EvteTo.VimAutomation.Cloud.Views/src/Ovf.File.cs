using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>Specifies a file referred to in the OVS descriptor.</summary>
    /// <remarks>Specifies a file referred to in the OVS descriptor.
    ///    Files are stored on one or more external physical media, or transmitted as payload
    ///    from an OVF service provider to an OVF service consumer. This element includes referencing
    ///    information as well as descriptive attributes.</remarks>
    public class OvfFile : SchemaConvertable, IOriginalHref
    {
        protected CloudClient _client;
        private string _compression = "";
        
        #region LIFECYCLE
        
        internal OvfFile(EvteTo.VimAutomation.Cloud.Schema.File_Type schemaObject, 
        CloudClient client)
           : base(schemaObject, client)
        {

            // Population runs before the client is stored, so code reached from here cannot use
            // _client yet.
            PopulateFromSchemaObject(schemaObject, client);

			this._client = client;
        }
        
        #endregion
        
        #region METHODS
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            EvteTo.VimAutomation.Cloud.Schema.File_Type schemaObject = 
              (EvteTo.VimAutomation.Cloud.Schema.File_Type) schemaObjectData;
                      
            this._id = schemaObject.id;
            this._href = schemaObject.href;
            this._size = schemaObject.size;
            // Overwrites the empty-string default, so Compression can become null when the schema
            // has no value.
            this._compression = schemaObject.compression;
            // ChunkSize stays null unless the schema marks it as specified, so a chunk size of
            // zero is kept apart from an absent one.
            if(schemaObject.chunkSizeSpecified) 
            {
                this._chunkSize = new System.Nullable<System.Int64>(schemaObject.chunkSize);
            }
            this._anyAttr = (XmlAttributeCollection)schemaObject.AnyAttr;
            this._any = schemaObject.Any;

			this.AfterUpdateFromServer();
		
        }
        
        #endregion
        //Element (must appear in order listed below)
        private string _id;
        //Element (must appear in order listed below)
        private string _href;
        //Element (must appear in order listed below)
        private ulong _size;
        //Element (must appear in order listed below)
        private System.Nullable<System.Int64> _chunkSize;
        //Element (must appear in order listed below)
        private XmlAttributeCollection _anyAttr;
        //Element (must appear in order listed below)
        private System.Xml.XmlElement[] _any;
        //Property for element Id.
        public string Id
        {
            get
            {
                return this._id;
            } 
            set
            {
                this._id = value;
            }
        }//Property for element Href.
        public string Href
        {
            get
            {
                return this._href;
            } 
            set
            {
                this._href = value;
            }
        }//Property for element Size.
        public ulong Size
        {
            get
            {
                return this._size;
            } 
            set
            {
                this._size = value;
            }
        }//Property for attribute compression.
        public string Compression
        {
        	get
        	{
        		return this._compression;
        	} 
        	set
        	{
        		this._compression = value;
        	}
        }//Property for element ChunkSize.
        public System.Nullable<System.Int64> ChunkSize
        {
            get
            {
                return this._chunkSize;
            } 
            set
            {
                this._chunkSize = value;
            }
        }//Property for element AnyAttr.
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
        }//Property for element Any.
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

		// Don't put this in the public API!
        string IOriginalHref.OriginalHref
        {
            get { return _originalHref; }
            set { _originalHref = value; }
        }
        internal protected string _originalHref;

        public OvfFile(){}
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.File_Type schemaObject =
               new EvteTo.VimAutomation.Cloud.Schema.File_Type();

            schemaObject.id = this.Id;

            // chunkSizeSpecified must track HasValue; without it the schema object would report a
            // chunk size of 0 as present.
            if(this.ChunkSize.HasValue)
            {
                schemaObject.chunkSize = this.ChunkSize.Value;
                schemaObject.chunkSizeSpecified = true;
            }
            else
            {
                schemaObject.chunkSizeSpecified = false;
            }
            schemaObject.compression = this.Compression;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = this.AnyAttr == null ? null : this.AnyAttr.Cast<XmlAttribute>().ToArray();
            schemaObject.size = this.Size;
            schemaObject.Any = this.Any;

            return schemaObject;
        }
		/// <summary>
		/// Returns Href, or the original href when Href is null; an empty Href is returned as it
		/// is.
		/// </summary>
		protected internal string GetHref()
		{
			return this.Href ?? _originalHref;
		}
    }
}
