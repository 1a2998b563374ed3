/*
 * Views a VimObjectRefType schema object as a server Reference plus two strings, MoRef and
 * VimObjectType. PopulateFromSchemaObject fills base data, converts VimServerRef into a Reference
 * view, copies the strings and calls AfterUpdateFromServer. GetSchemaObject converts everything
 * back into a new schema object. VdsContext holds this type as a child and converts it through
 * these same two methods.
 */
namespace EvteTo.VimAutomation.Cloud.Views
{
    using EvteTo.VimAutomation.Cloud.Schema;
    
    
    public class VimObjectRef : SchemaConvertable
    {
        private Reference _vimServerRef;
        
        private string _moRef;
        
        private string _vimObjectType;
        
        internal VimObjectRef(EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType schemaObject, CloudClient client) : 
                base(((object)(schemaObject)), client)
        {
            this.PopulateFromSchemaObject(schemaObject, client);
        }
        
        internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client)
        {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType schemaObject = ((EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType)(schemaObjectData));
            // Only VimServerRef needs conversion; MoRef and VimObjectType are plain strings and
            // are copied unchanged.
            this._vimServerRef = SchemaConvertable.ConvertFromSchemaObject<Reference>(schemaObject.VimServerRef, client);
            this._moRef = schemaObject.MoRef;
            this._vimObjectType = schemaObject.VimObjectType;
            this.AfterUpdateFromServer();
        }

        public VimObjectRef()
        {
        }

        public Reference VimServerRef
        {
            get
            {
                return this._vimServerRef;
            }
            set
            {
                this._vimServerRef = value;
            }
        }

        public string MoRef
        {
            get
            {
                return this._moRef;
            }
            set
            {
                this._moRef = value;
            }
        }

        public string VimObjectType
        {
            get
            {
                return this._vimObjectType;
            }
            set
            {
                this._vimObjectType = value;
            }
        }
        
        internal override object GetSchemaObject()
        {
            EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType schemaObject = new EvteTo.VimAutomation.Cloud.Schema.VimObjectRefType();
            // A null VimServerRef leaves the schema's field unset, while the two strings are
            // always written, even when null.
            if ((this.VimServerRef != null))
            {
                schemaObject.VimServerRef = ((EvteTo.VimAutomation.Cloud.Schema.ReferenceType)(this.VimServerRef.GetSchemaObject()));
            }
            schemaObject.MoRef = this.MoRef;
            schemaObject.VimObjectType = this.VimObjectType;
            return schemaObject;
        }
    }
}
