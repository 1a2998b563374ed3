/*
 * Wraps one query result row for a resource pool: a name, a reference string, a deleted flag and
 * two strings about its vCenter. PopulateFromSchemaObject fills the shared record fields through
 * QueryResultRecord first, then these five, and keeps the deleted flag only when
 * isDeletedSpecified is set. GetSchemaObject writes everything back into a new schema object,
 * setting isDeletedSpecified from whether IsDeleted has a value.
 */
using System;
using Schema = EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    #region Impl

    #pragma warning disable 1591

    public partial class QueryResultResourcePoolRecord : QueryResultRecord
    {
        #region Constructors
    
        /// <summary>
        /// Virtual dispatch makes the base constructor run the override below too, so population
        /// happens twice with the same input.
        /// </summary>
        internal QueryResultResourcePoolRecord(Schema.QueryResultResourcePoolRecordType schemaObject, CloudClient client) : 
                base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other schema type; the base call runs first
        /// so inherited fields are filled before the hook.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            
            Schema.QueryResultResourcePoolRecordType schemaObject = (Schema.QueryResultResourcePoolRecordType)schemaObjectData;
            this._name = schemaObject.name;
            this._moref = schemaObject.moref;
            // With the flag false, isDeleted is not read and _isDeleted keeps its value, which is
            // null on a new record, so an unreported state is never mistaken for false.
            if (schemaObject.isDeletedSpecified) {
                this._isDeleted = schemaObject.isDeleted;
            }
            this._vc = schemaObject.vc;
            this._vcName = schemaObject.vcName;
            // Runs after every field here is set; the base populate has already called it once.
            this.AfterUpdateFromServer();
        }

        #endregion

        #region Fields
        
        private string _name;
        private string _moref;
        /// <summary>
        /// Nullable so that three states survive: true, false and not reported.
        /// </summary>
        private System.Nullable<bool> _isDeleted;
        private string _vc;
        private string _vcName;
        #endregion
    }
    #pragma warning restore 1591

    #endregion

    #region Wrapper

    public partial class QueryResultResourcePoolRecord : QueryResultRecord
    {
        #region Constructors

        // should never be needed
        public QueryResultResourcePoolRecord()
        {
        }

        #endregion

        #region Properties
    
        /// <remarks/>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <remarks/>
        public string Moref
        {
            get { return _moref; }
            set { _moref = value; }
        }
        /// <remarks/>
        public System.Nullable<bool> IsDeleted
        {
            // Setting null makes GetSchemaObject send isDeletedSpecified as false.
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }
        /// <remarks/>
        public string Vc
        {
            get { return _vc; }
            set { _vc = value; }
        }
        /// <remarks/>
        public string VcName
        {
            get { return _vcName; }
            set { _vcName = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds a new schema object from the current properties on each call; Id, Type, Href and
        /// AnyAttr come from QueryResultRecord.
        /// </summary>
        internal override object GetSchemaObject()
        {
            Schema.QueryResultResourcePoolRecordType schemaObject = new Schema.QueryResultResourcePoolRecordType();
            schemaObject.vcName = VcName;
            schemaObject.moref = Moref;

            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.vc = Vc;
            // Example: IsDeleted false gives isDeleted false with isDeletedSpecified true, so
            // false is sent explicitly; null only clears the flag.
            if (IsDeleted.HasValue) {
                schemaObject.isDeleted = IsDeleted.Value;
                schemaObject.isDeletedSpecified = true;
            }
            else {
                schemaObject.isDeletedSpecified = false;
            }
            schemaObject.type = Type;
            schemaObject.href = Href;
            schemaObject.AnyAttr = AnyAttr;
            // Each link converts itself, keeping order. A null collection leaves the schema Link
            // unassigned, and an empty one yields a zero-length array.
            if (this.Link != null) { 
                schemaObject.Link = new Schema.LinkType[this.Link.Length]; 
                for (int i1=0; i1<this.Link.Length; i1++) { 
                    schemaObject.Link[i1] = (Schema.LinkType)this.Link[i1].GetSchemaObject();
                } 
            } 
            
            // Metadata is converted only when it is not null.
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
