/*
 * Converts a distributed virtual switch query result row between its schema object and a settable
 * view. The row holds a moref, name, vc and vcName strings and an optional IsVCEnabled flag.
 * PopulateFromSchemaObject copies these after the base class fills the shared members, and ends
 * with AfterUpdateFromServer. GetSchemaObject writes them, plus the inherited Id, Type, Href,
 * AnyAttr, Link and Metadata, into a new schema object.
 */
using EvteTo.VimAutomation.Cloud.Schema;
using System;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    /// <summary>
    /// Extends QueryResultRecord with four string columns and one optional flag.
    /// </summary>
    public  class QueryResultDvSwitchRecord : QueryResultRecord
    {
        private string _moref;

        private string _name;

        private string _vc;

        private string _vcName;

        /// <summary>
        /// Null when the row did not specify the flag, which is not the same as false.
        /// </summary>
        private Nullable<Boolean> _isVCEnabled;

        internal QueryResultDvSwitchRecord(QueryResultDvSwitchRecordType schemaObject, CloudClient client)
            : base((QueryResultRecordType)schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// Throws InvalidCastException if given anything other than QueryResultDvSwitchRecordType.
        /// Strings are always overwritten, while IsVCEnabled changes only when isVCEnabledSpecified
        /// is true.
        /// </summary>
        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultDvSwitchRecordType doc = (QueryResultDvSwitchRecordType)schemaObjectData;
            _moref = doc.moref;
            _name = doc.name;
            _vc = doc.vc;
            _vcName = doc.vcName;
            if (doc.isVCEnabledSpecified)
            {
                _isVCEnabled = doc.isVCEnabled;
            }
            AfterUpdateFromServer();
        }

        public QueryResultDvSwitchRecord()
        {
        }

        public string Moref
        {
            get { return _moref; }
            set { _moref = value;}
        }

        public string Name
        {
            get { return _name; }
            set { _name = value;}
        }

        public string Vc
        {
            get { return _vc; }
            set { _vc = value;}
        }

        public string VcName
        {
            get { return _vcName; }
            set { _vcName = value;}
        }

        public Nullable<Boolean> IsVCEnabled
        {
            get { return _isVCEnabled; }
            set { _isVCEnabled = value;}
        }

        /// <summary>
        /// Each call builds a new schema object; a null IsVCEnabled is written as
        /// isVCEnabledSpecified false with no value.
        /// </summary>
        internal override Object GetSchemaObject()
        {
            QueryResultDvSwitchRecordType schemaObject = new QueryResultDvSwitchRecordType() ;
            schemaObject.vcName = VcName ;
            schemaObject.moref = Moref ;
            schemaObject.id = this.Id ;
            schemaObject.name = this.Name ;
            schemaObject.vc = this.Vc ;
            schemaObject.type = this.Type ;
            schemaObject.href = this.Href ;
            if (this.IsVCEnabled.HasValue)
            {
                schemaObject.isVCEnabled = this.IsVCEnabled.Value ;
                schemaObject.isVCEnabledSpecified = true ;
            }
            else
            {
                schemaObject.isVCEnabledSpecified = false;
            }
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr ;
            // Links are converted one by one into an array of the same length; a null Link or
            // Metadata leaves that schema field unassigned.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[Link.Length] ;
                for(int i = 0; i < this.Link.Length ; i ++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject() ;
                }
            }
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject() ;
            }
            return schemaObject;
        }
    }
}
