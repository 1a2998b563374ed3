/*
 * Represents an edit to a resource pool set: items to add, given as VimObjectRef views, and items
 * to delete, given as Reference views. PopulateFromSchemaObject turns each schema array into an
 * array of views through SchemaConvertable.ConvertFromSchemaObject. GetSchemaObject does the
 * reverse by calling each view's own GetSchemaObject, so both arrays keep their element order and
 * length. Name, Description, extensions and extra XML attributes come from the Params base.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System.Xml;
    
    
    public class UpdateResourcePoolSetParams : Params {
        
        private VimObjectRef[] _addItem;
        
        private Reference[] _deleteItem;
        
        internal UpdateResourcePoolSetParams(UpdateResourcePoolSetParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            UpdateResourcePoolSetParamsType schemaObject = ((UpdateResourcePoolSetParamsType)(schemaObjectData));
            // The two arrays are handled independently, and a null array in the schema skips only
            // that array. For example, a schema with two deletions and no additions gives, on a
            // new instance, a null AddItem and a two-element DeleteItem.
            if ((schemaObject.AddItem != null)) {
                this._addItem = new VimObjectRef[schemaObject.AddItem.Length];
                for (int i = 0; (i < schemaObject.AddItem.Length); i = (i + 1)) {
                    this._addItem[i] = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(schemaObject.AddItem[i], client);
                }
            }
            if ((schemaObject.DeleteItem != null)) {
                this._deleteItem = new Reference[schemaObject.DeleteItem.Length];
                for (int i = 0; (i < schemaObject.DeleteItem.Length); i = (i + 1)) {
                    this._deleteItem[i] = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.DeleteItem[i], client);
                }
            }
            // AfterUpdateFromServer runs only after both arrays have been set.
            this.AfterUpdateFromServer();
        }
        
        public UpdateResourcePoolSetParams() {
        }
        
        public VimObjectRef[] AddItem {
            get {
                return this._addItem;
            }
            set {
                this._addItem = value;
            }
        }
        
        public Reference[] DeleteItem {
            get {
                return this._deleteItem;
            }
            set {
                this._deleteItem = value;
            }
        }
        
        /// <summary>
        /// A new schema object is built on each call. Each array goes out unassigned when it is
        /// null here, and otherwise as a new array of the same length.
        /// </summary>
        internal override object GetSchemaObject() {
            UpdateResourcePoolSetParamsType schemaObject = new UpdateResourcePoolSetParamsType();
            schemaObject.name = Name;
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.Description = Description;
            // Each element's schema object is cast to VimObjectRefType. An element whose
            // GetSchemaObject returns another type throws InvalidCastException.
            if ((AddItem != null)) {
                schemaObject.AddItem = new VimObjectRefType[AddItem.Length];
                for (int i = 0; (i < AddItem.Length); i = (i + 1)) {
                    schemaObject.AddItem[i] = ((VimObjectRefType)(AddItem[i].GetSchemaObject()));
                }
            }
            // Deletions are rebuilt the same way, as ReferenceType objects in their original
            // order.
            if ((DeleteItem != null)) {
                schemaObject.DeleteItem = new ReferenceType[DeleteItem.Length];
                for (int i = 0; (i < DeleteItem.Length); i = (i + 1)) {
                    schemaObject.DeleteItem[i] = ((ReferenceType)(DeleteItem[i].GetSchemaObject()));
                }
            }
            return schemaObject;
        }
    }
}
