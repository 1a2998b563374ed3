/*
 * Describes an update to a set of rights: rights to add, held as Right views, and rights to
 * remove, held as plain strings. Both are converted to and from UpdateRightsParamsType.
 * GetSchemaObject writes only these two arrays, with no name, description, extensions or extra
 * attributes.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class UpdateRightsParams : SchemaConvertable {
        
        private Right[] _addRight;
        
        private string[] _removeRight;
        
        internal UpdateRightsParams(UpdateRightsParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            UpdateRightsParamsType schemaObject = ((UpdateRightsParamsType)(schemaObjectData));
            // Rights to add are converted one by one, in order. A null schema array leaves the
            // field at its previous value.
            if ((schemaObject.AddRight != null)) {
                this._addRight = new Right[schemaObject.AddRight.Length];
                for (int i = 0; (i < schemaObject.AddRight.Length); i = (i + 1)) {
                    this._addRight[i] = SchemaConvertable.ConvertFromSchemaObject<Right>(schemaObject.AddRight[i], client);
                }
            }
            // The removal strings share the schema's array instance rather than being copied.
            this._removeRight = schemaObject.RemoveRight;
            this.AfterUpdateFromServer();
        }
        
        public UpdateRightsParams() {
        }
        
        public Right[] AddRight {
            get {
                return this._addRight;
            }
            set {
                this._addRight = value;
            }
        }
        
        public string[] RemoveRight {
            get {
                return this._removeRight;
            }
            set {
                this._removeRight = value;
            }
        }
        
        internal override object GetSchemaObject() {
            UpdateRightsParamsType schemaObject = new UpdateRightsParamsType();
            // A null AddRight leaves the schema's array unassigned. An empty one gives an empty
            // RightType array.
            if ((AddRight != null)) {
                schemaObject.AddRight = new RightType[AddRight.Length];
                for (int i = 0; (i < AddRight.Length); i = (i + 1)) {
                    schemaObject.AddRight[i] = ((RightType)(AddRight[i].GetSchemaObject()));
                }
            }
            // The removal strings go out as the same array instance this view holds.
            schemaObject.RemoveRight = RemoveRight;
            return schemaObject;
        }
    }
}
