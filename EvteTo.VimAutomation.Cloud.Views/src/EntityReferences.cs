/*
 * Wraps a list of entity references as an editable view and converts it to and from its schema
 * object. The internal constructor, or a later refresh, runs PopulateFromSchemaObject. That method
 * lets the base class fill its part, converts each schema reference into a Reference view with the
 * same client, and then calls AfterUpdateFromServer. GetSchemaObject walks the same array the
 * other way and builds a new schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class EntityReferences : SchemaConvertable
    {

        private Reference[] _reference;
        
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal EntityReferences(EvteTo.VimAutomation.Cloud.Schema.EntityReferencesType schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.EntityReferencesType sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.EntityReferencesType)
                schemaObjectData;
            
        // A null source array is not replaced by an empty one: nothing is assigned, so a missing
        // list reads as null on a fresh object, or as the earlier list on a repopulated one.
        if(sourceData.Reference != null)
        {
            // The view array matches the source in length and order; for example, three schema
            // references fill indices 0, 1 and 2 one to one.
            this._reference = new Reference[sourceData.Reference.Length];
            for(int i0 = 0; i0 < sourceData.Reference.Length; i0++)
            {
                this._reference[i0] = 
                    SchemaConvertable.ConvertFromSchemaObject<Reference>
                        (sourceData.Reference[i0], client);
            }
        }
        
            this.AfterUpdateFromServer();
        }

        public EntityReferences() {
        }
        
        #endregion

        #region public attributes

        /// <summary>
        /// Reference elements.
        /// </summary>
        public Reference[] Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.EntityReferencesType schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.EntityReferencesType();
        
        // Every element must be non-null, because each element's GetSchemaObject is called without
        // a check. A null Reference array leaves the schema object's list unassigned.
        if(this.Reference != null)
        {
            schemaObject.Reference =
                new EvteTo.VimAutomation.Cloud.Schema.ReferenceType[this.Reference.Length];
            for(int i0 = 0; i0 < this.Reference.Length; i0++)
            {
                schemaObject.Reference[i0] = 
                    (EvteTo.VimAutomation.Cloud.Schema.ReferenceType)
                    this.Reference[i0].GetSchemaObject();
            }
        }
        
            return schemaObject;
        }
        
        #endregion
    }
}
