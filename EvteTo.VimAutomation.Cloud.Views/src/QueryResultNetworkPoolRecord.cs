/*
 * Converts a network pool query result between its schema type and a view object whose properties
 * can be set freely. The internal constructor copies the schema object's values into private
 * fields through PopulateFromSchemaObject. GetSchemaObject goes the other way: it builds a new
 * schema object from the current property values, so changes made through the setters are carried
 * back. Optional value fields are held here as nullables, while the schema object carries them as
 * a value plus a Specified flag.
 */
using System.Xml;
using System.Xml.Serialization;
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class QueryResultNetworkPoolRecord : QueryResultRecord
    {
        private string _name;
        /// <summary>
        /// Stays null unless the schema object's networkPoolTypeSpecified flag was true when the
        /// record was populated.
        /// </summary>
        private int? _networkPoolType;
        private bool? _isBusy;

        /// <summary>
        /// The base constructor receives the same schema object and client, and then this class
        /// copies its own fields from them.
        /// </summary>
        internal QueryResultNetworkPoolRecord(QueryResultNetworkPoolRecordType schemaObject, CloudClient client)
            : base(schemaObject, client)
        {
            PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The shared record data is handled by the base override first; then the object is cast to
        /// the pool record type, and a different type throws InvalidCastException. A flag that is
        /// false leaves its nullable field unchanged, so on a new record it stays null.
        /// AfterUpdateFromServer runs only after every field has been copied.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            QueryResultNetworkPoolRecordType schemaObject = (QueryResultNetworkPoolRecordType)schemaObjectData;
            _name = schemaObject.name;
            if (schemaObject.networkPoolTypeSpecified)
            {
                _networkPoolType = schemaObject.networkPoolType;
            }
            if (schemaObject.isBusySpecified)
            {
                _isBusy = schemaObject.isBusy;
            }
            AfterUpdateFromServer();
        }

        /// <summary>
        /// Leaves every field of this class null, so GetSchemaObject on an untouched record reports
        /// both optional values as not specified.
        /// </summary>
        public QueryResultNetworkPoolRecord() { }

        public string Name { get { return _name; } set { _name = value; } }
        public int? NetworkPoolType { get { return _networkPoolType; } set { _networkPoolType = value; } }
        public bool? IsBusy { get { return _isBusy; } set { _isBusy = value; } }

        /// <summary>
        /// Each nullable becomes a value with its flag set. For example, IsBusy = true gives isBusy
        /// true and isBusySpecified true, while null gives isBusySpecified false and leaves isBusy
        /// at its default.
        /// </summary>
        internal override object GetSchemaObject()
        {
            var schemaObject = new QueryResultNetworkPoolRecordType();
            schemaObject.id = this.Id;
               if (this.NetworkPoolType.HasValue)
               {
                   schemaObject.networkPoolType = this.NetworkPoolType.Value;
                   schemaObject.networkPoolTypeSpecified = true;
               }
               else
               {
                   schemaObject.networkPoolTypeSpecified = false;
               }
               schemaObject.name = this.Name;
               if (this.IsBusy.HasValue)
               {
                   schemaObject.isBusy = this.IsBusy.Value;
                   schemaObject.isBusySpecified = true;
               }
               else
               {
                   schemaObject.isBusySpecified = false;
               }
            schemaObject.type = this.Type;
            schemaObject.href = this.Href;
            schemaObject.AnyAttr = (XmlAttribute[])this.AnyAttr;
            // A null Link leaves the schema array unassigned. Otherwise each entry is converted in
            // place, so three links give a three-element array; a null entry would throw.
            if (this.Link != null)
            {
                schemaObject.Link = new LinkType[this.Link.Length];
                for (int i = 0; i < this.Link.Length; i++)
                {
                    schemaObject.Link[i] = (LinkType)this.Link[i].GetSchemaObject();
                }
            }
            if (this.Metadata != null)
            {
                schemaObject.Metadata = (MetadataType)this.Metadata.GetSchemaObject();
            }
            return schemaObject;
        }
    }
}
