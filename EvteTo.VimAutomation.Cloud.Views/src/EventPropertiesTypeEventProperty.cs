/*
 * Carries one name/value string pair belonging to an event, and converts it to and from the schema
 * type of the same name. Populating runs the base class, copies both strings as they are, null
 * included, and then calls AfterUpdateFromServer. GetSchemaObject writes the two strings back into
 * a new schema object.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class EventPropertiesTypeEventProperty : SchemaConvertable
    {

        private string _name;

        private string _value;
        
        #region constructors
        /// <summary>
        /// Default internal constructor used by get_View methods.
        /// </summary>
	    internal EventPropertiesTypeEventProperty(EvteTo.VimAutomation.Cloud.Schema.EventPropertiesTypeEventProperty schemaObject, CloudClient client) : base(schemaObject, client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }

        /// <summary>
        /// Build the view data object from rest data.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.EventPropertiesTypeEventProperty sourceData = 
                (EvteTo.VimAutomation.Cloud.Schema.EventPropertiesTypeEventProperty)
                schemaObjectData;
            
        // The strings are neither converted nor validated, so an empty or null name is kept
        // exactly as received.
        this._name = sourceData.name;
        this._value = sourceData.value;
        
            this.AfterUpdateFromServer();
        }

        public EventPropertiesTypeEventProperty() {
        }
        
        #endregion

        #region public attributes

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        #endregion
        
        #region public methods

        internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.EventPropertiesTypeEventProperty schemaObject = 
            new EvteTo.VimAutomation.Cloud.Schema.EventPropertiesTypeEventProperty();
        
        // Each call builds a new schema object, so later edits to that object do not reach this
        // view.
        schemaObject.name = this.Name;
        schemaObject.value = this.Value;
        
            return schemaObject;
        }
        
        #endregion
    }
}
