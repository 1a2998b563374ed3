/*
 * Views a VdsContextType schema object as a single VimObjectRef. PopulateFromSchemaObject fills
 * base data, converts the schema's VdsContext into the view's VdsContextRef, and then calls
 * AfterUpdateFromServer. GetSchemaObject converts the reference back, so the same value is named
 * VdsContextRef in the view but VdsContext in the schema.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VdsContext : SchemaConvertable
    {
        private VimObjectRef _vdsContextRef;
        
        internal VdsContext(EvteTo.VimAutomation.Cloud.Schema.VdsContextType schemaObject, CloudClient client) : 
                base(((object)(schemaObject)), client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VdsContextType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VdsContextType)(schemaObjectData));
            // The schema field VdsContext feeds the property VdsContextRef; keep the two names
            // paired when editing either direction.
            this._vdsContextRef = SchemaConvertable.ConvertFromSchemaObject<VimObjectRef>(schemaObject.VdsContext, client);
            this.AfterUpdateFromServer();
        }

        public VdsContext()
        {
        }

        public VimObjectRef VdsContextRef
        {
            get
            {
                return this._vdsContextRef;
            }
            set
            {
                this._vdsContextRef = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            // Only the reference is copied, because this type derives from SchemaConvertable and
            // so has no AnyAttr or VCloudExtension data to carry over.
            EvteTo.VimAutomation.Cloud.Schema.VdsContextType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VdsContextType();
            // With no reference set, the returned schema object has no VdsContext value.
            if ((this.VdsContextRef != null))
            {
                schemaObject.VdsContext = ((EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType)(this.VdsContextRef.GetSchemaObject()));
            }
            return schemaObject;
        }
    }
}
