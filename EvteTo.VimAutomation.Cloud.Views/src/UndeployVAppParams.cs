/*
 * Holds a single string, the undeploy power action, and moves it between this view and
 * UndeployVAppParamsType, together with the extensions and extra XML attributes. Reading goes
 * through PopulateFromSchemaObject and writing through GetSchemaObject.
 */
namespace EvteTo.VimAutomation.Cloud.Views {
    using EvteTo.VimAutomation.Cloud.Schema;
    using System.Xml;
    
    
    public class UndeployVAppParams : VCloudExtensible {
        
        private string _undeployPowerAction;
        
        internal UndeployVAppParams(UndeployVAppParamsType schemaObject, CloudClient client) : 
                base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }
        
        /// <summary>
        /// The base populates first. The power action is copied as given, with no check of its
        /// value, and AfterUpdateFromServer runs last.
        /// </summary>
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            UndeployVAppParamsType schemaObject = ((UndeployVAppParamsType)(schemaObjectData));
            this._undeployPowerAction = schemaObject.UndeployPowerAction;
            this.AfterUpdateFromServer();
        }
        
        public UndeployVAppParams() {
        }
        
        public string UndeployPowerAction {
            get {
                return this._undeployPowerAction;
            }
            set {
                this._undeployPowerAction = value;
            }
        }
        
        /// <summary>
        /// A new schema object is built on every call. A null UndeployPowerAction is passed on as
        /// null, and a null extension array leaves the schema's extensions unassigned.
        /// </summary>
        internal override object GetSchemaObject() {
            UndeployVAppParamsType schemaObject = new UndeployVAppParamsType();
            schemaObject.AnyAttr = ((XmlAttribute[])(AnyAttr));
            if ((this.VCloudExtension != null)) {
                schemaObject.VCloudExtension = new VCloudExtensionType[VCloudExtension.Length];
                for (int i = 0; (i < VCloudExtension.Length); i = (i + 1)) {
                    schemaObject.VCloudExtension[i] = ((VCloudExtensionType)(VCloudExtension[i].GetSchemaObject()));
                }
            }
            schemaObject.UndeployPowerAction = UndeployPowerAction;
            return schemaObject;
        }
    }
}
