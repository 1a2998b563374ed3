/*
 * Represents one catalog item row from an admin query. It holds the item's entity, catalog, VDC,
 * organization and owner, plus published, VDC-enabled and expired flags and a creation date.
 * PopulateFromSchemaObject lets the QueryResultRecord base copy shared data, copies the strings
 * directly, and copies each optional bool or date only when the schema object's matching Specified
 * flag is true, then calls AfterUpdateFromServer. GetSchemaObject reverses this and turns each
 * nullable back into a value plus a Specified flag in a new QueryResultAdminCatalogItemRecordType,
 * along with the inherited id, type, href, attributes, links and metadata. For a freshly built
 * view, this keeps an absent value absent through a round trip instead of turning it into false or
 * a default date.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    public class QueryResultAdminCatalogItemRecord : QueryResultRecord
    {
        private string _entity;
        private string _entityName;
        private string _entityType;
        private string _catalog;
        private string _catalogName;
        private string _ownerName;
        /// <summary>
        /// Stays null unless the schema object marked isPublished as specified; _isVdcEnabled,
        /// _creationDate and _isExpired below follow the same rule.
        /// </summary>
        private System.Nullable<bool> _isPublished;
        private string _vdc;
        private string _vdcName;
        private System.Nullable<bool> _isVdcEnabled;
        private string _org;
        private System.Nullable<System.DateTime> _creationDate;
        private System.Nullable<bool> _isExpired;
        private string _status;
        private string _name;
        private string _owner;

        /// <summary>
        /// The typed parameter means the cast in PopulateFromSchemaObject succeeds when called from
        /// here.
        /// </summary>
        internal QueryResultAdminCatalogItemRecord(QueryResultAdminCatalogItemRecordType schemaObject, CloudClient client) : base(schemaObject, client) 
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Strings are always overwritten, null included. The four nullable fields are assigned
        /// only when their Specified flag is true; otherwise they keep what they held, which is
        /// null on a newly constructed view.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
    
            QueryResultAdminCatalogItemRecordType fromSchemaObject = (QueryResultAdminCatalogItemRecordType)schemaObjectData;
            
            _entity = fromSchemaObject.entity;
            _entityName = fromSchemaObject.entityName;
            _entityType = fromSchemaObject.entityType;
            _catalog = fromSchemaObject.catalog;
            _catalogName = fromSchemaObject.catalogName;
            _ownerName = fromSchemaObject.ownerName;
                
                
                
            // Example: isPublishedSpecified = true with isPublished = false gives _isPublished =
            // false. With isPublishedSpecified = false, isPublished is ignored and _isPublished is
            // left untouched.
            if (fromSchemaObject.isPublishedSpecified) {
                _isPublished = fromSchemaObject.isPublished;
            }
            _vdc = fromSchemaObject.vdc;
            _vdcName = fromSchemaObject.vdcName;
                
                
                
            // Same flag check as above; without it, an unspecified isVdcEnabled would be read as a
            // plain bool value.
            if (fromSchemaObject.isVdcEnabledSpecified) {
                _isVdcEnabled = fromSchemaObject.isVdcEnabled;
            }
            _org = fromSchemaObject.org;
                
                
                
            // The creation date uses the same flag check, so an unspecified date never becomes a
            // DateTime value on this view.
            if (fromSchemaObject.creationDateSpecified) {
                _creationDate = fromSchemaObject.creationDate;
            }
                
                
                
            // The expired flag is copied only when specified, like the other nullables.
            if (fromSchemaObject.isExpiredSpecified) {
                _isExpired = fromSchemaObject.isExpired;
            }
            _status = fromSchemaObject.status;
            _name = fromSchemaObject.name;
            _owner = fromSchemaObject.owner;
    
            this.AfterUpdateFromServer();
        }

        public QueryResultAdminCatalogItemRecord() 
        {}

        public string Entity
        {
            get
            {
                return this._entity;
            }
            set 
            {
                this._entity = value;
            }
        }
        

        public string EntityName
        {
            get
            {
                return this._entityName;
            }
            set 
            {
                this._entityName = value;
            }
        }
        

        public string EntityType
        {
            get
            {
                return this._entityType;
            }
            set 
            {
                this._entityType = value;
            }
        }
        

        public string Catalog
        {
            get
            {
                return this._catalog;
            }
            set 
            {
                this._catalog = value;
            }
        }
        

        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set 
            {
                this._catalogName = value;
            }
        }
        

        public string OwnerName
        {
            get
            {
                return this._ownerName;
            }
            set 
            {
                this._ownerName = value;
            }
        }
        

        /// <summary>
        /// Null here, not false, means no published value is known; GetSchemaObject turns null into
        /// isPublishedSpecified = false.
        /// </summary>
        public System.Nullable<bool> IsPublished
        {
            get
            {
                return this._isPublished;
            }
            set 
            {
                this._isPublished = value;
            }
        }
        

        public string Vdc
        {
            get
            {
                return this._vdc;
            }
            set 
            {
                this._vdc = value;
            }
        }
        

        public string VdcName
        {
            get
            {
                return this._vdcName;
            }
            set 
            {
                this._vdcName = value;
            }
        }
        

        public System.Nullable<bool> IsVdcEnabled
        {
            get
            {
                return this._isVdcEnabled;
            }
            set 
            {
                this._isVdcEnabled = value;
            }
        }
        

        public string Org
        {
            get
            {
                return this._org;
            }
            set 
            {
                this._org = value;
            }
        }
        

        /// <summary>
        /// Null means no creation date is known. A set value is sent with creationDateSpecified =
        /// true.
        /// </summary>
        public System.Nullable<System.DateTime> CreationDate
        {
            get
            {
                return this._creationDate;
            }
            set 
            {
                this._creationDate = value;
            }
        }
        

        public System.Nullable<bool> IsExpired
        {
            get
            {
                return this._isExpired;
            }
            set 
            {
                this._isExpired = value;
            }
        }
        

        public string Status
        {
            get
            {
                return this._status;
            }
            set 
            {
                this._status = value;
            }
        }
        

        public string Name
        {
            get
            {
                return this._name;
            }
            set 
            {
                this._name = value;
            }
        }
        

        public string Owner
        {
            get
            {
                return this._owner;
            }
            set 
            {
                this._owner = value;
            }
        }
        

        /// <summary>
        /// Each call fills a new schema object. Strings are copied as they stand, and each nullable
        /// becomes a value and Specified flag pair. The order of writes does not matter, because
        /// every member is set once.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminCatalogItemRecordType schemaObjectData = new QueryResultAdminCatalogItemRecordType();
            
            
            schemaObjectData.ownerName = OwnerName;
                
                
            schemaObjectData.status = this.Status;
            
            schemaObjectData.catalog = this.Catalog;
                
                
            // Example: IsPublished = true gives isPublished = true and isPublishedSpecified =
            // true. IsPublished = null sets only the flag to false and leaves isPublished
            // unassigned.
            if (IsPublished.HasValue) {               
                schemaObjectData.isPublished = IsPublished.Value;
                schemaObjectData.isPublishedSpecified = true;
            }
            else {
                schemaObjectData.isPublishedSpecified = false;
            }    
                
            schemaObjectData.vdcName = VdcName;
            
            schemaObjectData.entity = this.Entity;
            
            schemaObjectData.org = this.Org;
            
            schemaObjectData.type = this.Type;
                
            schemaObjectData.entityType = this.EntityType;
            
            schemaObjectData.AnyAttr = this.AnyAttr;
                
            schemaObjectData.entityName = EntityName;
                
                
            // A known false is sent as isVdcEnabled = false with the flag true, which keeps it
            // distinct from an unknown value.
            if (IsVdcEnabled.HasValue) {               
                schemaObjectData.isVdcEnabled = IsVdcEnabled.Value;
                schemaObjectData.isVdcEnabledSpecified = true;
            }
            else {
                schemaObjectData.isVdcEnabledSpecified = false;
            }    
            
            schemaObjectData.id = Id;
                
                
            // Value is read only when HasValue is true, because reading Value of an empty nullable
            // throws InvalidOperationException.
            if (CreationDate.HasValue) {               
                schemaObjectData.creationDate = CreationDate.Value;
                schemaObjectData.creationDateSpecified = true;
            }
            else {
                schemaObjectData.creationDateSpecified = false;
            }    
            
            schemaObjectData.vdc = this.Vdc;
                
                
            // IsExpired follows the same pairing: null gives isExpiredSpecified = false, and any
            // value gives the flag true.
            if (IsExpired.HasValue) {               
                schemaObjectData.isExpired = IsExpired.Value;
                schemaObjectData.isExpiredSpecified = true;
            }
            else {
                schemaObjectData.isExpiredSpecified = false;
            }    
                
            schemaObjectData.catalogName = CatalogName;
            
            schemaObjectData.name = this.Name;
            
            schemaObjectData.owner = this.Owner;
            
            schemaObjectData.href = this.Href;
            
            // Links are rebuilt element by element through their own GetSchemaObject; a null Link
            // array is skipped.
            if (this.Link != null) {
                schemaObjectData.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i=0; i<this.Link.Length; i++)
                {
                    schemaObjectData.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();       
                }
            }        
            
            // Metadata is converted once, and only when present.
            if (this.Metadata != null) {
                schemaObjectData.Metadata = (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();       
            }    
    
    
            return schemaObjectData;
        }
    }
}
