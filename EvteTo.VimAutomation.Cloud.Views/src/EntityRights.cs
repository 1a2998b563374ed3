/*
 * Pairs a reference to one entity with the rights that apply to it, as a view over the matching
 * schema object. Populating runs the base class first. It then converts both members through
 * ConvertFromSchemaObject with the caller's client, and calls AfterUpdateFromServer last.
 * GetSchemaObject builds a new schema object and converts each member back only when that member
 * is set.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class EntityRights : SchemaConvertable
    {

        private Reference _reference;

        private RightRefs _rights;
        
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal EntityRights(EvteTo.VimAutomation.Cloud.Schema.EntityRightsType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.EntityRightsType sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.EntityRightsType)
                schemaObjectData;
            
        // Both members are converted without a null check, so whatever ConvertFromSchemaObject
        // returns for an absent member is stored as it is.
        this._reference =  
            SchemaConvertable.ConvertFromSchemaObject<Reference>
            (sourceData.Reference, client);
        this._rights =  
            SchemaConvertable.ConvertFromSchemaObject<RightRefs>
            (sourceData.Rights, client);
        
            // This call comes only after both members are assigned, so it sees the fully populated
            // object.
            this.AfterUpdateFromServer();
        }

        public EntityRights() {
        }
        
        #endregion

        #region public attributes

        /// <summary>
        /// Reference to the entity that has rights.
        /// </summary>
        public Reference Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }

        /// <summary>
        /// Rights applicable to the entity.
        /// </summary>
        public RightRefs Rights {
            get {
                return this._rights;
            }
            set {
                this._rights = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.EntityRightsType schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.EntityRightsType();
        
        // Each member is checked on its own. A view with a Reference but no Rights gives a schema
        // object whose Rights is never assigned.
        if(this.Reference != null)
        {
            schemaObject.Reference =
                (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)
                this.Reference.GetSchemaObject();
        }
        if(this.Rights != null)
        {
            schemaObject.Rights =
                (EvteTo.VimAutomation.Cloud.Schema.RightRefsType)
                this.Rights.GetSchemaObject();
        }
        
            return schemaObject;
        }
        
        #endregion
    }
}
