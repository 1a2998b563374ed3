/*
 * Adds a name to the VimObjectRef reference and converts it to and from VmObjectRefType. The
 * server reference, MoRef and VimObjectType come from the base class.
 */
using System;

using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views {
    public class VmObjectRef : VimObjectRef {
        private String _name;

        internal VmObjectRef(VmObjectRefType schemaObject, CloudClient client) : base(schemaObject, client) {
            PopulateFromSchemaObject(schemaObject, client);
        }

        internal override void PopulateFromSchemaObject(Object schemaObjectData, CloudClient client) {
            base.PopulateFromSchemaObject(schemaObjectData, client);
            VmObjectRefType schemaObject = (VmObjectRefType) schemaObjectData; 
            _name = schemaObject.name;
            AfterUpdateFromServer();
        }

        public VmObjectRef() : base() {
        }

        public String Name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        /// <summary>
        /// Writes exactly four fields into a new VmObjectRefType. VimServerRef is converted only
        /// when set, while MoRef and VimObjectType are copied even when null.
        /// </summary>
        internal override Object GetSchemaObject() {
            VmObjectRefType schemaObject = new VmObjectRefType();
            schemaObject.name = Name;
            if(VimServerRef != null) {
                ((VimObjectRefType) schemaObject).VimServerRef = (ReferenceType) VimServerRef.GetSchemaObject();
            }
            ((VimObjectRefType) schemaObject).MoRef = MoRef;
            ((VimObjectRefType) schemaObject).VimObjectType = VimObjectType;
            return schemaObject;
        }
    }
}
