/*
 * Represents one catalog row from an admin query: organization, name, owner, creation date,
 * published and shared flags, and counts of templates and media. PopulateFromSchemaObject lets the
 * QueryResultRecord base copy shared data and copies the strings directly. It copies each nullable
 * bool, date or count only when the schema object's Specified flag for it is true, then calls
 * AfterUpdateFromServer. GetSchemaObject builds a new QueryResultAdminCatalogRecordType and writes
 * each nullable back as a value and Specified flag, along with the inherited id, type, href,
 * attributes, links and metadata.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    
    public class QueryResultAdminCatalogRecord : QueryResultRecord
    {
        private string _org;
        private string _name;
        private System.Nullable<bool> _isPublished;
        private System.Nullable<bool> _isShared;
        private System.Nullable<System.DateTime> _creationDate;
        private string _orgName;
        private string _ownerName;
        /// <summary>
        /// Counts are nullable, so an unspecified count stays null instead of reading as 0;
        /// _numberOfMedia follows the same rule.
        /// </summary>
        private System.Nullable<int> _numberOfTemplates;
        private System.Nullable<int> _numberOfMedia;
        private string _owner;

        /// <summary>
        /// The typed parameter means the cast in PopulateFromSchemaObject succeeds on this path.
        /// </summary>
        internal QueryResultAdminCatalogRecord(QueryResultAdminCatalogRecordType schemaObject, CloudClient client) : base(schemaObject, client) 
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Strings replace their fields unconditionally. The five nullable fields change only when
        /// their Specified flag is true, and otherwise keep their current value, which is null on a
        /// new view.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) 
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
    
            QueryResultAdminCatalogRecordType fromSchemaObject = (QueryResultAdminCatalogRecordType)schemaObjectData;
            
            _org = fromSchemaObject.org;
            _name = fromSchemaObject.name;
                
                
                
            // Example: isPublishedSpecified = false leaves _isPublished as it was, even though
            // isPublished always holds some bool.
            if (fromSchemaObject.isPublishedSpecified) {
                _isPublished = fromSchemaObject.isPublished;
            }
                
                
                
            if (fromSchemaObject.isSharedSpecified) {
                _isShared = fromSchemaObject.isShared;
            }
                
                
                
            if (fromSchemaObject.creationDateSpecified) {
                _creationDate = fromSchemaObject.creationDate;
            }
            _orgName = fromSchemaObject.orgName;
            _ownerName = fromSchemaObject.ownerName;
                
                
                
            // Example: numberOfTemplatesSpecified = true with numberOfTemplates = 0 gives
            // _numberOfTemplates = 0, a real zero. With the flag false, the field is left as it
            // was even if numberOfTemplates holds a number.
            if (fromSchemaObject.numberOfTemplatesSpecified) {
                _numberOfTemplates = fromSchemaObject.numberOfTemplates;
            }
                
                
                
            if (fromSchemaObject.numberOfMediaSpecified) {
                _numberOfMedia = fromSchemaObject.numberOfMedia;
            }
            _owner = fromSchemaObject.owner;
    
            this.AfterUpdateFromServer();
        }

        public QueryResultAdminCatalogRecord() 
        {}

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
        

        public System.Nullable<bool> IsShared
        {
            get
            {
                return this._isShared;
            }
            set 
            {
                this._isShared = value;
            }
        }
        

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
        

        public string OrgName
        {
            get
            {
                return this._orgName;
            }
            set 
            {
                this._orgName = value;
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
        /// Null means the count is unknown, and GetSchemaObject sends it as
        /// numberOfTemplatesSpecified = false; 0 is sent as a specified zero.
        /// </summary>
        public System.Nullable<int> NumberOfTemplates
        {
            get
            {
                return this._numberOfTemplates;
            }
            set 
            {
                this._numberOfTemplates = value;
            }
        }
        

        public System.Nullable<int> NumberOfMedia
        {
            get
            {
                return this._numberOfMedia;
            }
            set 
            {
                this._numberOfMedia = value;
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
        /// Each call builds a new schema object. The order of writes differs from
        /// PopulateFromSchemaObject, but every member is set once, so the order does not affect the
        /// result.
        /// </summary>
        internal override object GetSchemaObject()
        {
            QueryResultAdminCatalogRecordType schemaObjectData = new QueryResultAdminCatalogRecordType();
            
                
            // Example: NumberOfTemplates = 12 gives numberOfTemplates = 12 and
            // numberOfTemplatesSpecified = true, while null sets only the flag to false and leaves
            // the count unassigned.
            if (NumberOfTemplates.HasValue) {               
                schemaObjectData.numberOfTemplates = NumberOfTemplates.Value;
                schemaObjectData.numberOfTemplatesSpecified = true;
            }
            else {
                schemaObjectData.numberOfTemplatesSpecified = false;
            }    
                
            schemaObjectData.ownerName = OwnerName;
                
                
            if (IsPublished.HasValue) {               
                schemaObjectData.isPublished = IsPublished.Value;
                schemaObjectData.isPublishedSpecified = true;
            }
            else {
                schemaObjectData.isPublishedSpecified = false;
            }    
            
            schemaObjectData.type = this.Type;
            
            schemaObjectData.org = this.Org;
            
            schemaObjectData.orgName = OrgName;
            
            schemaObjectData.AnyAttr = this.AnyAttr;
            
            schemaObjectData.id = Id;
                
                
            // Value is read only after HasValue is checked, because reading Value of an empty
            // nullable throws InvalidOperationException.
            if (CreationDate.HasValue) {               
                schemaObjectData.creationDate = CreationDate.Value;
                schemaObjectData.creationDateSpecified = true;
            }
            else {
                schemaObjectData.creationDateSpecified = false;
            }    
                
                
            // The media count uses the same pairing, so a known 0 and an unknown count stay
            // distinct.
            if (NumberOfMedia.HasValue) {               
                schemaObjectData.numberOfMedia = NumberOfMedia.Value;
                schemaObjectData.numberOfMediaSpecified = true;
            }
            else {
                schemaObjectData.numberOfMediaSpecified = false;
            }    
            
            schemaObjectData.name = this.Name;
            
            schemaObjectData.owner = this.Owner;
                
                
            // IsShared is paired with isSharedSpecified the same way: false is sent as a specified
            // false, while null is sent as unspecified.
            if (IsShared.HasValue) {               
                schemaObjectData.isShared = IsShared.Value;
                schemaObjectData.isSharedSpecified = true;
            }
            else {
                schemaObjectData.isSharedSpecified = false;
            }    
            
            schemaObjectData.href = this.Href;
            
            // Links are rebuilt element by element through each link's own GetSchemaObject; a null
            // Link array leaves the schema field unassigned.
            if (this.Link != null) {
                schemaObjectData.Link = new EvteTo.VimAutomation.Cloud.Schema.LinkType[this.Link.Length];
                for (int i=0; i<this.Link.Length; i++)
                {
                    schemaObjectData.Link[i] = (EvteTo.VimAutomation.Cloud.Schema.LinkType)this.Link[i].GetSchemaObject();       
                }
            }        
            
            // Metadata is a single object, converted once and only when present.
            if (this.Metadata != null) {
                schemaObjectData.Metadata = (EvteTo.VimAutomation.Cloud.Schema.MetadataType)this.Metadata.GetSchemaObject();       
            }    
    
    
            return schemaObjectData;
        }
    }
}
