/*
 * Carries one OVF property assignment as four strings (class id, instance id, key and value) and
 * copies them between this view and InstantiateOvfPropertyType. The internal constructor fills the
 * fields through PopulateFromSchemaObject, and GetSchemaObject builds a new schema object from the
 * current properties. No value is checked or converted, so nulls pass through unchanged in both
 * directions.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    public class InstantiateOvfProperty : SchemaConvertable
    {
        #region Constructors
        
        internal InstantiateOvfProperty(EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfPropertyType schemaObject, CloudClient client)
            : base((object)schemaObject, client)
        {
            // Population happens during construction, so the view matches the schema object as
            // soon as it exists.
            PopulateFromSchemaObject(schemaObject, client);
        }
        #endregion
        
        #region Fields
        string _classId;
        
        string _instanceId;
        
        string _key;
        
        string _value;
        #endregion
        
        #region Methods

        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);

            // The cast is direct, so an argument of any other schema type throws
            // InvalidCastException.
            EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfPropertyType s = (EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfPropertyType)schemaObjectData;
            this._classId = s.ClassId;
            this._instanceId = s.InstanceId;
            this._key = s.Key;
            this._value = s.Value;
            // Runs after all four strings have been copied.
            AfterUpdateFromServer();
        }
        
        /// <summary>
        /// Leaves all four strings null, for callers building a property by hand.
        /// </summary>
        public InstantiateOvfProperty()
        {
        }
        #endregion

        #region Properties
        
        public string ClassId
        {
            get
            {
                return this._classId;
            }
            set
            {
                this._classId = value;
            }
        }
        
        public string InstanceId
        {
            get
            {
                return this._instanceId;
            }
            set
            {
                this._instanceId = value;
            }
        }
        
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }
        
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        #endregion

        #region Methods
        internal override object GetSchemaObject()
        {
            // Builds a fresh schema object on each call, holding the same string values as this
            // view.
            EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfPropertyType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.InstantiateOvfPropertyType();
            schemaObject.ClassId = this.ClassId;
            schemaObject.InstanceId = this.InstanceId;
            schemaObject.Key = this.Key;
            schemaObject.Value = this.Value;
            return schemaObject;
        }
        #endregion
    }
}
