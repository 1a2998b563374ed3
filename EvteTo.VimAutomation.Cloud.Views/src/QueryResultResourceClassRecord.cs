/*
 * Wraps one query result row with six string values: a name, a service, a MIME type, a URL
 * template, a URN pattern and the field named nid. PopulateFromSchemaObject lets QueryResultRecord
 * fill the shared fields first, then copies these six. GetSchemaObject builds a new schema object
 * from the properties, inherited ones included, and converts links and metadata through their own
 * GetSchemaObject methods. Every value is a string, so absence is carried only as null.
 */
using System;
using Schema = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Impl

    #pragma warning disable 1591

    public partial class QueryResultResourceClassRecord : QueryResultRecord
    {
        #region Constructors
    
        /// <summary>
        /// Population also runs inside the base constructor through virtual dispatch, so the same
        /// six strings are copied twice.
        /// </summary>
        internal QueryResultResourceClassRecord(Schema.QueryResultResourceClassRecordType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The argument must be the resource class schema type, or the cast below throws
        /// InvalidCastException.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            Schema.QueryResultResourceClassRecordType schemaObject = (Schema.QueryResultResourceClassRecordType)schemaObjectData;
            // Copied without validation: the URL template and URN pattern are stored as raw
            // strings and not parsed here.
            this._name = schemaObject.name;
            this._service = schemaObject.service;
            this._mimeType = schemaObject.mimeType;
            this._urlTemplate = schemaObject.urlTemplate;
            this._nid = schemaObject.nid;
            this._urnPattern = schemaObject.urnPattern;
            // Called only after all six fields are assigned.
            this.AfterUpdateFromServer();
        }

        #endregion

        #region Fields
        
        /// <summary>
        /// No initialisers, so every field stays null until populated or set.
        /// </summary>
        private string _name;
        private string _service;
        private string _mimeType;
        private string _urlTemplate;
        private string _nid;
        private string _urnPattern;
        #endregion
    }
    #pragma warning restore 1591

    #endregion

    #region Wrapper

    public partial class QueryResultResourceClassRecord : QueryResultRecord
    {
        #region Constructors

        // should never be needed
        public QueryResultResourceClassRecord()
        {
        }

        #endregion

        #region Properties
    
        /// <remarks/>
        public string Name
        {
            // Setters store whatever they are given; GetSchemaObject writes the latest value.
            get { return _name; }
            set { _name = value; }
        }
        /// <remarks/>
        public string Service
        {
            get { return _service; }
            set { _service = value; }
        }
        /// <remarks/>
        public string MimeType
        {
            get { return _mimeType; }
            set { _mimeType = value; }
        }
        /// <remarks/>
        public string UrlTemplate
        {
            get { return _urlTemplate; }
            set { _urlTemplate = value; }
        }
        /// <remarks/>
        public string Nid
        {
            get { return _nid; }
            set { _nid = value; }
        }
        /// <remarks/>
        public string UrnPattern
        {
            get { return _urnPattern; }
            set { _urnPattern = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Each call yields a fresh schema object. The assignment order is free because each line
        /// fills a separate field, and null strings pass through as null.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.QueryResultResourceClassRecordType schemaObject = new Schema.QueryResultResourceClassRecordType();

            schemaObject.id = Id;
            schemaObject.nid = Nid;
            schemaObject.name = Name;
            schemaObject.service = Service;
            schemaObject.urlTemplate = UrlTemplate;
            schemaObject.type = Type;
            schemaObject.urnPattern = UrnPattern;
            schemaObject.href = Href;
            schemaObject.mimeType = MimeType;
            schemaObject.AnyAttr = AnyAttr;
            // Links are converted one per element in their original order; a null collection
            // leaves the schema Link unassigned.
            if (this.Link != null) { 
                schemaObject.Link = new Schema.LinkType[this.Link.Length]; 
                for (int i1=0; i1<this.Link.Length; i1++) { 
                    schemaObject.Link[i1] = (Schema.LinkType)this.Link[i1].GetSchemaObject();
                } 
            } 
            
            // Null metadata is skipped, and the schema field is left unassigned.
            if (this.Metadata != null) { 
                schemaObject.Metadata = (Schema.MetadataType)this.Metadata.GetSchemaObject(); 
            } 

            return schemaObject;
        }
        #endregion
    }

    #endregion
}
#pragma warning restore 1591
